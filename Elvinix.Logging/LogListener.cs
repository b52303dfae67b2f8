/*
 * Persists log lines to rotating text files in one folder through the MvvmCross file store. The
 * constructor resumes the newest existing file, or names a new one, and trims the folder to ten
 * files. Each Log call rewrites the current file with the old content plus the new line; once the
 * file passes the size limit, a new timestamped file is started and older ones are deleted. Files
 * are ordered by name, which matches creation order because each name embeds a fixed-width UTC
 * timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using MvvmCross.Plugin.File;
using MvvmCross.Logging;

namespace Elvinix.Logging
{
    public class LogListener : ILogListener
    {
        #region Constants

        /// <summary>
        /// Compared against the UTF-16 byte count of the file text, so the limit is about 500,000
        /// characters.
        /// </summary>
        private const int MAX_BYTES = 1000000;
        private const int MAX_FILES = 10;
        private const int FIRST_LOG_FILE_INDEX = 0;
        private const int SECOND_LOG_FILE_INDEX = 1;
        private const string LOG_FILE_NAME_BASE = "ElvinixTripleA_{0}.txt";
        private const string DATETIME_FORMAT = "yyyyMMddHHmmssfff";
        private const string LOG_FOLDER = "ElvinixLog";

        #endregion Constants

        #region Member Variables

        private string _fullPath;
        private readonly IMvxFileStore _fileStore;
        private readonly IMvxLog _log;

        #endregion

        /// <summary>
        /// Lists every entry in the log folder, in whatever order the file store returns them.
        /// </summary>
        public List<string> LogFilePaths => _fileStore.GetFilesIn(LOG_FOLDER).ToList();

        #region Constructors

        public LogListener(IMvxFileStore fileStore, IMvxLogProvider logProvider)
        {
            _fileStore = fileStore;
            _fileStore.EnsureFolderExists(LOG_FOLDER);
            _log = logProvider.GetLogFor<LogListener>();
            GetFullPath();
            CleanOlderFiles();
        }

        #endregion Constructors

        #region Member methods - LogListener

        /// <summary>
        /// Joins the two newest files, older one first, with a line break between; if the
        /// second-newest is missing or empty, only the newest is returned.
        /// </summary>
        public string GetLog()
        {
            var log0 = GetLogByIndex(FIRST_LOG_FILE_INDEX);
            var log1 = GetLogByIndex(SECOND_LOG_FILE_INDEX);
            if (string.IsNullOrEmpty(log1))
                return log0;
            return log1 + Environment.NewLine + log0;
        }

        public string GetLogByIndex(int index)
        {
            var log = string.Empty;
            // Sorted by name and reversed so that index 0 is the newest file. An index past the
            // end yields an empty string.
            var logFiles = _fileStore.GetFilesIn(LOG_FOLDER).OrderBy(f => f, StringComparer.Ordinal).Reverse().ToList();
            if (logFiles != null && logFiles.Count > index)
            {
                _fileStore.TryReadTextFile(logFiles[index], out log);
                return log;
            }
            return log;
        }

        public void Log(string message)
        {
            string existingContent = "";
            if (_fileStore.Exists(_fullPath))
            {
                if (_fileStore.TryReadTextFile(_fullPath, out existingContent))
                    if (Encoding.Unicode.GetBytes(existingContent).Length > MAX_BYTES)
                    {
                        SwitchToNewLogFile();
                        LogContent(message);
                        return;
                    }
            }
            // The whole file is read and rewritten on each call, so the cost of one line grows
            // with the file size up to the limit.
            var updatedContent = string.IsNullOrEmpty(existingContent) ? message : existingContent + Environment.NewLine + message;
            LogContent(updatedContent);
        }

        private void LogContent(string content)
        {
            try
            {
                // Write failures are traced and dropped, so an exception from the file store does
                // not reach the buffer's worker.
                _fileStore.WriteFile(_fullPath, content);
            }
            catch (Exception e)
            {
                _log.Trace("Logging problem with appending files: " + e.Message);
            }
        }

        private void GetFullPath()
        {
            var logFiles = _fileStore.GetFilesIn(LOG_FOLDER).OrderBy(f => f, StringComparer.Ordinal).ToList();
            if (logFiles != null && logFiles.Any())
            {
                // Sorted by name, so the last entry is the newest.
                _fullPath = logFiles.LastOrDefault();
            }
            else
            {
                _fullPath = Path.Combine(LOG_FOLDER, string.Format(LOG_FILE_NAME_BASE, DateTime.UtcNow.ToString(DATETIME_FORMAT)));
            }
        }

        private void SwitchToNewLogFile()
        {
            _fullPath = Path.Combine(LOG_FOLDER, string.Format(LOG_FILE_NAME_BASE, DateTime.UtcNow.ToString(DATETIME_FORMAT)));
            // The new file is written next, so one less is kept.
            CleanOlderFiles(MAX_FILES - 1);
        }

        /// <summary>
        /// Called with the default on start-up and with one less after a rotation; a deletion
        /// failure ends the loop and leaves the remaining old files in place.
        /// </summary>
        private void CleanOlderFiles(int keep = MAX_FILES)
        {
            List<string> logFiles = _fileStore.GetFilesIn(LOG_FOLDER).OrderBy(f => f, StringComparer.Ordinal).ToList();
            // Deletes the oldest files first, leaving keep. Example: 12 files and keep 10 gives
            // end = 2, so the first two listed are deleted.
            var end = Math.Max(0, (logFiles.Count()) - keep);
            try
            {
                for (int i = 0; i < end; i++)
                {
                    _fileStore.DeleteFile(logFiles[i]);
                }
            }
            catch (Exception e)
            {
                _log.Trace("Logging problem with deleting files: " + e.Message);
            }
        }
        #endregion
    }
}
