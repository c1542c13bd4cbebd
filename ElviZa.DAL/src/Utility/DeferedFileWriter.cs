using System;
using System.Text;
using System.IO;
using System.Collections.Specialized;
using System.Threading;


namespace ElviZa.DAL.Utility
{
	/// <summary>
	/// The DeferedFileWriter provides saves to write on text files deferedly in the ThreadPool. Multiple write 
	/// operations are serialized.
	/// </summary>
	internal class DeferedFileWriter 
	{
		#region Instance Variables

		private static DeferedFileWriter _Instance = new DeferedFileWriter();
		/// <summary>
		/// Keys are lower-cased paths, so paths that differ only in case share one entry.
		/// </summary>
		private StringCollection		 _LockedFiles = new StringCollection();

		#endregion
		
		#region CTors

		private DeferedFileWriter()
		{
		}

		#endregion 


		#region Properties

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
		
		#region Write Log File

		public void AppendToLogFile(string x_sFile, string x_Text)
		{
			try
			{
				string sText = x_Text;
				// Encoding.Default is the system ANSI code page. The call returns once the item is
				// queued. Write errors are reported only through Error.HandleException on the pool
				// thread, never to the caller.
				WriteFileParameters Parameters = new WriteFileParameters(x_sFile, sText, true, System.Text.Encoding.Default);
				ThreadPool.QueueUserWorkItem(new WaitCallback(WritePlainTextFile), Parameters);
			}
			catch (Exception Ex)
			{
				Error.HandleException(Ex, "", true);
			}		
		}

		public void AppendToLogFile(string x_sFile, string x_Text, params object[] args)
		{
			try
			{
				string sText = x_Text;
				// Text is formatted only when args are given, so braces without args are written
				// literally. With args, literal braces must be doubled. A FormatException is
				// caught and nothing is queued.
				if ((args != null) && (args.Length > 0))
				{
					sText = String.Format(x_Text, args);
				}
				WriteFileParameters Parameters = new WriteFileParameters(x_sFile, sText, true, System.Text.Encoding.Default);
				ThreadPool.QueueUserWorkItem(new WaitCallback(WritePlainTextFile), Parameters);
			}
			catch (Exception Ex)
			{
				Error.HandleException(Ex, "", true);
			}		
		}


        /// <summary>
        /// Provides a thread based function to asynchronously write text files. Files are overwritten per default, but can be set to
        /// be appended in the WriteFileParameters object.
        /// </summary>
        public void WritePlainTextFile(string x_sFile, string x_sContent, bool x_bAppend, System.Text.Encoding x_Encoding)
        {
            // Writes run one at a time, but queued items may start in any order. The caller cannot
            // observe when a write completes.
            WriteFileParameters Parameters = new WriteFileParameters(x_sFile, x_sContent, x_bAppend, x_Encoding);
            ThreadPool.QueueUserWorkItem(new WaitCallback(WritePlainTextFile), Parameters);

        }

		/// <summary>
        /// Provides a thread based function to asynchronously write text files. Files are overwritten per default, but can be set to
        /// be appended in the WriteFileParameters object.
        /// </summary>
        private void WritePlainTextFile(object x_Parameters)
        {
            WriteFileParameters Parameters = x_Parameters as WriteFileParameters;
            // A null or empty path is dropped without any report.
            if ((Parameters == null) || (String.IsNullOrEmpty(Parameters.File)))
			{ 
                return; 
            }

            // The instance lock serializes all writes. LockFile below guards the path set
            // separately, so UnlockFile can run without holding this lock.
            lock (this)
			{
            	// If the path cannot be claimed within 1200 ms, the write is dropped without an
            	// error.
            	if (LockFile(Parameters.File, 1200))
            	{
					try
					{
						FileUtility.WritePlainTextFile(Parameters.File, Parameters.Content, Parameters.Append, Parameters.Encoding);
					}
					catch (Exception Ex)
					{
						Error.HandleException(Ex, "", true);
					}
					finally 
					{
						// The path is released even when the write throws.
						UnlockFile(Parameters.File);
					}
            	}
            }
        }

		#endregion

		#region File Locking

        /// <summary>
		/// Checks if a file is blocked by another file operation. If blocked the method waits the set number of milliseconds
		/// until the specified file is unblocked again. Should the time elapse before the file is unblocked the status false is returned.
		/// </summary>
		/// <param name="x_sFile">Full path of the file to lock</param>
		/// <param name="x_WaitMS">Maximum wait time in milliseconds.</param>
		/// <returns>True if the file could be locked successfully, false otherwise.</returns>
		private bool LockFile(string x_sFile, int x_WaitMS)
		{
			DateTime dtStart = DateTime.Now;
			string sKey = x_sFile.ToLower();
			// The set is polled every 20 ms, so a 1200 ms wait makes about 60 attempts.
			while (dtStart.AddMilliseconds(x_WaitMS) > DateTime.Now)
			{
				lock (_LockedFiles)
				{
					if (!_LockedFiles.Contains(sKey))
					{
						_LockedFiles.Add(sKey);
						return true;
					}
				}
				// Wait for unlocking.
				Thread.Sleep(20);
			}
			return false;
		}

		private void UnlockFile(string x_sFile)
		{
			lock(_LockedFiles)
			{
				_LockedFiles.Remove(x_sFile.ToLower());
			}
		}


		#endregion
		
		#region Nested Classes

		private class WriteFileParameters
		{
			public bool		Append;
			public Encoding Encoding;
			public string	File = "";
			public string	Content = "";

			public WriteFileParameters(string x_sFile, string x_sContent, bool x_bAppend, Encoding x_Encoding)
			{
				File = x_sFile;
				Content = x_sContent;
				Append = x_bAppend;
				Encoding = x_Encoding;
			}
		}

		#endregion
	}
}
