/*
 * Holds the paths of the stock-item log files and a trace switch for assignment logging. The paths
 * are filled once by Init, which creates a Log folder under the application path. Init runs
 * lazily, from the constructor or from any path getter, whichever comes first.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace ElviZa.DAL.Utility {
	/// <summary>
	/// Summary description for TraceUtility.
	/// </summary>
	internal class TraceUtility {
		/// <summary>
		/// The switch level is read from the application's configured switch named
		/// "StockItemAssignments".
		/// </summary>
		public static TraceSwitch TraceStockItemAssignments	= new TraceSwitch("StockItemAssignments", "StockItemAssignments");
				
		private static string		_LogFileStockItemAssignments = "";
		private static	bool		_InitDone = false;
		private static string		_LogFileStockItemAssignmentDetails = "";
		private static string		_LogFileStockItemStockChanges = "";
		private static string		_LogFileStockItemStockChangesDetails = "";

		public TraceUtility() {
			Init();
		}

		private static void Init() {
			try {
				if (_InitDone) return;
				// The flag is set before the work, so a failure inside Init is handled once and
				// never retried. After a failure, any path that was not yet assigned stays "".
				_InitDone = true;
				string sLogDir = Path.Combine(FileUtility.AppPath(), "Log");
				if (!Directory.Exists(sLogDir)) {
					Directory.CreateDirectory(sLogDir);
				}
				TraceUtility.LogFileStockItemAssignments = Path.Combine(sLogDir, "StockItemAssignments_DAL.log");
				TraceUtility.LogFileStockItemAssignmentDetails = Path.Combine(sLogDir, "StockItemAssignmentDetails_DAL.log");
				TraceUtility.LogFileStockItemStockChanges = Path.Combine(sLogDir, "StockItemStockChanges_DAL.log");
				TraceUtility.LogFileStockItemStockChangesDetails = Path.Combine(sLogDir, "StockItemStockChangesDetails_DAL.log");
			}catch(Exception x) {
				// Exceptions are handed to Error.HandleException instead of escaping, so the
				// getters do not throw because of Init.
				Error.HandleException(x, "", true);
			}
		}

		public static string LogFileStockItemAssignments {
			get {
				Init();
				return TraceUtility._LogFileStockItemAssignments;
			}
			// Setters do not run Init. A path set before the first getter or constructor call is
			// overwritten when Init first runs, so only values set after that point stick.
			set {
				TraceUtility._LogFileStockItemAssignments = value;
			}
		}

		public static string LogFileStockItemAssignmentDetails {
			get {
				Init();
				return TraceUtility._LogFileStockItemAssignmentDetails;
			}
			set {
				TraceUtility._LogFileStockItemAssignmentDetails = value;
			}
		}

		public static string LogFileStockItemStockChanges {
			get {
				Init();
				return TraceUtility._LogFileStockItemStockChanges;
			}
			set {
				TraceUtility._LogFileStockItemStockChanges = value;
			}
		}

		public static string LogFileStockItemStockChangesDetails {
			get {
				Init();
				return TraceUtility._LogFileStockItemStockChangesDetails;
			}
			set {
				TraceUtility._LogFileStockItemStockChangesDetails = value;
			}
		}
		
	}
}
