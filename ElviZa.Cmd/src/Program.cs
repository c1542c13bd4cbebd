using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml.Xsl;

namespace ElviZa.Cmd
{
    static class Program
    {
        /// <summary>
        /// Hauptapplikation. Doppelklick auf die generierte EXE-Datei führt dieses Programm aus.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // Running the program without arguments ends it at once and writes nothing.
                if (args == null || args.Length == 0) return;

                // Auslesen der Befehlsparameter
                string sCmd = GetValue(args, "-cmd:", true);         // [optional]
                string sXslt = GetValue(args, "-xslt:", true);       // [required]
                string sInFileName = GetValue(args, "-in:", true);   // [required]
                string sOutFileName = GetValue(args, "-out:", true); // [required]
                string sErrFileName = GetValue(args, "-error:", true); // [optional]

                // Abbruch, falls Parameter fehlen
                if (string.IsNullOrEmpty(sXslt) || string.IsNullOrEmpty(sInFileName) || string.IsNullOrEmpty(sOutFileName))
                {
                    Application.Exit();
                    return;
                }

                Program.Transform(sXslt, sInFileName, sOutFileName);
            }
            catch (Exception x_ex)
            {
                Environment.ExitCode = 1;
                string sErrFile = GetValue(args, "-error:", true);
                if (!string.IsNullOrEmpty(sErrFile))
                    WritePlainTextFile(sErrFile, x_ex.ToString(), false, null);
            }
        }

        /// <summary>
        /// Auslesen der Befehlsparameter
        /// </summary>
        /// <param name="args">Eingabeargumente aus der Main-Methode</param>
        /// <param name="x_Key">Schlüsselwort vor dem Wert</param>
        /// <param name="x_bRemoveQuotes">If true, alle Anführungszeichen werden aus dem Rückgabewert entfernt.</param>
        private static string GetValue(string[] args, string x_Key, bool x_bRemoveQuotes)
        {
            foreach (string sTemp in args)
            {
                // The first argument that starts with the key wins, so a repeated key uses its
                // first occurrence. The match is case-sensitive, so "-IN:" is not found.
                if (sTemp.StartsWith(x_Key))
                {
                    // A bare key such as "-xslt:" yields an empty string, which Main treats the
                    // same as a missing argument.
                    if (sTemp.Length <= x_Key.Length)
                        return "";

                    string sTemp1 = sTemp.Substring(x_Key.Length);

                    // This removes quotes anywhere in the value, not only at the ends. For
                    // example, -in:"a b.xml" becomes a b.xml.
                    if (x_bRemoveQuotes)
                        sTemp1 = sTemp1.Replace("\"", "");

                    return sTemp1;
                }
            }
            // An absent key returns an empty string, never null.
            return "";
        }

        /// <summary>
        /// Transformiert eine XML-Datei in eine andere mit Hilfe einer XSLT-Datei.
        /// </summary>
        /// <param name="x_XsltFile">Dateiname der XSLT-Datei, z. B. Export.xslt</param>
        /// <param name="x_SourceXmlFile">Dateiname der XML-Eingabedatei, z. B. Source.xml</param>
        /// <param name="x_Outfile">Dateiname der XML-Ausgabedatei, z. B. Result.xml</param>
        public static void Transform(string x_XsltFile, string x_SourceXmlFile, string x_Outfile)
        {
            XslCompiledTransform XsltTransform = new XslCompiledTransform();
            // The stylesheet must compile before any output file is created.
            XsltTransform.Load(x_XsltFile);
            XsltTransform.Transform(x_SourceXmlFile, x_Outfile);
        }

        /// <summary>
        /// Erzeugt eine Textdatei und schreibt einen Text hinein
        /// </summary>
        /// <param name="x_sFile">Dateiname</param>
        /// <param name="x_sContent">Inhalt der Textdatei</param>
        /// <param name="x_bAppend">If true, then the content will be appended to the end of the file. If false and the file exist, its content will be replaced by x_sContent</param>
        /// <param name="x_Encoding">Dateikodierung</param>
        public static bool WritePlainTextFile(string x_sFile, string x_sContent, bool x_bAppend, Encoding x_Encoding)
        {
            try
            {
                // An empty file name is the only case that returns false.
                if (string.IsNullOrEmpty(x_sFile)) return false;

                // With append false, any existing file is removed first, so the new content
                // replaces it entirely.
                if (x_bAppend == false)
                {
                    if (File.Exists(x_sFile))
                        File.Delete(x_sFile);
                }
                StreamWriter oStreamWriter = null;
                // A null encoding falls back to the StreamWriter default, which is UTF-8 without a
                // byte order mark.
                if (x_Encoding != null)
                    oStreamWriter = new StreamWriter(x_sFile, x_bAppend, x_Encoding);
                else
                    oStreamWriter = new StreamWriter(x_sFile, x_bAppend);
                try
                {
                    oStreamWriter.Write(x_sContent);
                }
                finally
                {
                    oStreamWriter.Close();
                }
                return true;
            }
            catch (Exception x_ex)
            {
                // Every failure reaches the caller as an IOException that names the file, with the
                // cause as its inner exception.
                throw new IOException(string.Format("Error while writing file '{0}'.", x_sFile), x_ex);
            }
        }
    }
}
