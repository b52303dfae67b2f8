// Plain stand-in for the Android host: java.io.File over the host file system (paths under the
// device folder) and IOException.
using System;
using System.IO;
using System.Linq;

namespace Java.IO
{
    /// <summary>
    /// Backs java.io.File with System.IO calls on a slash-normalized host path and supplies the
    /// IOException types thrown.
    /// </summary>
    public class IOException : Java.Lang.Exception
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }

        public IOException(string message, System.Exception inner) : base(message, inner)
        {
        }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message)
        {
        }
    }

    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = Normalize(pathname ?? throw new ArgumentNullException(nameof(pathname)));
        }

        /// <summary>As in Java, the child is always appended to the parent, even when it starts
        /// with a separator.</summary>
        public File(File parent, string child) : this(parent?.Path, child)
        {
        }

        public File(string parent, string child)
        {
            Path = parent == null ? Normalize(child) : Normalize(parent + "/" + child);
        }

        public string Path { get; }

        /// <summary>
        /// GetFullPath also resolves . and .. segments, which Java's getAbsolutePath keeps.
        /// </summary>
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => Path.Substring(Path.LastIndexOf('/') + 1);

        public string Parent
        {
            get
            {
                var slash = Path.LastIndexOf('/');
                return slash < 0 ? null : slash == 0 ? "/" : Path.Substring(0, slash);
            }
        }

        public bool IsDirectory => Directory.Exists(Path);

        public bool IsFile => System.IO.File.Exists(Path);

        public bool Exists() => IsDirectory || IsFile;

        /// <summary>
        /// Changes no permission, unlike Java, and just reports whether the path exists.
        /// </summary>
        public bool SetReadable(bool readable, bool ownerOnly) => Exists();

        public bool CreateNewFile()
        {
            if (Exists())
            {
                return false;
            }

            if (Parent != null && !Directory.Exists(Parent))
            {
                throw new IOException("No such file or directory: " + Path);
            }

            using (System.IO.File.Create(Path))
            {
            }

            return true;
        }

        public bool Delete()
        {
            if (IsFile)
            {
                System.IO.File.Delete(Path);
                return true;
            }

            if (IsDirectory && !Directory.EnumerateFileSystemEntries(Path).Any())
            {
                Directory.Delete(Path);
                return true;
            }

            return false;
        }

        /// <summary>
        /// A failure throws from Directory.CreateDirectory, where Java's mkdirs returns false.
        /// </summary>
        public bool Mkdirs()
        {
            if (Exists())
            {
                return false;
            }

            Directory.CreateDirectory(Path);
            return true;
        }

        public File[] ListFiles()
        {
            if (!IsDirectory)
            {
                return null;
            }

            return Directory.EnumerateFileSystemEntries(Path).OrderBy(p => p, StringComparer.Ordinal).Select(p => new File(p)).ToArray();
        }

        public override string ToString() => Path;

        private static string Normalize(string path)
        {
            path = path.Replace('\\', '/');
            while (path.Contains("//"))
            {
                path = path.Replace("//", "/");
            }

            return path.Length > 1 ? path.TrimEnd('/') : path;
        }
    }
}
