/*
 * Writes plain-text diagnostics: a filter's predicates dumped to a given file, and conditional or
 * scheduled-task messages appended to files in the application's startup folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
  public class LogHelper
  {
    public static void LogFilterToFile(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket x_Filter, string x_Heading, string x_FilePath)
    {
      // The single-argument StreamWriter overwrites any existing file, so each call leaves only
      // the latest filter dump.
      using (StreamWriter sw = new StreamWriter(x_FilePath))
      {
        sw.WriteLine(x_Heading + ":");
        for (int i = 0; i < x_Filter.PredicateExpression.Count; i++)
        {
          // Log all predicates
          sw.WriteLine("[{0}] {1}", i, x_Filter.PredicateExpression[i].ToString());
        }

        sw.WriteLine("############");
      }
    }

    public static void LogMessage(bool x_Condition, string sFilename, string x_Heading, string x_Message)
    {
      if (x_Condition == true)
      {

        string startupPath;
        startupPath = Application.StartupPath;

        // Append mode true lets repeated calls add a new block separated by the hash line, instead
        // of replacing earlier entries.
        using (StreamWriter sw = new System.IO.StreamWriter(startupPath + "\\" + sFilename, true))
        {
          sw.WriteLine(x_Heading + " :");
          sw.WriteLine(x_Message);
          sw.WriteLine("######################################################################");
        }
      }
    }

    public static void LogTaskExecute(string x_Log)
    {
      string startupPath;
      startupPath = Application.StartupPath;
      using (StreamWriter sw = new System.IO.StreamWriter(startupPath + "\\" + "Schedule.log", true))
      {
        // The "G" format uses the current culture's short date and long time pattern.
        sw.WriteLine("*" + DateTime.Now.ToString("G") + "*:Task run via schedule: " + x_Log);
      }
    }
  }
}
