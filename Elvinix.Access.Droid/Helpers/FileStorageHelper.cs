/*
 * Reads, writes, appends, copies, renames and deletes files under one of two roots: the app's
 * internal files folder or the external storage root. The Storage argument picks the root, and any
 * value other than Storage.Internal means external. Each public method joins that root to a
 * relative path with Path.Combine and does its work inside a try block. Failures are logged under
 * Tag and become false, null or an empty string instead of exceptions. Writers create missing
 * folders, and the binary read, write and append paths go through the private Common helpers.
 */
using System;
using System.IO;
using Android.OS;
using Android.Util;
using File = System.IO.File;

namespace Elvinix.Access.Droid.Helpers
{
    public static class FileStorageHelper
    {
        public const string Tag = "ElvinixTripleA";

        public static string InternalPath => Android.App.Application.Context.FilesDir.Path;
        public static string ExternalPath => Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
        public static string FilePath { set; get; }

        #region Text
        #region Read
        public static string ReadText(string filePath, Storage storage)
        {
            // Path.Combine drops the root when filePath is rooted: Combine(InternalPath,
            // "/temp/a.txt") yields "/temp/a.txt". Relative paths therefore must not start with a
            // slash.
            var output = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, filePath);

            var dir = System.IO.Path.GetDirectoryName(output);
            try
            {
                // A missing folder returns null. A missing file inside an existing folder makes
                // OpenRead throw, which ends in the empty string below, so callers can tell the
                // two cases apart.
                if (dir != null && !System.IO.Directory.Exists(dir))
                {
                    return null;
                }

                using (var stream = File.OpenRead(output))
                using (var streamReader = new StreamReader(stream))
                {
                    return streamReader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(LogPriority.Error, Tag, "File reading error: " + output);
                Log.WriteLine(LogPriority.Error, Tag, "File reading error message: " + ex.Message);
            }

            // Reached only after a read error, which has been logged above.
            return string.Empty;
        }
        #endregion

        #region Write
        public static bool WriteText(string filePath, Storage storage, string content)
        {
            var output = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, filePath);

            var dir = System.IO.Path.GetDirectoryName(output);
            // Computed before the try so the catch knows whether the folder was new. It stays true
            // even if CreateDirectory then fails, which is why the catch checks Exists too.
            var dirCreated = dir != null && !System.IO.Directory.Exists(dir);
            try
            {
                if (dirCreated)
                {
                    System.IO.Directory.CreateDirectory(dir);
                }

                // Write file
                using (var stream = File.Open(output, FileMode.Create, FileAccess.Write))
                using (var streamWriter = new StreamWriter(stream))
                {
                    // FileMode.Create truncates an existing file, so content replaces it.
                    // StreamWriter writes UTF-8 without a byte order mark.
                    streamWriter.Write(content);
                }
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "File writing error: " + output);
                // Only a folder created here is removed again, with what this call left in it.
                if (dirCreated && System.IO.Directory.Exists(dir))
                {
                    System.IO.Directory.Delete(dir, true);
                }
                return false;
            }

            return true;
        }
        #endregion

        #region Append
        public static bool AppendText(string filePath, Storage storage, string content)
        {
            var output = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, filePath);

            // CommonAppendText creates the folder and file as needed, but on failure it leaves any
            // folder it made in place.
            return CommonAppendText(output, content);
        }
        #endregion
        #endregion

        #region Binary file
        #region Read
        public static byte[] ReadFile(string filePath, Storage storage)
        {
            var output = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, filePath);

            // Returns the whole file, or null when the file is missing or cannot be read.
            return CommonReadFile(output);
        }
        #endregion

        #region Write
        public static bool WriteFile(string filePath, Storage storage, byte[] data)
        {
            var fileFullPath = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, filePath);

            // Replaces any existing file; folder handling on failure matches WriteText.
            return CommonWriteFile(fileFullPath, data);
        }

        #endregion

        #region Append
        /// <summary>
        /// Appends raw bytes through the byte[] CommonAppendText. A null array only makes sure the
        /// file exists and still returns true.
        /// </summary>
        public static bool AppendText(string filePath, Storage storage, byte[] data)
        {
            var output = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, filePath);

            return CommonAppendText(output, data);
        }
        #endregion
        #endregion

        #region Delete
        public static bool DeleteFile(string filePath, Storage storage)
        {
            var output = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, filePath);

            try
            {
                // An absent file counts as success, so deleting twice returns true both times.
                if (!File.Exists(output))
                {
                    return true;
                }
                File.Delete(output);
                Log.WriteLine(LogPriority.Warn, Tag, "Deleted: " + output);
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "File deteting error: " + output);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates an empty file at the path, creating its folder first when needed.
        /// </summary>
        public static bool CreateTempFile(string filePath, Storage storage)
        {
            var output = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, filePath);

            var dir = Path.GetDirectoryName(output);
            var dirCreated = dir != null && !Directory.Exists(dir);
            try
            {
                if (dirCreated)
                {
                    Directory.CreateDirectory(dir);
                }

                // File.Create truncates an existing file, and its stream is disposed at once so no
                // handle stays open.
                using (File.Create(output))
                {
                }
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "File creating error: " + output);
                // Only a folder created here is removed again, with what this call left in it.
                if (dirCreated && Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes only the files directly in the folder; subfolders and their contents stay.
        /// Unlike DeleteFile, a missing target returns false.
        /// </summary>
        public static bool DeleteAllFileInFolder(string folderPath, Storage storage)
        {
            var folder = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, folderPath);

            try
            {
                if (!Directory.Exists(folder))
                {
                    return false;
                }

                var dirInfo = new DirectoryInfo(folder);
                // If one delete throws, files already deleted stay deleted and the call returns
                // false.
                foreach (FileInfo file in dirInfo.GetFiles())
                {
                    file.Delete();
                }

                Log.WriteLine(LogPriority.Warn, Tag, "Deleted: file in " + folder);
            }
            catch (System.Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "File deteting error: " + folder);
                return false;
            }

            return true;
        }
        #endregion

        #region Directory

        public static bool EnsureFolderExist(string folderAndSubs, Storage storage)
        {
            var folder = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, folderAndSubs);
            try
            {
                if (!Directory.Exists(folderAndSubs))
                {
                    // CreateDirectory makes every missing folder along the path and does nothing
                    // for one that already exists.
                    Directory.CreateDirectory(folder);
                }
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "Folder creating error: " + folder);
                return false;
            }

            return true;
        }
        #endregion

        #region Libary

        /// <summary>
        /// FileMode.Append creates the file when missing and writes after its current end.
        /// </summary>
        private static bool CommonAppendText(string fullPath, string content)
        {
            try
            {
                var dir = Path.GetDirectoryName(fullPath);
                if (dir != null && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // Write file
                using (var stream = File.Open(fullPath, FileMode.Append, FileAccess.Write))
                using (var streamWriter = new StreamWriter(stream))
                {
                    streamWriter.Write(content);
                }
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "File writing error: " + fullPath);
                return false;
            }

            return true;
        }

        public static bool CheckFileExist(string filePath, Storage storage)
        {
            var fileFullPath = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, filePath);
            // File.Exists is false for a directory, so this tells only whether a file is there.
            return File.Exists(fileFullPath);
        }

        /// <summary>
        /// Copies only the files directly inside srcFolder and overwrites same-named files. If the
        /// destination folder is missing, File.Copy throws and the call returns false, and files
        /// already copied stay.
        /// </summary>
        public static bool CopyAll(string srcFolder, string desFolder, Storage storage)
        {
            var srcFolderFull = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, srcFolder);
            var desFolderFull = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, desFolder);

            try
            {
                foreach (string newPath in Directory.GetFiles(srcFolderFull, "*.*", SearchOption.TopDirectoryOnly))
                {
                    // The target path swaps the source folder for the destination folder. With
                    // root /r, "a" and "b", /r/a/x.txt becomes /r/b/x.txt. Replace changes every
                    // occurrence of the source path in the string.
                    File.Copy(newPath, newPath.Replace(srcFolderFull, desFolderFull), true);
                }
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "Copy all of files: " + srcFolderFull);
                return false;
            }

            return true;
        }

        public static bool Rename(string fileSrcPath, string fileDesPath, Storage storage)
        {
            var fileSrcPathFull = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, fileSrcPath);
            var fileDesPathFull = System.IO.Path.Combine(storage == Storage.Internal ? InternalPath : ExternalPath, fileDesPath);

            try
            {
                // File.Move does not overwrite, so an existing destination makes the rename fail
                // and return false.
                File.Move(fileSrcPathFull, fileDesPathFull);
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "Rename file: " + fileSrcPathFull);
                return false;
            }

            return true;
        }

        private static byte[] CommonReadFile(string fileFullPath)
        {
            byte[] bytes = null;
            try
            {
                // Checking first lets a missing file return null without logging an error.
                if (!File.Exists(fileFullPath))
                {
                    return null;
                }

                bytes = File.ReadAllBytes(fileFullPath);
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "File reading error: " + fileFullPath);
            }

            return bytes;
        }

        private static bool CommonWriteFile(string fileFullPath, byte[] data)
        {
            var dir = Path.GetDirectoryName(fileFullPath);
            var dirCreated = dir != null && !Directory.Exists(dir);
            try
            {
                if (dirCreated)
                {
                    Directory.CreateDirectory(dir);
                }

                // Write file
                using (var stream = File.Open(fileFullPath, FileMode.Create, FileAccess.Write))
                using (var binaryWriter = new BinaryWriter(stream))
                {
                    // Write(byte[]) adds no length prefix, so the file holds exactly data. A null
                    // array throws here after File.Open has already emptied or created the file,
                    // and the call returns false.
                    binaryWriter.Write(data);
                }
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "File writing error: " + fileFullPath);
                // Only a folder created here is removed again, with what this call left in it.
                if (dirCreated && Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
                return false;
            }

            return true;
        }

        private static bool CommonAppendText(string fullPath, byte[] data)
        {
            try
            {
                var dir = Path.GetDirectoryName(fullPath);
                if (dir != null && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // Write file
                using (var stream = File.Open(fullPath, FileMode.Append, FileAccess.Write))
                using (var binaryWriter = new BinaryWriter(stream))
                {
                    if (data != null)
                    {
                        binaryWriter.Write(data);
                    }
                }
            }
            catch (Exception)
            {
                Log.WriteLine(LogPriority.Error, Tag, "File writing error: " + fullPath);
                return false;
            }

            return true;
        }
        #endregion
    }
}
