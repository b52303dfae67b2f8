/*
 * Creates, copies and deletes files under the app's external files area and returns Java.IO.File
 * objects, so EmailHelper can build share URIs from them. CopyFileWithStream and CreateNewFile
 * pass the external storage root plus the folder to GetExternalFilesDir. DeleteFile and
 * DeleteAllFilesInFolder pass that root alone and add the folder or file name afterwards.
 */
namespace Elvinix.Access.Droid.Helpers
{
    using System.IO;
    using Java.IO;
    using Java.Lang;
    using static Android.App.Application;
    using static Android.OS.Environment;
    using File = Java.IO.File;

    public static class FileHelper
    {
        public static File CopyFileWithStream(string sourceFilePath, string destFilePath, string fileName)
        {
            var destFile = new File(Context.GetExternalFilesDir(ExternalStorageDirectory.AbsolutePath + destFilePath), fileName);
            // SetReadable(true, true) makes the file readable with ownerOnly set.
            destFile.SetReadable(true, true);
            if (!destFile.Exists())
            {
                destFile.CreateNewFile();
            }

            using (Stream toCopyStream = new MemoryStream())
            {
                // The whole source is read into memory first. FileShare.ReadWrite lets it open
                // even while another writer still holds it.
                using (Stream reader = new FileStream(sourceFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    reader.CopyTo(toCopyStream);
                }

                // Rewinding is required: after the read the memory stream sits at its end, and
                // CopyTo would write nothing.
                toCopyStream.Position = 0;
                using (Stream output = new FileStream(destFile.Path, FileMode.Open)) // open the file you want to copy the data to
                {
                    toCopyStream.CopyTo(output);
                }
            }

            return destFile;
        }

        public static File CreateNewFile(string filePath, string fileName)
        {
            var file = new File(Context.GetExternalFilesDir(ExternalStorageDirectory.AbsolutePath + filePath), fileName);
            file.SetReadable(true, true);
            if (!file.Exists())
            {
                file.CreateNewFile();
            }

            return file;
        }

        public static File CreateLogcatFile(string filePath, string fileName)
        {
            var logcatFile = CreateNewFile(filePath, fileName);
            if (logcatFile != null)
            {
                // With -d, logcat dumps the current buffer and exits instead of streaming; the
                // file is complete once it has exited.
                string cmd = "logcat -d -f" + logcatFile.Path;
                // WaitFor blocks the calling thread until the logcat process ends.
                Runtime.GetRuntime().Exec(cmd).WaitFor();
            }

            return logcatFile;
        }

        public static void DeleteFile(string filePath)
        {
            var file = new File(Context.GetExternalFilesDir(ExternalStorageDirectory.AbsolutePath), filePath);
            if (file.Exists())
            {
                file.Delete();
            }
        }

        public static void DeleteAllFilesInFolder(string folderPath)
        {
            var folder = new File(Context.GetExternalFilesDir(ExternalStorageDirectory.AbsolutePath)?.ToString() + folderPath);
            if (folder.Exists() && folder.IsDirectory)
            {
                // Each listed entry gets one Delete whose result is ignored. Nothing recurses, so
                // a subfolder goes only if it is already empty.
                foreach (File file in folder.ListFiles())
                {
                    file.Delete();
                }
            }
        }
    }
}
