using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Utils.Properties;
using System.Threading;
using System.Collections.Specialized;


namespace Utils
{
    public class DeferedFileWriter
    {
        /// <summary>
        /// Paths of files a write in this process currently holds. Matching is exact and
        /// case-sensitive, so two spellings of one path do not wait for each other.
        /// </summary>
        private StringCollection _LockedFiles;

        #region constructors
        private DeferedFileWriter()
        {
            _LockedFiles = new StringCollection();
        }
        #endregion

        #region singleton

        private static DeferedFileWriter _Instance = new DeferedFileWriter();
        public static DeferedFileWriter Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new DeferedFileWriter();
                }

                return _Instance;
            }
        }
        #endregion

        #region log files
        /// <summary>
        /// Appends to log file.
        /// </summary>
        /// <param name="x_sFileNameWithoutPath">X_ s file name without path.</param>
        /// <param name="args">The args.</param>
        /// <param name="x_sContent">X_ s content.</param>
        public void AppendToLogFile(String x_sFileNameWithoutPath, String x_sContent, params Object[] args)
        {
            // String.Format throws FormatException when the braces in x_sContent do not match
            // args.
            AppendToLogFile(x_sFileNameWithoutPath, String.Format(x_sContent, args));
        }

        /// <summary>  
        /// Appends to log file.
        /// </summary>
        /// <param name="x_sFileNameWithoutPath">X_ s file name without path.</param>
        /// <param name="x_sContent">X_ s content.</param>
        public String AppendToLogFile(String x_sFileNameWithoutPath, String x_sContent)
        {
            string sFile = Default.GetLogFilePath(x_sFileNameWithoutPath);
            StringBuilder Sb = new StringBuilder();
            // An empty file name writes the content without a time stamp. A named file gets a
            // {0:G} time stamp in the current culture.
            if (string.IsNullOrEmpty(x_sFileNameWithoutPath))
                Sb.AppendLine(x_sContent);
            else
                Sb.AppendLine(string.Format("{0:G} {1}", DateTime.Now, x_sContent));
            if (Utilities.GetInstance().DeferedIO)
            {
                // Each deferred call starts its own background thread. Writes to the same file may
                // land in any order, and pending ones are cut off when the process exits.
                Thread worker = new Thread(new ParameterizedThreadStart(WritePlainTextFile));
                worker.IsBackground = true;
                if (Utilities.GetInstance().LowCpuPriority)
                    worker.Priority = ThreadPriority.Lowest;
                worker.Start(new WriteFileParameters(sFile, Sb.ToString(), true, Encoding.Default));
            }
            else
            {
                File.AppendAllText(sFile, Sb.ToString());
            }
            // The path is returned before a deferred write has finished.
            return sFile;
        }

        /// <summary>  
        /// Writes the log file entry.
        /// </summary>
        /// <param name="x_sFileNameWithoutPath">X_ s file name without path.</param>
        /// <param name="x_Heading">X_ heading.</param>
        /// <param name="x_sContent">X_ s content.</param>
        public String WriteLogFileEntry(String x_sFileNameWithoutPath, String x_Heading, String x_sContent)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("" + x_Heading + ": " + x_sContent);
            sb.AppendLine();

            string sFile = Default.GetLogFilePath(x_sFileNameWithoutPath);

            if (Utilities.GetInstance().DeferedIO)
            {
                Thread worker = new Thread(new ParameterizedThreadStart(WritePlainTextFile));
                worker.IsBackground = true;
                if (Utilities.GetInstance().LowCpuPriority)
                    worker.Priority = ThreadPriority.Lowest;
                worker.Start(new WriteFileParameters(sFile, sb.ToString(), true, Encoding.Default));
            }
            else
            {
                File.AppendAllText(sFile, sb.ToString());
            }
            return sFile;
        }

        /// <summary>  
        /// Writes the log file.
        /// </summary>
        /// <param name="x_sFileNameWithoutPath">X_ s file name without path.</param>
        /// <param name="x_sContent">X_ s content.</param>
        /// <param name="x_Append">X_ append.</param>
        public String WriteLogFile(String x_sFileNameWithoutPath,
                                  String x_sContent, bool x_Append)
        {
            String sRetVal = WriteLogFile(x_sFileNameWithoutPath,
                                        x_sContent, x_Append, true);
            return sRetVal;
        }

        /// <summary>  
        /// Writes the log file.
        /// </summary>
        /// <param name="x_sFileNameWithoutPath">X_ s file name without path.</param>
        /// <param name="x_sContent">X_ s content.</param>
        /// <param name="x_Append">X_ append.</param>
        /// <param name="x_AppendYearMonthToFileName">X_ append year month to file name.</param>
        public String WriteLogFile(String x_sFileNameWithoutPath,
                                  String x_sContent, bool x_Append, bool x_AppendYearMonthToFileName)
        {
            String sFile = "";
            if (x_AppendYearMonthToFileName == true)
            {
                // Only names containing .txt get the month, so log.txt becomes log_yyyyMM.txt.
                // Other names are used unchanged.
                sFile = (Default.GetLogFilePath(x_sFileNameWithoutPath.Replace(".txt", "_" + String.Format("{0:yyyyMM}", DateTime.Now) + ".txt")));
            }
            else
                sFile = (Default.GetLogFilePath(x_sFileNameWithoutPath));

            if (Utilities.GetInstance().DeferedIO)
            {
                Thread worker = new Thread(new ParameterizedThreadStart(WritePlainTextFile));
                worker.IsBackground = true;
                if (Utilities.GetInstance().LowCpuPriority)
                    worker.Priority = ThreadPriority.Lowest;
                worker.Start(new WriteFileParameters(sFile, x_sContent, x_Append, Encoding.Default));
            }
            else
            {
                if (x_Append)
                    File.AppendAllText(sFile, x_sContent);
                else
                    File.WriteAllText(sFile, x_sContent);
            }
            return sFile;
        }
        #endregion

        #region write plain text file
        /// <summary>  
        /// Write a text file, and preserve the encoding given.
        /// Use this method if the internal of this library simply needs to write plain text to
        /// a file one time only
        /// </summary>
        /// <param name="x_sFile">X_ s file.</param>
        /// <param name="x_sContent">X_ s content.</param>
        /// <param name="x_bAppend">X_ append.</param>
        /// <param name="x_Encoding">X_ encoding.</param>
        public void WritePlainTextFile(String x_sFile,
                            String x_sContent,
                            bool x_bAppend,
                            System.Text.Encoding x_Encoding)
        {
            if (Utilities.GetInstance().DeferedIO)
            {
                Thread worker = new Thread(new ParameterizedThreadStart(WritePlainTextFile));
                worker.IsBackground = true;
                if (Utilities.GetInstance().LowCpuPriority)
                    worker.Priority = ThreadPriority.Lowest;
                worker.Start(new WriteFileParameters(x_sFile, x_sContent, x_bAppend, x_Encoding));
            }
            else
            {
                using (StreamWriter oSw = new StreamWriter(x_sFile, x_bAppend, x_Encoding))
                {
                    oSw.Write(x_sContent);
                    oSw.Close();
                }
            }
        }

        /// <summary>  
        /// Write a plain text file, threadsafe and wait x ms. 
        /// If the file is busy being written. 
        /// </summary>
        /// <param name="x_Parameters">X_ parameters.</param>
        private void WritePlainTextFile(Object x_Parameters)
        {
            WriteFileParameters PAR = (WriteFileParameters)x_Parameters;
            try
            {
                //Normally only a second thread will be waiting to write to the log file
                //For waiting process more than 25*200ms writing to logfile will be dropped
                int WaitOnFree = 25;
                // LockFile(..., 200) sleeps 200 ms up to 199 times, about 40 s, before giving up.
                // Twenty-five attempts can therefore keep this thread waiting for around 16 to 17
                // minutes.
                while (WaitOnFree != 0 && LockFile(PAR.File, 200) == false)
                {
                    WaitOnFree--;
                }

                // All attempts failed, so the content is dropped without notice.
                if (WaitOnFree == 0)
                {
                    //DropLine
                    return;
                }

                // FileShare.Read lets readers open the file while it is written. The stream is
                // positioned before writing: moved to the end for append, or truncated to zero
                // otherwise.
                using (FileStream SourceStream = File.Open(PAR.File,
                FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read))
                {
                    using (StreamWriter oSw = new StreamWriter(SourceStream, PAR.Encoding))
                    {
                        if (PAR.Append == true)
                        {
                            SourceStream.Seek(0, SeekOrigin.End);
                        }
                        else
                        {
                            SourceStream.SetLength(0);
                        }
                        oSw.Write(PAR.Content);
                        oSw.Close();
                    }
                }
            }
            catch { }
            finally
            {
                UnlockFile(PAR.File);
            }
        }

        //Helper class for thread safe writing to files in concurrent threads/events.
        private class WriteFileParameters
        {
            /// <summary>
            /// Bundles the arguments, because ParameterizedThreadStart passes a single object.
            /// </summary>
            public WriteFileParameters(string x_sFile, string x_sContent, bool x_bAppend, Encoding x_Encoding)
            {
                File = x_sFile;
                Content = x_sContent;
                Append = x_bAppend;
                Encoding = x_Encoding;
            }

            public String File;
            public String Content;
            public bool Append;
            public Encoding Encoding;
        }
        #endregion

        #region locking
        /// <summary>
        /// LockFile, returns true if locked and thread safe.
        /// If locked and not released after x_WaitMS ms, then return false.
        /// Locks should always be released in a try-catch/finally block.
        /// </summary>
        /// <param name="x_sFile">X_ s file.</param>
        /// <param name="x_WaitMS">X_ wait ms.</param>
        private bool LockFile(String x_sFile, int x_WaitMS)
        {
            // x_WaitMS is both the sleep length and the number of rounds, so 200 gives 199 sleeps
            // of 200 ms. At 1 it gives up after one round without sleeping. A value of 0 or less
            // never reaches zero, so the loop then waits until the file is free.
            while (_LockedFiles.Contains(x_sFile))
            {
                System.Diagnostics.Debug.WriteLine("Waiting for lock to be released for file {0}, in thread {1}.", x_sFile, Thread.CurrentThread.ManagedThreadId);
                if (x_WaitMS > 1)
                    Thread.Sleep(x_WaitMS);

                x_WaitMS--;
                if (x_WaitMS == 0)
                {
                    System.Diagnostics.Debug.WriteLine("Gave up waiting for lock for file {0}, in thread {1}.", x_sFile, Thread.CurrentThread.ManagedThreadId);
                    return false;
                }
            }

            System.Diagnostics.Debug.WriteLine("Created lock for file {0}, in thread {1}.", x_sFile, Thread.CurrentThread.ManagedThreadId);
            // The caller owns the lock from here and must call UnlockFile in a finally block.
            _LockedFiles.Add(x_sFile);
            return true;
        }

        private void UnlockFile(String x_sFile)
        {
            // Unlocking a path that is not held does nothing.
            if (_LockedFiles.Contains(x_sFile))
            {
                System.Diagnostics.Debug.WriteLine("Removed lock for file {0}, in thread {1}.", x_sFile, Thread.CurrentThread.ManagedThreadId);

                _LockedFiles.Remove(x_sFile);
            }
        }
        #endregion

        #region more dialog utilities


        /// <summary>
        /// Shows the save dialog.
        /// </summary>
        /// <param name="x_Title">The x_ title.</param>
        /// <param name="x_DefaultFile">The x_ default file.</param>
        /// <param name="x_Filter">The x_ filter.</param>
        /// <param name="x_Ext">The x_ext.</param>
        /// <param name="x_InitialDirectory">The x_ initial directory.</param>
        /// <param name="x_Content">The x_ content.</param>
        /// <param name="x_Encoding">The x_ encoding.</param>
        /// <returns>System.String.</returns>
        public string ShowSaveDialog(string x_Title, string x_DefaultFile, string x_Filter, string x_Ext, string x_InitialDirectory, string x_Content, Encoding x_Encoding)
        {    
            // When a presentation manager is present it shows the dialog, and x_Ext is not used on
            // that path.
            if (IPresentationManager.GetInstance() != null)
            {
                return (IPresentationManager.GetInstance().ShowSaveDialog(x_Title, x_DefaultFile, x_Filter, x_InitialDirectory,false));
            }

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = x_Filter;
                saveFileDialog.InitialDirectory = x_InitialDirectory;
                saveFileDialog.Title = x_Title;
                // FilterIndex is 1-based: .csv picks the first filter pair, anything else the
                // second.
                saveFileDialog.FilterIndex = (x_Ext == ".csv" ? 1 : 2);
                saveFileDialog.FileName = x_DefaultFile;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    return saveFileDialog.FileName;
                }
            }
            // Cancel returns an empty string, which ExportWithDialog reads as no file chosen.
            return "";
        }

        #endregion
    }
}
