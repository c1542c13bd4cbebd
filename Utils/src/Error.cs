/*
 * Collects the application's error reporting and logging in one static helper, with a lazily
 * created singleton that raises the ErrorMsg event. HandleException is the central path. It checks
 * the exception's inner chain for out-of-memory, logs through Sys.Logging, and appends a detailed
 * entry to Default.LogFile via LogErrorToFilePath and WriteLogFile. Last, it notifies ErrorMsg
 * subscribers. The LogMessage overloads narrow down to one that writes a timestamped line to
 * Trace, and the file variants reuse the same FormatLogEntry layout. A per-thread flag keeps a
 * failure during this handling, such as an unwritable log file, from re-entering HandleException.
 */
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

		/// <summary>
		/// Carries the text built by HandleException and its level: 1 when the caller handled the
		/// error as top level, 0 otherwise.
		/// </summary>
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


		/// <summary>
		/// Created on the first read of Instance and then kept; it is passed as the sender of every
		/// ErrorMsg event.
		/// </summary>
		private static Error _Instance = null;
		/// <summary>
		/// Zero is the first member of the enum, Unkown.
		/// </summary>
		private static DotNetFrameworkInstallState _FrameworkInstallState = 0;
		private static bool fi;

		private static bool _OutOfMemoryExceptionDetected;
		/// <summary>
		/// ThreadStatic gives each thread its own flag, so handling on one thread does not suppress
		/// handling on another.
		/// </summary>
		[ThreadStatic]
		private static bool _InHandleException;

		/// <summary>
		/// Set by HandleException when any exception in the inner chain is an OutOfMemoryException;
		/// nothing in this class resets it.
		/// </summary>
		public static bool OutOfMemoryExceptionDetected { [MethodImpl(MethodImplOptions.NoInlining)] get { return _OutOfMemoryExceptionDetected; } [MethodImpl(MethodImplOptions.NoInlining)] set { _OutOfMemoryExceptionDetected = value; } }

		#region Event ErrorMsg

		private ErrorMsgEventHandler ErrorMsgEventHandlerDelegate;

		public event ErrorMsgEventHandler ErrorMsg
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				ErrorMsgEventHandlerDelegate += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				ErrorMsgEventHandlerDelegate -= value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual void OnErrorMsg(ErrorMsgEventArgs e)
		{
			// With no subscribers the delegate is null, so the message is only logged and nothing
			// is raised.
			ErrorMsgEventHandlerDelegate?.Invoke(this, e);
		}

		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Error()
		{
		}

		/// <summary>
		/// The instance is built on first access, so the event can be subscribed to and raised
		/// without any setup call.
		/// </summary>
		public static Error Instance { [MethodImpl(MethodImplOptions.NoInlining)] get { return _Instance ?? (_Instance = new Error()); } }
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
			// Only the outermost exception is checked; a WebException nested as an InnerException
			// yields null here.
			if (x_Ex != null)
			{
				var _WebEx = x_Ex as System.Net.WebException;
				if (_WebEx != null)
				{
					if (_WebEx.Response != null)
					{
						// The reader and stream are disposed once the body has been read.
						using (System.IO.Stream _Stream = _WebEx.Response.GetResponseStream())
						using (System.IO.StreamReader _Reader = new System.IO.StreamReader(_Stream))
						{
							// Reads the whole response body as text, for example an HTML error
							// page sent with a failing status, so it can be written into the log.
							string _Content = _Reader.ReadToEnd();
							return _Content;
						}
					}
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(BooleanSwitch x_TraceSwitch, string x_Heading, string x_Text)
		{
			// Tracing happens only while the switch is enabled.
			LogMessage(x_TraceSwitch.Enabled, x_Heading, x_Text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(bool x_Condition, string x_Heading, string x_Text)
		{
			if (x_Condition)
				LogMessage(x_Heading, x_Text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(bool x_Condition, string x_Heading)
		{
			LogMessage(x_Condition, x_Heading, "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(string x_Heading)
		{
			LogMessage(x_Heading, "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessage(string x_Heading, string x_Text)
		{
			// Every LogMessage overload ends here, so the registered Trace listeners decide where
			// the entries go.
			Trace.WriteLine(FormatLogEntry(x_Heading, x_Text));
		}

		private static string FormatLogEntry(string x_Heading, string x_Text)
		{
			// Example: heading "Sync" and text "done" give the timestamp, a space, "Sync: done"
			// and a newline; with empty or null text the colon is left out, giving just the
			// timestamp and "Sync".
			return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + x_Heading + (string.IsNullOrEmpty(x_Text) ? "" : ": " + x_Text) + Environment.NewLine;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessageToFile(string x_File, string x_Heading, string x_Text = "")
		{
			// Appends, and the path is used as given, unlike LogErrorToFile, which prefixes the
			// application path.
			WriteLogFile(x_File, FormatLogEntry(x_Heading, x_Text), true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogMessageToFile(bool x_bLog, string x_File, string x_Heading, string x_Text)
		{
			if (x_bLog)
				LogMessageToFile(x_File, x_Heading, x_Text);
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
				// CreateText replaces any existing file, so the file holds only the latest error
				// written this way.
				using (System.IO.StreamWriter _Writer = System.IO.File.CreateText(FileUtils.AppPath() + x_LogFileName))
				{
					_Writer.Write(x_Description + Environment.NewLine);
					if (x_Ex != null)
					{
						_Writer.Write("Exception Message: " + Environment.NewLine);
						_Writer.Write(x_Ex.Message + Environment.NewLine);
						string _WebExceptionResponse = GetWebExceptionResponse(x_Ex);
						if ((_WebExceptionResponse != null)&&(_WebExceptionResponse.Length > 0))
						{
							_Writer.Write(Environment.NewLine + "Webserver's Error Response: " + Environment.NewLine);
							_Writer.Write(_WebExceptionResponse + Environment.NewLine + Environment.NewLine);
						}
						_Writer.Write("Stack Trace:" + Environment.NewLine);
						_Writer.Write(x_Ex.StackTrace + Environment.NewLine);
					}
					_Writer.Write("Application Version: " + GetAppVersion() + Environment.NewLine);
					// The 4 is passed through to ErrorHelper unchanged.
					_Writer.Write("Class/Method: " + ErrorHelper.GetCallerClassMethod(4));
					// The writer is closed when the block is left, also when a write throws.
					_Writer.Close();
				}
			}
			catch (Exception x_InwardEx)
			{
				// If HandleException is already running on this thread, its guard drops this
				// report.
				HandleException(x_InwardEx, "Can't log error to file " + "'" + x_LogFileName + "'" + " while(!) handling exception!", true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void LogErrorToFilePath(Exception x_ex, string x_sDescription, string x_LogFile)
		{
			// The entry begins with the same timestamp line as LogMessage, with "ERROR" as the
			// heading and the description as the text.
			StringBuilder _Text = new StringBuilder(FormatLogEntry("ERROR", x_sDescription));
			if (x_ex != null)
			{
				_Text.AppendLine(GetExceptionTypeString(x_ex) + x_ex.Message);
				string _WebExceptionResponse = GetWebExceptionResponse(x_ex);
				if (!string.IsNullOrEmpty(_WebExceptionResponse))
					_Text.AppendLine("Webserver's Error Response: " + _WebExceptionResponse);
				// ToString adds the type, message, inner exceptions and stack trace, so the
				// message appears twice in the entry.
				_Text.AppendLine(x_ex.ToString());
			}
			_Text.AppendLine("Application Version: " + GetAppVersion());
			WriteLogFile(x_LogFile, _Text.ToString(), true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetExceptionTypeString(Exception x_Ex)
		{
			string _sError = x_Ex.GetType().ToString();
			// A plain System.Exception gives an empty prefix; any other type, for example
			// System.IO.IOException, gives "System.IO.IOException: " followed by a newline, so the
			// message starts on its own line.
			_sError = ((_sError.Length > 0) && (string.Compare(_sError, "System.Exception") == 0) ? "" : _sError + ": " + Environment.NewLine);
			return _sError;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool HandleException(Exception x_Ex, string x_sDescription, bool HandleAsTopLevelHandler)
		{
			// Logs the error and reports it through ErrorMsg (error level 1 for a top-level error,
			// which the application shows, 0 otherwise). A thread abort is no error. An error
			// while handling an error is not handled again.
			if (x_Ex == null || IsThreadAbortException(x_Ex) || _InHandleException)
				return false;

			// Set before any logging so that a WriteLogFile failure inside LogErrorToFilePath
			// calls back here, sees the flag, returns false and ends the recursion.
			_InHandleException = true;
			try
			{
				if (IsExceptionFromType(x_Ex, typeof(OutOfMemoryException)))
					OutOfMemoryExceptionDetected = true;

				string _Message = (string.IsNullOrEmpty(x_sDescription) ? "" : x_sDescription + Environment.NewLine) + GetExceptionTypeString(x_Ex) + x_Ex.Message;
				Sys.Logging.Log.Error(_Message, x_Ex);
				// The order is logger, then file, then event; a throw from the logger skips the
				// later steps, and the finally block still clears the flag.
				LogErrorToFilePath(x_Ex, x_sDescription, Default.LogFile);
				Instance.OnErrorMsg(new ErrorMsgEventArgs(_Message, HandleAsTopLevelHandler ? 1 : 0));
				// True means the error was reported; the false above means it was ignored.
				return true;
			}
			finally
			{
				_InHandleException = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowError(string x_ErrorMsg, Form x_Owner = null)
		{
			// A null owner shows the box without an owner window.
			MessageBox.Show(x_Owner, x_ErrorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowError(string x_sDescr, Exception ex, Form x_Owner = null)
		{
			ShowError(x_sDescr + (ex == null ? "" : Environment.NewLine + GetExceptionTypeString(ex) + ex.Message), x_Owner);
		}

		/// <exclude />
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsApplicationException(Exception x_Ex)
		{
			return IsExceptionFromType(x_Ex, typeof(ApplicationException));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsExceptionFromType(Exception x_Ex, Type x_ExceptionType)
		{
			if (x_Ex != null)
			{
				// The recursion goes down InnerException; IsAssignableFrom also matches
				// subclasses, so asking for Exception matches any non-null exception.
				return x_ExceptionType.IsAssignableFrom(x_Ex.GetType()) || IsExceptionFromType(x_Ex.InnerException, x_ExceptionType);
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsSSLWinUpdateNeededException(Exception x_Ex)
		{
			// The secure channel could not be set up: the system lacks the TLS version the server
			// asks for.
			for (Exception _Ex = x_Ex; _Ex != null; _Ex = _Ex.InnerException)
			{
				// Tests the outer exception first and then each inner one; only the Status value
				// decides, not the message.
				var _WebEx = _Ex as System.Net.WebException;
				if (_WebEx != null && _WebEx.Status == System.Net.WebExceptionStatus.SecureChannelFailure)
					return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsThreadAbortException(Exception x_Ex)
		{
			return IsExceptionFromType(x_Ex, typeof(System.Threading.ThreadAbortException));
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
			// The search starts at the inner exception, so x_Ex itself is never returned even if
			// it has the requested type; the result is null when no inner exception matches.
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteLogFile(string x_sFile, string x_sContent, bool x_bAppend)
		{
			try
			{
				// FileUtils resolves the parent directory, which is created if missing before the
				// write.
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
				// Failures are reported with level 0 and do not reach the caller.
				HandleException(x_Ex, "Writing log file '" + x_sFile + "'", false);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteLogFile(string x_sFile, string x_sContent, bool x_bAppend, Encoding x_Encoding)
		{
			try
			{
				string _Directory = System.IO.Path.GetDirectoryName(x_sFile);
				// A bare file name has an empty directory part, so nothing is created and the file
				// goes to the current directory.
				if (!string.IsNullOrEmpty(_Directory) && !System.IO.Directory.Exists(_Directory))
				{
					System.IO.Directory.CreateDirectory(_Directory);
				}
				if (x_bAppend)
				{
					System.IO.File.AppendAllText(x_sFile, x_sContent, x_Encoding);
				}
				else
				{
					// WriteAllText replaces the file's contents; the given encoding applies in
					// both branches.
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
