// Stand-in for MvvmCross.Plugin.File (not served by NuGet): a file store backed by one folder.
// Relative paths are taken from that folder; the paths it lists are full paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MvvmCross.Plugin.File
{
    public interface IMvxFileStore
    {
        void EnsureFolderExists(string folderPath);
        IEnumerable<string> GetFilesIn(string folderPath);
        bool TryReadTextFile(string path, out string contents);
        bool Exists(string path);
        void WriteFile(string path, string contents);
        void DeleteFile(string path);
    }

    public class MvxFileStore : IMvxFileStore
    {
        private readonly string _basePath;

        public MvxFileStore(string basePath)
        {
            _basePath = basePath;
            Directory.CreateDirectory(basePath);
        }

        public string NativePath(string path) => Path.Combine(_basePath, path);

        public void EnsureFolderExists(string folderPath) => Directory.CreateDirectory(NativePath(folderPath));

        /// <summary>Files in name order, so that time-stamped names come oldest first.</summary>
        public IEnumerable<string> GetFilesIn(string folderPath)
        {
            var folder = NativePath(folderPath);
            if (!Directory.Exists(folder))
                return Enumerable.Empty<string>();
            // The ordinal sort by file name is this stub's own step; MvvmCross returns the list
            // Directory.GetFiles gives, which is in no promised order.
            return Directory.GetFiles(folder).OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal).ToList();
        }

        public bool TryReadTextFile(string path, out string contents)
        {
            try
            {
                contents = System.IO.File.ReadAllText(NativePath(path));
                return true;
            }
            catch (IOException)
            {
                contents = null;
                return false;
            }
        }

        public bool Exists(string path) => System.IO.File.Exists(NativePath(path));

        public void WriteFile(string path, string contents)
        {
            var fullPath = NativePath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
            System.IO.File.WriteAllText(fullPath, contents);
        }

        public void DeleteFile(string path) => System.IO.File.Delete(NativePath(path));
    }
}
