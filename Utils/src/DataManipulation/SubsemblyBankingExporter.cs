/*
 * Runs an external SubsemblyBanking console program to export account lists or account statements
 * from a banking file. The constructor resolves the program path from configuration and checks
 * that both the program and the banking file exist. Each export method builds a command line,
 * quoting and escaping every caller-supplied value, and hands it to the private Export. Export
 * runs the program without a window, waits for it to finish, and turns a positive exit code into
 * an exception carrying a resource text.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace Utils.DataManipulation
{
    public class SubsemblyBankingExporter
    {
        public enum ExportFormat
        {
            MT940,
            SUPA
        }

        private string _BankingFile;
        private string _BankingPassword;
        private string _SubsemblyBankingPath;

        public SubsemblyBankingExporter(string x_BankingFile, string x_BankingPassword)
        {
            _BankingFile = x_BankingFile;
            _BankingPassword = x_BankingPassword;
            // The app setting TransferSubsemblyBanking must exist; any %APPDIRECTORY% in it is
            // replaced with the application base directory.
            _SubsemblyBankingPath = GetResolvedSubsemblyBankingPath();

            if (!File.Exists(_SubsemblyBankingPath))
                throw new ConfigurationErrorsException("SubsemblyBanking not found! (" + _SubsemblyBankingPath + ")");
            if (!File.Exists(_BankingFile))
                throw new FileNotFoundException("BankingFile not found! (" + _BankingFile + ")");
        }

        public void ExportAccountList(string x_OutputFile)
        {
            string arguments = "-f \"" + EscapeArgument(_BankingFile) + "\" -o accounts -i \"" + EscapeArgument(x_OutputFile) + "\"";
            // The password argument is added only when a password was given; an empty string still
            // adds -p with an empty value.
            if (_BankingPassword != null)
            {
                arguments += " -p \"" + EscapeArgument(_BankingPassword) + "\"";
            }
            Export(arguments);
        }

        public void Export(string x_BankAccountNumber, string x_BankCode, ExportFormat x_Format, DateTime x_From, DateTime? x_To, string x_OutputFile, bool x_Sync)
        {
            string arguments = "-f \"" + EscapeArgument(_BankingFile) + "\" -o \"" + EscapeArgument(x_OutputFile) + "\" -a \"" + EscapeArgument(x_BankAccountNumber) + "\" -b \"" + EscapeArgument(x_BankCode) + "\" -t ";

            switch (x_Format)
            {
                case ExportFormat.MT940:
                    arguments += "mt940";
                    break;
                case ExportFormat.SUPA:
                    arguments += "supa";
                    break;
            }

            // Both dates use the pattern dd.MM.yyyyTHH:mm:ss, and -until is added only when x_To
            // has a value.
            arguments += " -s " + (x_Sync ? "yes" : "no") + " -from \"" + x_From.ToString("dd.MM.yyyyTHH:mm:ss") + "\"";

            if (x_To != null)
            {
                arguments += " -until " + x_To.Value.ToString("dd.MM.yyyyTHH:mm:ss");
            }

            if (_BankingPassword != null)
            {
                arguments += " -p \"" + EscapeArgument(_BankingPassword) + "\"";
            }
            Export(arguments);
        }

        private static string EscapeArgument(string x_Value)
        {
            if (x_Value == null)
                return "";

            // Applies Windows command-line quoting rules. Backslashes before a quote are doubled
            // and the quote gets its own backslash, so x\"y becomes x\\\"y. A trailing run of
            // backslashes is doubled so it cannot escape the closing quote, so C:\dir\ becomes
            // C:\dir\\.
            string escaped = Regex.Replace(x_Value, @"(\\*)""", @"$1$1\""");
            return Regex.Replace(escaped, @"(\\+)$", @"$1$1");
        }

        private void Export(string x_Arguments)
        {
            //Path to console program
            string sProgramPath = _SubsemblyBankingPath;

            //Create process
            using (Process pProcess = new Process())
            {
                //Path and file name of the program to run
                pProcess.StartInfo.FileName = sProgramPath;

                //Parameters to pass to the program
                pProcess.StartInfo.Arguments = x_Arguments;

                // UseShellExecute must be false to start the executable directly and for
                // CreateNoWindow to take effect; output is not redirected, so nothing is captured.
                pProcess.StartInfo.UseShellExecute = false;
                pProcess.StartInfo.RedirectStandardOutput = false;
                pProcess.StartInfo.RedirectStandardError = false;
                pProcess.StartInfo.CreateNoWindow = true;

                //Start the process
                pProcess.Start();

                //Wait for process to finish
                pProcess.WaitForExit();

                // Only positive exit codes count as failures; zero and negative codes return
                // normally.
                if (pProcess.ExitCode > 0)
                {
                    throw new Exception("There was an uncatched exception in SubsemblyBanking!\r\n" + GetErrorTextFromSubsemblyBankingExitCode(pProcess.ExitCode));
                }
            }
        }

        private static string GetErrorTextFromSubsemblyBankingExitCode(int x_ExitCode)
        {
            // Resource keys are the exit codes as decimal strings; a code with no entry falls back
            // to a generic text.
            string tmpText = Resources.SubsemblyBankingResults.ResourceManager.GetString(x_ExitCode.ToString());
            if (tmpText != null)
                return x_ExitCode + ": " + tmpText;
            else
                return x_ExitCode + ": Unkown error";
        }

        private static string GetResolvedSubsemblyBankingPath()
        {
            return ConfigurationManager.AppSettings["TransferSubsemblyBanking"].Replace("%APPDIRECTORY%", AppDomain.CurrentDomain.BaseDirectory);
        }

        public string SubsemblyBankingPath
        {
            get
            {
                return _SubsemblyBankingPath;
            }
            set
            {
                // Setting the path here skips the existence check done in the constructor.
                _SubsemblyBankingPath = value;
            }
        }

        /// <summary>
        /// MT940 maps to sta and SUPA to xml; any other value falls back to sta.
        /// </summary>
        public static string GetFileExtensionFromExportFormat(ExportFormat x_Format)
        {
            switch (x_Format)
            {
                case ExportFormat.MT940:
                    return "sta";
                case ExportFormat.SUPA:
                    return "xml";
                default:
                    return "sta";
            }
        }
    }
}
