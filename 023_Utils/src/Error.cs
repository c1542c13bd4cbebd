using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Reflection;

namespace Utils
{
	public partial class Error
	{
		[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		public enum DotNetFrameworkInstallState
		{
			Unkown,
			PossibleDamaged,
			MostPossibleDamaged
		}

		public class ErrorMsgEventArgs : System.EventArgs
		{
			public readonly string Msg;
			public readonly int ErrorLevel;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ErrorMsgEventArgs(string strMsg, int intErrorLevel)
			{
				Msg = strMsg;
				ErrorLevel = intErrorLevel;
			}
		}


		private static Error _Instance = null;
		private static DotNetFrameworkInstallState _FrameworkInstallState = 0;
		private static bool fi;

		public static bool OutOfMemoryExceptionDetected { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#region Event ErrorMsg

		private ErrorMsgEventHandler ErrorMsgEventHandlerDelegate;

		public event ErrorMsgEventHandler ErrorMsg
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void OnErrorMsg(ErrorMsgEventArgs e)
		{
		}

		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Error()
		{
		}

		public static Error Instance { [MethodImpl(MethodImplOptions.NoInlining)] get { return _Instance; } }
		public static DotNetFrameworkInstallState NetFrameworkInstallState { [MethodImpl(MethodImplOptions.NoInlining)] get { return _FrameworkInstallState; } }

		/// <summary>
		/// Gets the executing application's version.
		/// </summary>
		/// <returns>The app version.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetAppVersion()
		{
			return ApplicationNameHelper.GetAssemblyVersion();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetWebExceptionResponse(Exception x_Ex)
		{
			if (x_Ex != null)
			{
				var _WebEx = x_Ex as System.Net.WebException;
				if (_WebEx != null)
				{
					if (_WebEx.Response != null)
					{
						// The reader and stream are not disposed here, so the response stream
						// stays open until it is collected.
						System.IO.Stream _Stream = _WebEx.Response.GetResponseStream();
						System.IO.StreamReader _Reader = new System.IO.StreamReader(_Stream);
						string _Content = _Reader.ReadToEnd();
						return _Content;
					}
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(BooleanSwitch x_TraceSwitch, string x_Heading, string x_Text)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(bool x_Condition, string x_Heading, string x_Text)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(bool x_Condition, string x_Heading)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(string x_Heading)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(string x_Heading, string x_Text)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessageToFile(string x_File, string x_Heading, string x_Text = "")
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessageToFile(bool x_bLog, string x_File, string x_Heading, string x_Text)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogError(Exception x_ex, string x_sDescription)
		{
			HandleException(x_ex, x_sDescription, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogErrorToFile(Exception x_Ex, string x_Description, string x_LogFileName)
		{
			try
			{
				// File.CreateText truncates an existing file, so each call replaces the previous
				// log rather than appending. The name is joined straight onto AppPath(), so it
				// must be a bare file name or a path relative to that folder.
				System.IO.StreamWriter _Writer = System.IO.File.CreateText(FileUtils.AppPath() + x_LogFileName);
				_Writer.Write(x_Description + Environment.NewLine);
				if (x_Ex != null)
				{
					_Writer.Write("Exception Message: " + Environment.NewLine);
					_Writer.Write(x_Ex.Message + Environment.NewLine);
					string _WebExceptionResponse = GetWebExceptionResponse(x_Ex);
					// A body that is null or empty is skipped so the log gets no empty
					// "Webserver's Error Response" section.
					if ((_WebExceptionResponse != null)&&(_WebExceptionResponse.Length > 0))
					{
						_Writer.Write(Environment.NewLine + "Webserver's Error Response: " + Environment.NewLine);
						_Writer.Write(_WebExceptionResponse + Environment.NewLine + Environment.NewLine);
					}
					_Writer.Write("Stack Trace:" + Environment.NewLine);
					_Writer.Write(x_Ex.StackTrace + Environment.NewLine);
				}
				_Writer.Write("Application Version: " + GetAppVersion() + Environment.NewLine);
				// The depth of 4 counts stack frames up from the helper, so adding or removing a
				// wrapper between the caller and this method shifts which class and method are
				// reported.
				_Writer.Write("Class/Method: " + ErrorHelper.GetCallerClassMethod(4));
				// Close is only reached when no write throws; if one does, the writer is left open
				// while the catch reports the failure.
				_Writer.Close();
			}
			catch (Exception x_InwardEx)
			{
				// Any failure while writing the log goes to HandleException as a top-level error
				// instead of escaping to the code that was already handling an exception.
				HandleException(x_InwardEx, "Can't log error to file " + "'" + x_LogFileName + "'" + " while(!) handling exception!", true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogErrorToFilePath(Exception x_ex, string x_sDescription, string x_LogFile)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetExceptionTypeString(Exception x_Ex)
		{
			string _sError = x_Ex.GetType().ToString();
			// A plain System.Exception gives an empty prefix, so only derived types get their type
			// name written before the message. Example: an IOException yields
			// "System.IO.IOException: " followed by a line break.
			_sError = ((_sError.Length > 0) && (string.Compare(_sError, "System.Exception") == 0) ? "" : _sError + ": " + Environment.NewLine);
			return _sError;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool HandleException(Exception x_Ex, string x_sDescription, bool HandleAsTopLevelHandler)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowError(string x_ErrorMsg, Form x_Owner = null)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowError(string x_sDescr, Exception ex, Form x_Owner = null)
		{
		}

		/// <exclude />
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsApplicationException(Exception x_Ex)
		{
			return IsExceptionFromType(x_Ex, typeof(ApplicationException));
		}

		/// <summary>
		/// Walks the InnerException chain and returns true if the outer exception or any wrapped
		/// one is the given type or derives from it. A null exception ends the recursion with
		/// false; x_ExceptionType must not be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsExceptionFromType(Exception x_Ex, Type x_ExceptionType)
		{
			if (x_Ex != null)
			{
				// IsAssignableFrom lets a base type match its subclasses, so passing
				// typeof(IOException) also matches a FileNotFoundException.
				return x_ExceptionType.IsAssignableFrom(x_Ex.GetType()) || IsExceptionFromType(x_Ex.InnerException, x_ExceptionType);
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsSSLWinUpdateNeededException(Exception x_Ex)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsThreadAbortException(Exception x_Ex)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void WhatsMyName()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void WhoCalledMe()
		{
		}

		/// <summary>
		/// Gets the child exception.
		/// </summary>
		/// <param name="x_Ex">Exception</param>
		/// <param name="x_ChildExceptionType">The child exception type.</param>
		/// <returns>Exception</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Exception GetChildException(Exception x_Ex, Type x_ChildExceptionType)
		{
			if ((x_Ex != null) && (x_Ex.InnerException != null))
			{
				if (x_ChildExceptionType.IsInstanceOfType(x_Ex.InnerException))
				{
					return x_Ex.InnerException;
				}

				return GetChildException(x_Ex.InnerException, x_ChildExceptionType);
			}

			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckExceptionForFrameworkDamage(Exception ex)
		{
		}

		/// <summary>
		/// Creates the target folder first, because AppendAllText and WriteAllText fail when the
		/// directory is missing. Errors are passed on as non-top-level and are never thrown to the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteLogFile(string x_sFile, string x_sContent, bool x_bAppend)
		{
			try
			{
				string _Directory = FileUtils.GetParentDirectoryPathFromPath(x_sFile);
				if (!System.IO.Directory.Exists(_Directory))
				{
					System.IO.Directory.CreateDirectory(_Directory);
				}
				if (x_bAppend)
				{
					System.IO.File.AppendAllText(x_sFile, x_sContent);
				}
				else
				{
					System.IO.File.WriteAllText(x_sFile, x_sContent);
				}
			}
			catch (Exception x_Ex)
			{
				HandleException(x_Ex, "Writing log file '" + x_sFile + "'", false);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteLogFile(string x_sFile, string x_sContent, bool x_bAppend, Encoding x_Encoding)
		{
			try
			{
				// This overload takes the folder from Path.GetDirectoryName while the other uses
				// FileUtils.GetParentDirectoryPathFromPath, so for unusual paths the two can pick
				// a different folder.
				string _Directory = System.IO.Path.GetDirectoryName(x_sFile);
				if (!System.IO.Directory.Exists(_Directory))
				{
					System.IO.Directory.CreateDirectory(_Directory);
				}
				if (x_bAppend)
				{
					// AppendAllText creates the file when it does not exist, so appending also
					// covers the first write.
					System.IO.File.AppendAllText(x_sFile, x_sContent, x_Encoding);
				}
				else
				{
					System.IO.File.WriteAllText(x_sFile, x_sContent, x_Encoding);
				}
			}
			catch (Exception x_Ex)
			{
				HandleException(x_Ex, "Writing log file '" + x_sFile + "'", false);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetLineNumber()
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogThreadStart(System.Threading.Thread x_Thread)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogThreadExit(System.Threading.Thread x_Thread)
		{
		}

	}
}
