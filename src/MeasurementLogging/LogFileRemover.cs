/*
 * Deletes the subfolders of a target folder whose last write time is more than about a month old,
 * except one protected folder, and returns how many deletes succeeded. The file system and the
 * clock are reached only through the injected directory, path and date-time abstractions.
 */
using System;
using AlraLio.Utility;

namespace PressToolOptionsEditor.MeasurementLogging
{
    public class LogFileRemover : ILogFileRemover
    {
        private readonly IDirectory m_directory;
        private readonly IPath m_path;
        private readonly IDateTime m_dateTime;
        private readonly String m_targetFolder;

        protected LogFileRemover()
        { }

        public LogFileRemover(string targetFolder, IDirectory directory, IPath path, IDateTime dateTime)
        {
            m_targetFolder = targetFolder;
            m_directory = directory;
            m_path = path;
            m_dateTime = dateTime;
        }

        public int RemoveLogFiles()
        {
            int removeDirCount = 0;

            string[] directories = m_directory.GetDirectories(m_targetFolder);

            foreach (string inputDirectory in directories)
            {
                // The name is taken without its extension and upper-cased, so this folder name is
                // skipped in any letter case before any date check.
                if (m_path.GetFileNameWithoutExtension(inputDirectory).ToUpper() != "LOGGING_OFF-CURRENT_JOB")
                {
                    // 730 h 30 min is 30 days 10 h 30 min. A folder is deleted only when it was
                    // written strictly before that far back from Now. Now is read again for each
                    // checked folder.
                    System.TimeSpan oneMonth = new System.TimeSpan(730, 30, 0);

                    IDateTime oneMonthAgo = m_dateTime.Now.Subtract(oneMonth);

                    IDateTime lastWriteTime = m_directory.GetLastWriteTime(inputDirectory);

                    if (lastWriteTime.CompareTo(oneMonthAgo) < 0)
                    {
                        // A failed delete is not counted, and the loop goes on to the next folder.
                        try
                        {
                            m_directory.Delete(inputDirectory, true);
                            ++removeDirCount;
                        }
                        catch
                        {
                            //ignore all errors.
                        }
                    }
                }
            }

            return removeDirCount;
        }
    }
}
