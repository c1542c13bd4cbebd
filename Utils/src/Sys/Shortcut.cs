using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using System.IO;
using Alnono.XmlOpenO.DataModel.Settings;

namespace Utils.Sys
{
    /// <summary>
    /// Verknüpfung/Shortcup
    /// Nutzt zur Anlage AutoHotkey
    /// </summary>   
    public class Shortcut
    {
        public string Name;
        public string Target;
        public string Parameter;
        public const string ParameterPlaceholder = " -";

        public string IconSource;
        public int IconPosition;
        public const string IconPlaceholder = ", ";


        public void CreateShortcut()
        {
            // Icon location is "source, index", e.g. 'app.exe' and 2 give 'app.exe, 2'; without
            // IconSource no icon is passed.
            CreateShortcut(Name, Target, IconSource != null ? IconSource + IconPlaceholder + IconPosition : null, Parameter);
        }

        public static void CreateShortcut(string x_LinkName, string x_LinkTarget, string x_IconLocation, string x_Startparameter = null)       
        {
            try
            {
                // Plain concatenation: AhkDir must end with a separator to match l_ScriptName,
                // which is the path handed to the procedure.
                string l_LinkDir      = String.Format("{0}{1}.ahk", XmlSettings.Current.AhkDir, x_LinkName);
                string l_LinkName     = Path.Combine(XmlSettings.Current.AppDataDir, x_LinkName + ".lnk");
                string l_StartIn      = x_LinkTarget;
                // Directory of the target, used as working dir: 'C:\App\run.exe' gives 'C:\App'. A
                // target without a backslash throws here and is only logged.
                string l_PathOfTarget = x_LinkTarget.Substring(0, x_LinkTarget.Length - x_LinkTarget.Substring(x_LinkTarget.LastIndexOf("\\")).Length);
                string l_ScriptName   = Path.Combine(XmlSettings.Current.AhkDir, x_LinkName + ".ahk");
  
                string strText        =    "#NoTrayIcon" + Environment.NewLine;
                       strText       +=    "#Persistent" + Environment.NewLine;
                       strText       +=    "FileCreateShortcut ("
                                           + "\"" + x_LinkTarget.Replace("\"", "\"\"") + "\", "
                                           + "\"" + l_LinkName.Replace("\"", "\"\"") + "\", "
                                           + "\"" + l_PathOfTarget.Replace("\"", "\"\"") + "\" ";
                if (x_Startparameter != null)
                {
                           
                       strText       +=     ", \"" + x_Startparameter.Replace("\"", "\"\"") + "\", \"\"";        
                }
                // Arguments are positional, so without a start parameter two empty strings fill
                // the argument and description slots before the icon.
                if (x_IconLocation != null)
                {
                    if (x_Startparameter == null)
                        strText       +=     ",\"\", \"\"";
                    int l_IconSep = x_IconLocation.LastIndexOf(IconPlaceholder);
                    if (l_IconSep < 0)
                        strText       += ", \"" + x_IconLocation.Replace("\"", "\"\"") + "\"";
                    else
                        strText       += ", \"" + x_IconLocation.Substring(0, l_IconSep).Replace("\"", "\"\"") + "\", \"\", \""
                                         + x_IconLocation.Substring(l_IconSep + IconPlaceholder.Length).Trim().Replace("\"", "\"\"") + "\"";
                }
                strText               +=     ")" + Environment.NewLine;
                       strText       +=     "ExitApp";
        
                // Overwrites an existing script of the same name.
                File.WriteAllText(l_LinkDir, strText);
      
                // The database procedure is given only the script path.
                using (FbCommand l_Command = new FbCommand(@"EXECUTE PROCEDURE ""GRPC_EXECUTEEX"" @Text", XmlRepository.ConnectionProvider.Instance.ConnectionInstance))
                {
                    l_Command.Parameters.Add("Text", l_ScriptName);
                    l_Command.ExecuteNonQuery();                   
                }
            }
            catch (Exception ex) 
                { Logging.Log.Error(String.Format("Es Ist ein Fehler aufgetreten beim erstellen des Shortcuts '{0}'. Fehler='{1}'", x_LinkName, ex.Message)); }
        }

        /// <summary>
        /// Each shortcut catches and logs its own failure, so one bad entry does not stop the rest.
        /// </summary>
        public static void CreateShortcut(List<Shortcut> x_lstShortcuts)
        {
            foreach (Shortcut SC in x_lstShortcuts)
            {
                SC.CreateShortcut();
            } 
        }

        public Shortcut()
        {

        }
    }
}
