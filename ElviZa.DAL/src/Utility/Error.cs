using System;
using System.Diagnostics;
using System.Text;


namespace ElviZa.DAL.Utility
{
	/// <summary>
	/// The main task of this class is to provide a single place where exception
	/// are handled.
	/// 
	/// Since it is possible to handle exceptions in multiple places it is crucial
	/// to have a single instance where errors are handled in the standard fasion.
	/// </summary>
	internal class Error
	{
		/// <summary>
		/// Writes the exception's ToString(), with type, message, stack and inner exceptions, to
		/// Trace. Returns false only for a null exception.
		/// </summary>
		public static bool HandleException(Exception x_Ex, string x_sDescription, bool HandleAsTopLevelHandler)
		{
			if (x_Ex == null) { return false; }
            Trace.Write(x_Ex.ToString());
			return true;
		}


		public static string GetStackDescription()
		{
			// The captured stack also includes this method's own frame.
			return GetStackDescription(new System.Diagnostics.StackTrace());
		}

		public static string GetStackDescription(StackTrace stack)
		{
			// Frames from the data access adapters are skipped. Collection stops at the first
			// Windows Forms frame, so only frames above the UI message loop are kept.
			string[] asStacks = stack.ToString().Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
			StringBuilder Result = new StringBuilder();

			string sFirstLine = "";
			foreach (string stackLine in asStacks)
			{
				if (!String.IsNullOrEmpty(stackLine))
				{
					if (!(stackLine.Contains(" ElviZa.DAL.DatabaseSpecific.DataAccessAdapter.") || 
						stackLine.Contains(" SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase.")))
					{
						if (stackLine.Contains(" System.Windows.Forms."))
						{
							// Stop here if Win forms are displayed.
							break;
						}
						Result.AppendLine(stackLine);
					
						if (String.IsNullOrEmpty(sFirstLine))
						{
							sFirstLine = stackLine;
						}
					}
				}
			}
				
			return Result.ToString();
		}
    }
}
