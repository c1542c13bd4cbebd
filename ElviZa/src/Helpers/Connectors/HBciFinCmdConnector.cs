/*
 * Drives a command-line banking backend and its admin tool as hidden child processes, and turns
 * their output into payment records or files. Executable paths come from the account's
 * HbciBankAccountSetting when it is set, otherwise from application settings. ImportPayments picks
 * one of three routes from system settings. The two MT940 routes pass the backend's standard
 * output to SaveMT940Payments, and the CSV route writes it to a file in the account's download
 * folder. GetLastSyncDate supplies the start date when none is given, and each import route ends
 * by saving the current time as sync date when asked, even after a failure. Process failures go to
 * Errors.log through Log and, when status is posted, to a background-task entry;
 * SendApprovedPayments writes approved outgoing payments as a pain.001 file and marks them
 * completed.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using System.Diagnostics;
using System.IO;
using Utils.Sys;
using Utils.DataManipulation;
using ElviZa.DAL.HelperClasses;
using System.Windows.Forms;
using ElviZa;
using ElviZa.Properties;
using System.Text.RegularExpressions;
using Utils;
using ElviZa.Helpers;
using ElviZa.BLL.Managers;

#endregion Using

namespace ElviZa.Helpers.Connectors {
    /// <summary>
    /// HBci FinCmd Connector.
    /// </summary>
    public class HBciFinCmdConnector {
        #region Members

        /// <summary>
        /// Account settings behind Settings. When this is null the path properties fall back to
        /// application settings, but the import, sync-date and send methods read its members
        /// directly, so it must be set before they run.
        /// </summary>
        protected HbciBankAccountSetting _Settings;
        bool _LogHbci;
        /// <summary>
        /// Chooses /TRACE=1 or /TRACE=0 in every backend argument string the import methods build.
        /// </summary>
        bool _TraceHbci;

		public const string BankingAppName = "Subsembly Banking";
		/// <summary>
		/// Cache of the backend path shared by all instances. The static constructor fills it
		/// first, and SubsemblyBankingPathResolved refills it.
		/// </summary>
		static string _SubsemblyBankingPathResolved;

		#endregion Members

		#region Constructor

		/// <summary>
		/// Leaves Settings and EbaySessionMgr null. In that state only the path properties give
		/// results, each through its application-setting fallback.
		/// </summary>
		public HBciFinCmdConnector() {
		}

		/// <summary>
		/// Runs the parameterless constructor first, then stores the session manager and the
		/// account settings; the settings reach _Settings through the Settings setter.
		/// </summary>
		public HBciFinCmdConnector(
			HbciBankAccountSetting x_Settings,
            EbaySessionManager x_EbaySessionManager) : this() {

            this.EbaySessionMgr = x_EbaySessionManager;
            this.Settings = x_Settings;
		}

		#endregion Constructor

		#region Helper methods / Properties

		public EbaySessionManager EbaySessionMgr {
            get;
            set;
        }

        /// <summary>
        /// Plain wrapper over _Settings with no checks. Assigning null switches the path properties
        /// back to their application-setting fallbacks.
        /// </summary>
        public HbciBankAccountSetting Settings {
            get {
                return this._Settings;
            }
            set {
                this._Settings = value;
            }
        }

        /// <summary>
        /// Uses the application setting FinToolsData only when there are no account settings.
        /// Otherwise the account's own resolved path is returned even when it is empty, and
        /// ImportPaymentsViaMT940 then leaves out /FinToolsDataPath.
        /// </summary>
        public string FinToolsDataPathResolved {
            get {
                if (_Settings == null) {
                    return ElviZa.Properties.Settings.Default.FinToolsData;
                }
                return _Settings.FinToolsDataPathResolved;
            }
        }

        /// <summary>
        /// Always the application-wide backend path, whatever the account settings say; it is the
        /// same value FinCmdPathResolved falls back to.
        /// </summary>
        public string DefaultFinCmdPath {
            get {
                return ElviZa.Properties.Settings.Default.SubsemblyBankingBackend;
            }
        }

        /// <summary>
        /// The account's FinCmdFilename wins when it is set. With no settings or an empty name the
        /// application-wide backend path is used instead. Example: FinCmdFilename D:\Tools\cmd.exe
        /// is returned as is, while an empty name returns the setting.
        /// </summary>
        public string FinCmdPathResolved {
            get {
                if (_Settings == null || string.IsNullOrEmpty(this._Settings.FinCmdFilename)) {
                    return ElviZa.Properties.Settings.Default.SubsemblyBankingBackend;
                } else {
                    return _Settings.FinCmdFilename;
                }
            }
        }

        /// <summary>
        /// Returns full path to Subsembly Banking Backend.
        /// </summary>
        public static string SubsemblyBankingPathResolved {
            get {
                /* We saw a case where the resolving only worked on the second call during runtime.
                 * Probably due to some exception being thrown.
                 * For now, we're retrying in error case... */
				try {
                    // On first success ?? stores and returns the resolved path. Later calls return
                    // the cached value without resolving again, even if the application setting
                    // has changed since.
                    return _SubsemblyBankingPathResolved ?? (_SubsemblyBankingPathResolved = GetSubsemblyBankingPathResolved());
				}
                catch {
                    // Retry path: resolves again and overwrites the cache; an exception thrown
                    // this time reaches the caller.
                    return _SubsemblyBankingPathResolved = GetSubsemblyBankingPathResolved();
                }
			}
        }

        /// <summary>
        /// The single place that decides how the backend path is found. It delegates to
        /// GetSubsemblyBankingPathByExtension, which only reads the application setting.
        /// </summary>
        static string GetSubsemblyBankingPathResolved() {
            return GetSubsemblyBankingPathByExtension();
        }

        /// <summary>
        /// Returns full path to the FinAdmin tool.
        /// </summary>
        public string FinAdminPathResolved {
            // The admin tool is looked for in the directory of the backend executable:
            // EmbeddedFinAdmin is joined to that directory. Example: backend D:\Tools\cmd.exe and
            // EmbeddedFinAdmin admin.exe give D:\Tools\admin.exe. A backend path without a
            // directory part gives the bare tool name, which is relative.
            get {
                if (_Settings == null || string.IsNullOrEmpty(this._Settings.FinCmdFilename)) {
                    return Path.Combine(
                        Path.GetDirectoryName(ElviZa.Properties.Settings.Default.SubsemblyBankingBackend),
                        ElviZa.Properties.Settings.Default.EmbeddedFinAdmin);
                } else {
                    return Path.Combine(
                        Path.GetDirectoryName(_Settings.FinCmdFilename),
                        ElviZa.Properties.Settings.Default.EmbeddedFinAdmin);
                }
            }
        }

        /// <summary>
        /// Case-insensitive suffix test over three endings. Example: Home.MT940HIB gives true and
        /// Home.csv gives false. A null name throws, because EndsWith is called on it.
        /// </summary>
        public static bool IsFinCmdProfile(string x_ProfileName) {
            return
                x_ProfileName.EndsWith(".mt940", StringComparison.CurrentCultureIgnoreCase)
                || x_ProfileName.EndsWith(".mt940hib", StringComparison.CurrentCultureIgnoreCase)
                || x_ProfileName.EndsWith(".processor", StringComparison.CurrentCultureIgnoreCase);
        }
        #endregion Helper methods / Properties

        #region Fin_Cmd

        /// <summary>
        /// Asks the admin tool for its profiles and keeps the names that IsFinCmdProfile accepts.
        /// Returns null when the tool file is missing or anything throws, and an empty list when
        /// the tool prints no matching name.
        /// </summary>
        public List<string> GetFinCmdProfiles() {

            if (!File.Exists(FinAdminPathResolved)) {

                return null;
            }

            var _PInfo = new ProcessStartInfo();
            _PInfo.UseShellExecute = false;
            _PInfo.WindowStyle = ProcessWindowStyle.Hidden;
            _PInfo.CreateNoWindow = true;
            _PInfo.FileName = FinAdminPathResolved;
            // Only stdout is redirected. The loop below reads it to the end, so the loop finishes
            // once the tool closes its output.
            _PInfo.RedirectStandardOutput = true;

            _PInfo.Arguments = "/xml /session=io";

            bool x_Success = false;
            int x_ExitCode = -1;
            try {
                using (Process p = Process.Start(_PInfo)) {

                var y_Profiles = new List<string>();

                var y_Line = p.StandardOutput.ReadLine();

                // Each output line is searched on its own, so a profile name is found only when
                // its start and end tags sit on the same line.
                while (y_Line != null) {
                    var y_Profile = ExtractProfileNameFromFinAdminXml(y_Line);

                    if (y_Profile != null && IsFinCmdProfile(y_Profile)) y_Profiles.Add(y_Profile);

                    y_Line = p.StandardOutput.ReadLine();
                }

                // The exit code is read after the output is drained but does not change the
                // result: a non-zero exit still returns the collected names.
                p.WaitForExit();
                x_ExitCode = p.ExitCode;

                // Set before returning so the finally block skips its log entry; the using block
                // disposes the process on the way out.
                x_Success = true;
                return y_Profiles;
                }
            } catch (Exception ex) {
                SystemMonitor.OperationError("GetFinCmdProfiles() " + ex.Message, ex, true);
            } finally {
                // Writes a failure entry with the command line and the exit code. The exit code
                // stays -1 when the start or the reading threw before the process ended.
                if (!x_Success) {
                    Log(FinAdminPathResolved + " " + _PInfo.Arguments, "ExitCode: " + x_ExitCode);
                }
            }
            return null;
        }

        /// <summary>
        /// A plain string search, not an XML parse. It returns the text between the first start tag
        /// and the next end tag after it. Example: a line holding the start tag, Home.mt940 and the
        /// end tag gives Home.mt940. Returns null when the start tag is absent.
        /// </summary>
        private string ExtractProfileNameFromFinAdminXml(string x_Xml) {
            // <text name="Name">InternetSubsembly</text>

            const string y_StartDelimeter = "<text name=\"Name\">";
            const string y_EndDelimeter = "</text>";

            int y_ProfIndex = x_Xml.IndexOf(y_StartDelimeter);

            string y_ResultProfile = null;
            if (y_ProfIndex >= 0) {

                var y_Index1 = y_ProfIndex + y_StartDelimeter.Length;

                var y_Index2 = x_Xml.IndexOf(y_EndDelimeter, y_Index1);

                // Strictly greater: an empty element gives null rather than an empty string, and
                // so does a line where no end tag follows.
                if (y_Index2 > y_Index1) {
                    y_ResultProfile = x_Xml.Substring(y_Index1, y_Index2 - y_Index1);
                }
            }

            return y_ResultProfile;
        }

        /// <summary>
        /// Starts the admin tool with the same arguments as GetFinCmdProfiles, but without
        /// redirecting its output. Returns true once the start succeeds, whatever the exit code.
        /// Returns false only when starting or waiting throws, for example when no file exists at
        /// FinAdminPathResolved.
        /// </summary>
        public bool StartFinAdmin(bool x_WaitForExit) {

            var _PInfo = new ProcessStartInfo();
            _PInfo.UseShellExecute = false;
            _PInfo.WindowStyle = ProcessWindowStyle.Hidden;
            _PInfo.CreateNoWindow = true;
            _PInfo.FileName = FinAdminPathResolved;
            _PInfo.Arguments = "/xml /session=io";

            bool x_Success = false;
            int x_ExitCode = -1;
            try {
                Process p = Process.Start(_PInfo);
                // Without waiting the method returns right after the start, and the exit code
                // stays -1; that value shows only in a failure log entry.
                if (x_WaitForExit) {
                    p.WaitForExit();
                    x_ExitCode = p.ExitCode;
                }
                x_Success = true;
                return true;
            } catch (Exception ex) {
                SystemMonitor.OperationError("StartFinAdmin() " + ex.Message, ex, true);
            } finally {
                if (!x_Success) {
                    Log(FinAdminPathResolved + " " + _PInfo.Arguments, "ExitCode: " + x_ExitCode);
                }
            }
            return false;
        }

        /// <summary>
        /// Calls app to retrieve data.
        /// </summary>
        public void RetrieveData(
            string x_ProfileName,
            string x_BankAccountNr,
            string x_Pin,
            DateTime? x_FromDate) {

            // Each switch is added only when its value is non-empty. Example: account 123 with PIN
            // 999 gives /BankAccountNr=123 /Pin=999, while a PIN alone gives a string with a
            // leading space.
            string y_Arguments = "";
            if (!string.IsNullOrEmpty(x_BankAccountNr)) y_Arguments += "/BankAccountNr=" + x_BankAccountNr;
            if (!string.IsNullOrEmpty(x_Pin)) y_Arguments += " /Pin=" + x_Pin;

            var _PInfo = new ProcessStartInfo();
            _PInfo.UseShellExecute = false;
            _PInfo.WindowStyle = ProcessWindowStyle.Hidden;
            _PInfo.CreateNoWindow = true;
            _PInfo.FileName = FinCmdPathResolved;
            _PInfo.Arguments = y_Arguments;

            int x_ExitCode = -1;
            bool x_Success = false;
            try {
                // Blocks until the backend exits; its output is neither redirected nor read.
                // Success here only means the process ran, whatever its exit code, so the log
                // entry below appears only after an exception.
                Process p = Process.Start(_PInfo);
                p.WaitForExit();

                x_ExitCode = p.ExitCode;
                x_Success = true;
            } catch (Exception ex) {
                SystemMonitor.OperationError("retrievedata() " + ex.Message, ex, true);
            } finally {
                if (!x_Success) {
                    Log(FinCmdPathResolved, "ExitCode: " + x_ExitCode);
                }
            }
        }

        #endregion Fin_Cmd

        #region ImportPayments

        /// <summary>
        /// Imports payments from backend.
        /// </summary>
        public int ImportPayments(
            HbciBankAccountSetting x_Settings,
            DateTime? x_FromDate,
            bool x_SaveLastSyncDate,
            StatusPublisherHelper x_StatusPublisherHelper) {

            // The ImportViaSubsemblyBankingMT940 setting is checked first, so when both MT940
            // settings are on, ImportSubsemblyBankingPaymentsViaMT940 runs. With neither set, the
            // CSV route is taken.
            if (SystemSettings.Default.ImportViaSubsemblyBankingMT940) {
                return ImportSubsemblyBankingPaymentsViaMT940(
                    x_Settings,
                    x_FromDate,
                    x_SaveLastSyncDate,
                    x_StatusPublisherHelper);

            } else if (SystemSettings.Default.ImportViaFinCmdMT940) {
                return ImportPaymentsViaMT940(
                    x_Settings,
                    x_FromDate,
                    x_SaveLastSyncDate,
                    x_StatusPublisherHelper);

            } else {
                return ImportPaymentsViaCsvFormat(
                    x_Settings,
                    x_FromDate,
                    x_SaveLastSyncDate,
                    x_StatusPublisherHelper);
            }
        }

        /// <summary>
        /// Imports payments from backend via MT940.
        /// </summary>
        public int ImportPaymentsViaMT940(
            HbciBankAccountSetting x_Settings,
            DateTime? x_FromDate,
            bool x_SaveLastSyncDate,
            StatusPublisherHelper x_StatusPublisherHelper) {
            // Count of newly saved payments. It is returned even after a failure, and is then
            // whatever SaveMT940Payments reached, or 0.
            int x_RetrievedPayments = 0;

            // Only accounts of type FinCmd import; the type string is compared with the enum entry
            // name. Other accounts return 0 without starting a process or touching the sync date.
            if (x_Settings.Type != HbciBankAccountSetting.GetEnumEntryName(HbciBankAccountSetting.AccountType.FinCmd)) {
                return 0;
            }

            // Setting values are inserted without quotes, and the switches are separated by single
            // spaces; only /FinToolsDataPath below is wrapped in quotes.
            String x_Arguments =
                "/PRINTBAL=0 " +
                "/TAN=1 " +
                "/FORCE=0 " +
                "/TRACE=" + (_TraceHbci ? "1 " : "0 ") +
                "/PIN=" + _Settings.Pin + " " +
                "/TAN=" + "RET_HBCI_TAN_QUERY" + " " +
                "/PROFILE=" + _Settings.ProfileName + " " +
                "/BANK=" + _Settings.BankId + " " +
                "/USER=" + _Settings.UserId + " " +
                "/BID=0 " +
                "/CUSTOM_ID=0 ";

            // With no date given, the start is the calendar day of GetLastSyncDate. A last sync at
            // 14:30 becomes 00:00 of that day, so that whole day is requested again.
            var y_FromDate = x_FromDate;
            if (x_FromDate == null) {
                y_FromDate = GetLastSyncDate().Date;
            }

            if (!String.IsNullOrEmpty(FinToolsDataPathResolved)) {
                x_Arguments += " /FinToolsDataPath=\"" +
                    FinToolsDataPathResolved +
                    "\"";
            }

            // y_FromDate is never null here. It is MinValue when GetLastSyncDate found nothing,
            // and then no /FROMDATE is sent at all.
            if ((y_FromDate != null) && (y_FromDate != DateTime.MinValue)) {
                x_Arguments += " /FROMDATE=" + y_FromDate.Value.ToString("yyyy-MM-dd");
            }

            // Defaults are written back into the settings object, so they stay set for later calls
            // on it.
            if (String.IsNullOrEmpty(_Settings.ImportProfile)) {
                _Settings.ImportProfile = ElviZa.Properties.Settings.Default.HbciProcessorDefaultProfile;
            }

            if (String.IsNullOrEmpty(_Settings.ImportConversionPath)) {
                _Settings.ImportConversionPath = ElviZa.Properties.Settings.Default.HbciProcessorDefaultProfile;
            }

            x_Arguments +=
                " /IMPORTPROFILE=" + _Settings.ImportProfile +
                " /CONVPATH=" + _Settings.ImportConversionPath;

            // Fixed import switches, the same on every run; the converted data is taken from the
            // process's standard output below.
            x_Arguments +=
                " /IMPORTFILE=__screen__" +
                " /IMPORTCHECKDATA=" +
                " /IMPORTDIR=." +
                " /MSG_FILENAME=hbcitransaction.log";

            var x_PInfo = new ProcessStartInfo();
            x_PInfo.UseShellExecute = false;
            x_PInfo.WindowStyle = ProcessWindowStyle.Hidden;
            x_PInfo.CreateNoWindow = true;
            x_PInfo.RedirectStandardOutput = true;
            x_PInfo.RedirectStandardError = true;
            // This route starts the application-wide backend path, not FinCmdPathResolved, so an
            // account's own FinCmdFilename is not used here.
            x_PInfo.FileName = ElviZa.Properties.Settings.Default.SubsemblyBankingBackend;
            x_PInfo.Arguments = x_Arguments;

            bool x_Success = false;
            int x_ExitCode = -1;
            String x_Error = "";
            try {
                using (Process x_Process = Process.Start(x_PInfo)) {
                // stderr is drained asynchronously while stdout is read synchronously, so neither
                // pipe fills up and stalls the child; .Result then waits for the stderr text.
                var x_ErrorTask = x_Process.StandardError.ReadToEndAsync();
                string sOutput = x_Process.StandardOutput.ReadToEnd();
                string sError = x_ErrorTask.Result;
                // Both streams are at their end by now, so this wait only collects the exit.
                x_Process.WaitForExit();

                // The output is parsed regardless of the exit code or any stderr text, so a
                // partial output still yields the lines it contains.
                x_RetrievedPayments = SaveMT940Payments(x_Settings, sOutput, sError, x_StatusPublisherHelper);

                x_ExitCode = x_Process.ExitCode;
                x_Success = true;
                }
            } catch (Exception ex) {
                x_Error = ex.Message;
                SystemMonitor.OperationError("HBci ImportPaymentsViaMT940() " + ex.Message, ex, true);
            } finally {
                if (!x_Success) {
                    // The failure text starts with the exit code in brackets, followed by the
                    // exception message if there is one. Example: a start that throws leaves the
                    // code at -1 and gives [-1] plus the message.
                    String x_ErrorText = "[" + x_ExitCode + "]";
                    if (!string.IsNullOrEmpty(x_Error)) x_ErrorText += " " + x_Error;
                    Log(x_PInfo.FileName, x_ErrorText);

                    // A background-task error is recorded only when the helper posts status.
                    // Otherwise the failure shows only in Errors.log and through SystemMonitor.
                    if (x_StatusPublisherHelper.PostStatus) {
                        StatusPublisherHelper.RecordBackgroundTask x_RecordBgTaskData =
                        new StatusPublisherHelper.RecordBackgroundTask(
                        "Import HBci",
                        BackgroundTaskDetails.BackgroundTaskStatus.Error,
                        "Error during import",
                        x_ErrorText,
                        null,
                        null,
                        null,
                        BackgroundTaskDetails.DetailTypes.Generic);

                        x_StatusPublisherHelper.RecordBackgroundTask(x_RecordBgTaskData);
                    }
                }
            }

            // Runs after the try/finally, so the current time is saved even when the import
            // failed.
            if (x_SaveLastSyncDate)
                SaveLastSyncDate(DateTime.Now);

            return x_RetrievedPayments;
        }

        /// <summary>
        /// Imports payments from backend via MT940.
        /// </summary>
        public int ImportSubsemblyBankingPaymentsViaMT940(
            HbciBankAccountSetting x_Settings,
            DateTime? x_FromDate,
            bool x_SaveLastSyncDate,
            StatusPublisherHelper x_StatusPublisherHelper) {
            int x_RetrievedPayments = 0;

            // Same type gate as ImportPaymentsViaMT940: accounts that are not FinCmd get 0 and no
            // sync date.
            if (x_Settings.Type != HbciBankAccountSetting.GetEnumEntryName(HbciBankAccountSetting.AccountType.FinCmd)) {
                return 0;
            }

            // Same switches as ImportPaymentsViaMT940 plus /FORMAT=mt940. There are no tools-path,
            // import-profile or conversion switches; only /FROMDATE and /IMPORTDIR are appended.
            String x_Arguments =
                "/PRINTBAL=0 " +
                "/TAN=1 " +
                "/FORCE=0 " +
                "/TRACE=" + (_TraceHbci ? "1 " : "0 ") +
                "/PIN=" + _Settings.Pin + " " +
                "/TAN=" + "RET_HBCI_TAN_QUERY" + " " +
                "/PROFILE=" + _Settings.ProfileName + " " +
                "/BANK=" + _Settings.BankId + " " +
                "/USER=" + _Settings.UserId + " " +
                "/BID=0 " +
                "/CUSTOM_ID=0 " +
                "/FORMAT=mt940";

            // A missing date falls back to the day of GetLastSyncDate, as in
            // ImportPaymentsViaMT940, and MinValue leaves out /FROMDATE.
            var y_FromDate = x_FromDate;
            if (x_FromDate == null) {
                y_FromDate = GetLastSyncDate().Date;
            }

            if ((y_FromDate != null) && (y_FromDate != DateTime.MinValue)) {
                x_Arguments += " /FROMDATE=" + y_FromDate.Value.ToString("yyyy-MM-dd");
            }

            x_Arguments +=
                " /IMPORTDIR=. ";

            var x_PInfo = new ProcessStartInfo();
            x_PInfo.UseShellExecute = false;
            x_PInfo.WindowStyle = ProcessWindowStyle.Hidden;
            x_PInfo.CreateNoWindow = true;
            x_PInfo.RedirectStandardOutput = true;
            x_PInfo.RedirectStandardError = true;
            // Unlike ImportPaymentsViaMT940, this route follows the account's FinCmdFilename
            // through FinCmdPathResolved.
            x_PInfo.FileName = FinCmdPathResolved;
            x_PInfo.Arguments = x_Arguments;

            bool x_Success = false;
            int x_ExitCode = -1;
            String x_Error = "";
            try {
                using (Process x_Process = Process.Start(x_PInfo)) {
                // Same drain order as the other MT940 route: stderr asynchronously, stdout
                // synchronously, then the wait.
                var x_ErrorTask = x_Process.StandardError.ReadToEndAsync();
                string sOutput = x_Process.StandardOutput.ReadToEnd();
                string sError = x_ErrorTask.Result;
                x_Process.WaitForExit();

                // Parsing runs before ExitCode is read. A throw inside SaveMT940Payments is caught
                // there, so the count still comes back.
                x_RetrievedPayments = SaveMT940Payments(x_Settings, sOutput, sError, x_StatusPublisherHelper);

                x_ExitCode = x_Process.ExitCode;
                x_Success = true;
                }
            } catch (Exception ex) {
                x_Error = ex.Message;
                SystemMonitor.OperationError("HBci ImportSubsemblyBankingPaymentsViaMT940() " + ex.Message, ex, true);
            } finally {
                if (!x_Success) {
                    String x_ErrorText = "[" + x_ExitCode + "]";
                    if (!string.IsNullOrEmpty(x_Error)) x_ErrorText += " " + x_Error;
                    Log(x_PInfo.FileName, x_ErrorText);

                    if (x_StatusPublisherHelper.PostStatus) {
                        StatusPublisherHelper.RecordBackgroundTask x_RecordBgTaskData =
                        new StatusPublisherHelper.RecordBackgroundTask(
                        "Import HBci",
                        BackgroundTaskDetails.BackgroundTaskStatus.Error,
                        "Error during import",
                        x_ErrorText,
                        null,
                        null,
                        null,
                        BackgroundTaskDetails.DetailTypes.Generic);

                        x_StatusPublisherHelper.RecordBackgroundTask(x_RecordBgTaskData);
                    }
                }
            }

            if (x_SaveLastSyncDate)
                SaveLastSyncDate(DateTime.Now);

            return x_RetrievedPayments;
        }

        /// <summary>
        /// Each line of backend output is one MT940 record, and the whole line becomes
        /// ExternalTransactionID (a hash of it when longer than the column). Lines for which
        /// Fetch() returns true are not saved again, so a repeated
        /// date range adds no second copy. A failing save is logged and skipped; an exception
        /// anywhere else ends the loop and returns the count saved so far.
        /// </summary>
        private int SaveMT940Payments(
            HbciBankAccountSetting x_Settings,
            String sOutput,
            String sError,
            StatusPublisherHelper x_StatusPublisherHelper) {

            // Null or empty output saves nothing and returns 0.
            if (String.IsNullOrEmpty(sOutput)) return 0;

            StringReader oReader = new StringReader(sOutput);
            int x_RetrievedPayments = 0;

            try {
                string x_MT940 = oReader.ReadLine();
                while (x_MT940 != null) {

                    // A fresh entity per line carries only the transaction ID and the type. Fetch
                    // looks it up, and the rest of the entity is filled only for a line that is
                    // not found.
                    ApPaymentsEntity x_Payment = new ApPaymentsEntity();
                    x_Payment.ExternalTransactionID = MT940Tools.GetTransactionId(x_MT940);
                    x_Payment.Type = Core.Constants.PayPalApiSettingPaymentsTypeManuelId;
                    x_Payment.IsNew = true;

                    if (!x_Payment.Fetch()) {
                        // Fills the entity from the single line; the two null arguments leave
                        // FillFromSource's other inputs empty. A false result skips the line with
                        // no log entry and no count.
                        bool x_Success = MT940Tools.FillFromSource(x_Payment, x_MT940, null, null);

                        if (x_Success) {
                            try {
                                x_Payment.Save();
                                // Counted only after Save returns, so a failing save leaves the
                                // count unchanged. Example: 5 lines, of which 2 are already known
                                // and 1 fails to save, give 2.
                                x_RetrievedPayments++;
                            } catch (Exception ex) {
                                Log("SaveMT940Payments()", ex.Message);
                            }
                        }
                    }

                    x_MT940 = oReader.ReadLine();
                }
            } catch (Exception ex) {
                SystemMonitor.OperationError("SaveMT940Payments() " + ex.Message, ex, false);
            }
            // Returns the count reached so far, also after the outer catch.
            return x_RetrievedPayments;
        }

        /// <summary>
        /// Imports payments from backend.
        /// </summary>
        public int ImportPaymentsViaCsvFormat(
            HbciBankAccountSetting x_Settings,
            DateTime? x_FromDate,
            bool x_SaveLastSyncDate,
            StatusPublisherHelper x_StatusPublisherHelper) {

            // Always asks for the Sepa format. A missing date uses GetLastSyncDate with its time
            // of day, but only the date part is later formatted into /FROMDATE.
            return GetPaymentsAndSaveAsCSVLog(
                x_Settings,
                HbciProcessorProfileFormatType.Sepa,
                (x_FromDate ?? GetLastSyncDate()),
                x_SaveLastSyncDate,
                x_StatusPublisherHelper);
        }

        /// <summary>
        /// Retrieves payments from backend as CSV and saves the CSV log.
        /// Uses FinCmdPathResolved.
        /// </summary>
        public int GetPaymentsAndSaveAsCSVLog(
            HbciBankAccountSetting x_Settings,
            string x_Format,
            DateTime? x_FromDate,
            bool x_SaveLastSyncDate,
            StatusPublisherHelper x_StatusPublisherHelper) {

            int x_RetrievedPayments = 0;

            // Same type gate as the MT940 routes.
            if (x_Settings.Type != HbciBankAccountSetting.GetEnumEntryName(HbciBankAccountSetting.AccountType.FinCmd)) {
                return 0;
            }

            // x_Format becomes the /FORMAT value, for example the Sepa constant passed by
            // ImportPaymentsViaCsvFormat.
            String x_Arguments =
                "/PRINTBAL=0 " +
                "/TAN=1 " +
                "/FORCE=0 " +
                "/TRACE=" + (_TraceHbci ? "1 " : "0 ") +
                "/PIN=" + _Settings.Pin + " " +
                "/TAN=" + "RET_HBCI_TAN_QUERY" + " " +
                "/PROFILE=" + _Settings.ProfileName + " " +
                "/BANK=" + _Settings.BankId + " " +
                "/USER=" + _Settings.UserId + " " +
                "/BID=0 " +
                "/CUSTOM_ID=0 " +
                "/FORMAT=" + x_Format;

            // Null or MinValue leaves out /FROMDATE; otherwise only the date is sent, as
            // yyyy-MM-dd.
            if ((x_FromDate != null) && (x_FromDate != DateTime.MinValue)) {
                x_Arguments += " /FROMDATE=" + x_FromDate.Value.ToString("yyyy-MM-dd");
            }

            // The name comes from the local time to the second, so a run at 14:05:09 gives a name
            // ending in _140509.csv. Two runs in the same second share a name, and the second
            // write replaces the first.
            string x_FileName = string.Format("hbci_{0:yyMMdd_HHmmss}.csv", DateTime.Now);

            var _PInfo = new ProcessStartInfo();
            _PInfo.UseShellExecute = false;
            _PInfo.WindowStyle = ProcessWindowStyle.Hidden;
            _PInfo.CreateNoWindow = true;
            _PInfo.RedirectStandardOutput = true;
            _PInfo.RedirectStandardError = true;
            _PInfo.FileName = FinCmdPathResolved;
            _PInfo.Arguments = x_Arguments;

            bool x_Success = false;
            int x_ExitCode = -1;
            String x_Error = "";
            try {
                using (Process p = Process.Start(_PInfo)) {
                var y_ErrorTask = p.StandardError.ReadToEndAsync();
                string sOutput = p.StandardOutput.ReadToEnd();
                string sError = y_ErrorTask.Result;
                p.WaitForExit();
                x_ExitCode = p.ExitCode;

                if (!string.IsNullOrEmpty(sOutput)) {
                    // Output goes to the account's DataDownloadDir without a byte order mark,
                    // while errors go to HbciCsvDownloadTargetDir below. A missing directory makes
                    // WriteAllText throw, which ends in the catch as a failure.
                    string sLogFilename = Path.Combine(_Settings.DataDownloadDir, x_FileName);

                    File.WriteAllText(sLogFilename, sOutput, new UTF8Encoding(false));
                }

                // Any text on stderr counts as failure, even with exit code 0, and errors.txt is
                // overwritten each time. ExitCode is read before this check, so the log shows it.
                if (!string.IsNullOrEmpty(sError)) {
                    string sLogFilename = Path.Combine(SystemSettings.Default.HbciCsvDownloadTargetDir, "errors.txt");

                    File.WriteAllText(sLogFilename, sError, new UTF8Encoding(false));

                    throw new Exception(sError);
                }

                if (x_ExitCode != 0) {
                    // Maps the code to text. Exit code 4 becomes an exception carrying the
                    // incorrect-PIN text, which is logged as [4] followed by that text.
                    throw new Exception(GetErrorTextFromSubsemblyBankingExitCode(_Settings, x_ExitCode));
                }

                x_Success = true;
                }
            } catch (Exception ex) {
                x_Error = ex.Message;
                SystemMonitor.OperationError("HBci GetPayments() " + ex.Message, ex, true);
            } finally {
                if (!x_Success) {
                    String x_ErrorText = "[" + x_ExitCode + "]";
                    if (!string.IsNullOrEmpty(x_Error)) x_ErrorText += " " + x_Error;
                    Log(_PInfo.FileName, x_ErrorText);

                    if (x_StatusPublisherHelper.PostStatus) {
                        string text = "";
                        // Codes 1 to 11 show the mapped text in the status entry. Any other code,
                        // such as -1 when no exit was seen, shows the bracketed failure text.
                        if (x_ExitCode > 0 && x_ExitCode <= 11) {
                            text = GetErrorTextFromSubsemblyBankingExitCode(_Settings, x_ExitCode);
                        } else {
                            text = x_ErrorText;
                        }

                        StatusPublisherHelper.RecordBackgroundTask x_RecordBgTaskData =
                        new StatusPublisherHelper.RecordBackgroundTask(
                        "Import HBci",
                        BackgroundTaskDetails.BackgroundTaskStatus.Error,
                        "Error during import",
                        text,
                        null,
                        null,
                        null,
                        BackgroundTaskDetails.DetailTypes.Generic);

                        x_StatusPublisherHelper.RecordBackgroundTask(x_RecordBgTaskData);
                    }
                }
            }

            // Saved after failures too, since it follows the finally block.
            if (x_SaveLastSyncDate)
                SaveLastSyncDate(DateTime.Now);

            return x_RetrievedPayments;
        }

        #endregion ImportPayments

        #region Logging

        /// <summary>
        /// Appends a framed entry to Errors.log in HbciFileLocation and creates the file when it is
        /// missing. Any exception, such as a missing directory, is swallowed so that logging never
        /// breaks the caller.
        /// </summary>
        void Log(string x_Caption, string x_Data) {

            try {
                string path = Path.Combine(ElviZa.Properties.Settings.Default.HbciFileLocation, "Errors.log");
                using (StreamWriter writer = new StreamWriter(path, true)) {
                    StringBuilder y_SB = new StringBuilder();
                    y_SB.Append("-----------------------------------------------------------------------------\r\n");
                    // Invariant culture keeps the timestamp format the same on every machine.
                    y_SB.Append("Date : " + DateTime.Now.ToString(CultureInfo.InvariantCulture) + "\r\n");
                    y_SB.Append("Caption : " + x_Caption + "\r\n");

                    // The Text line is left out when the data is empty.
                    if (!string.IsNullOrEmpty(x_Data)) y_SB.Append("Text : " + x_Data + "\r\n");
                    y_SB.Append("-----------------------------------------------------------------------------\r\n");
                    // WriteLine adds one more line break after the closing rule, which leaves a
                    // blank line between entries.
                    writer.WriteLine(y_SB);
                    writer.Flush();
                }
            } catch {
            }
        }
        #endregion Logging

        #region GetLastSyncDate

        /// <summary>
        /// Holt das Datum der letzten HBCI-Abfrage.
        /// </summary>
        public virtual DateTime GetLastSyncDate() {
            // The result when nothing is found; MinValue makes the import methods leave out
            // /FROMDATE.
            DateTime x_Result = DateTime.MinValue;

			// A configured default date wins. When it parses with its configured format, it is
			// returned at once, and neither the log files nor _Settings are touched. A parse
			// failure is swallowed and the search below runs.
			if (!String.IsNullOrEmpty(ElviZa.Properties.Settings.Default.DefaultLastSyncDate)) {
				try {
					return
						DateTime.ParseExact(
							ElviZa.Properties.Settings.Default.DefaultLastSyncDate,
							ElviZa.Properties.Settings.Default.DefaultLastSyncDateFormat,
							CultureInfo.InvariantCulture,
							DateTimeStyles.None);
				} catch { }
			}

            // Reset before the search. Only a log-file hit below replaces it, so a result taken
            // from the xml files leaves it at MinValue.
            _Settings.HbciLastSyncDate = x_Result;

            string x_LastModifiedProfile = null;
            // new DateTime() equals DateTime.MinValue, so any real file time is newer.
            var x_LastCsvTime = new DateTime();
            var x_dINI = _Settings.DataDownloadDir;

            // Looks for the newest *.txt file, by last write time, in the log folder under
            // DataDownloadDir.
            if (Directory.Exists(x_dINI)) {
                string y_LogDir = Path.Combine(x_dINI, @"log\");
                if (Directory.Exists(y_LogDir)) {
                    var f = DirectoryTools.GetFilesInDirectoryWithPattern(y_LogDir, "*.txt", 12000000);
                    if (f != null && f.Length > 0) {
                        for (int oCounter = 0; oCounter < f.Length; oCounter++) {
                            // log\19-08-19-001.userlog.txt
                            var x_LastTime = File.GetLastWriteTime(f[oCounter]);
                            if (x_LastTime > x_LastCsvTime) {
                                x_LastCsvTime = x_LastTime;
                                x_LastModifiedProfile = f[oCounter];
                            }
                        }
                    }
                }
            }

            // When a log file is found, its write time is the result and is also stored in
            // HbciLastSyncDate.
            if (!string.IsNullOrEmpty(x_LastModifiedProfile)) {
                x_Result = File.GetLastWriteTime(x_LastModifiedProfile);
                _Settings.HbciLastSyncDate = x_Result;
            } else {
                // Last file creation date = last sync date
                var y_Files = Directory.GetFiles(ElviZa.Properties.Settings.Default.HbciFileLocation, "*.xml");
                DateTime y_MaxDate = DateTime.MinValue;
                for (int i = 0; i < y_Files.Length; i++) {
                    DateTime y_CreationDate = File.GetLastWriteTime(y_Files[i]);
                    if (y_CreationDate > y_MaxDate) {
                        y_MaxDate = y_CreationDate;
                    }
                }
                if (y_MaxDate > DateTime.MinValue) {
                    x_Result = y_MaxDate;
                }
            }

            return x_Result;
        }

        /// <summary>
        /// Speichert das Datum der letzten HBCI-Abfrage.
        /// </summary>
        public virtual void SaveLastSyncDate(DateTime x_LastSyncDate) {
            // Only sets LastSyncDate on the settings object. Nothing is written to disk here, and
            // GetLastSyncDate reads other sources.
            _Settings.LastSyncDate = x_LastSyncDate;
        }

        /// <summary>
        /// Holt die Fehlerbeschreibung anhand des Subsembly Banking Statuscodes.
        /// </summary>
        private string GetErrorTextFromSubsemblyBankingExitCode(HbciBankAccountSetting x_Settings, int x_ExitCode) {
            // Codes 0 through 11 have fixed texts; anything else gives Error code: followed by the
            // number, for example Error code: -1.
            switch (x_ExitCode) {
                case 0:
                    return "Success, everything went fine.";
                case 1:
                    return "Failure, but not sure what it was.";
                case 2:
                    return "Bad output file specification.";
                case 3:
                    return "Bad input file specification.";
                case 4:
                    return "PIN was incorrect.";
                case 5:
                    return "User aborted the operation, e.g. pressed cancel in the signature window.";
                case 6:
                    return "User had canceled the request to download the bank's HBKey.";
                case 7:
                    return "HBCI Error, traceable to a specific HBCI error number.";
                case 8:
                    return "TAN is required. You should download and print the bank's HBKey list.";
                case 9:
                    return "TAN was missing, incorrect, or the losts its validity.";
                case 10:
                    return "TAN is ambiguous. This would never happen in the present version of FinCmd.";
                case 11:
                    return "User does not have authorization to perform the operation.";
                default:
                    return "Error code: " + x_ExitCode;
            }
        }
        #endregion GetLastSyncDate

        /// <summary>
        /// Fills the path cache before the type is first used. An exception here would surface as
        /// TypeInitializationException on every later use of the type; the resolver only reads an
        /// application setting.
        /// </summary>
        static HBciFinCmdConnector() {
            _SubsemblyBankingPathResolved = GetSubsemblyBankingPathResolved();
		}

		/// <summary>
		/// Returns Filename of last wallet file changed
		/// </summary>
		public static string GetLastWalletFile() {
			// Finds the newest *.iniwallet file, by last write time, in the Wallet folder under
			// SystemSettings' HbciFileLocation. Returns null when either folder is missing or no
			// file matches.
			FileInfo x_LastWalletFile = null;
			var x_dINI = SystemSettings.Default.HbciFileLocation;

			if (Directory.Exists(x_dINI)) {
				string y_WalletPath = Path.Combine(x_dINI, @"Wallet\");
				if (Directory.Exists(y_WalletPath)) {
					var f = DirectoryTools.GetFilesInDirectoryWithPattern(y_WalletPath, "*.iniwallet", 12000000);
					if (f != null) {
						for (int oCounter = 0; oCounter < f.Length; oCounter++) {
                            var fn = new FileInfo(f[oCounter]);

                            // The first file seeds the search, and later ones replace it only when
                            // strictly newer, so on equal times the earlier file in the list
                            // stays.
                            if (x_LastWalletFile == null || fn.LastWriteTime > x_LastWalletFile.LastWriteTime)
								x_LastWalletFile = fn;
						}
					}
				}
			}
			return x_LastWalletFile?.FullName;
		}

		/// <summary>
		/// Returns full path to Subsembly Banking Backend.
		/// </summary>
		public static string GetSubsemblyBankingPathByExtension() {
			// Returns the configured backend path as stored; nothing is looked up on disk.
			return ElviZa.Properties.Settings.Default.SubsemblyBankingBackend;
		}

		#region XML Payment Handling

		/// <summary>
		/// Builds the pain.001 XML and writes it to HbciCsvDownloadTargetDir as hbci_ plus
		/// yyMMdd_HHmmss and .xml; no process is started. Returns false on any exception, with
		/// nothing logged.
		/// </summary>
		public bool SendPayments(
			EntityCollection<ApPaymentsEntity> x_Payments,
			StatusPublisherHelper x_Sph) {

			try {
				var x_SepaXml = MapPaymentsToSEPAXml(x_Payments);

				string x_FileName = string.Format("hbci_{0:yyMMdd_HHmmss}.xml", DateTime.Now);
				string x_SavedCsvFilename = Path.Combine(SystemSettings.Default.HbciCsvDownloadTargetDir, x_FileName);

				File.WriteAllText(x_SavedCsvFilename, x_SepaXml);

				return true;
			} catch { }

			return false;
		}

		/// <summary>
		/// Puts this account's outgoing payments (ApPayments.Type 10-19, as the column describes;
		/// ConnectorID the account's UniqueID) that are approved and neither completed nor deleted into
		/// the pain.001 file SendPayments writes; written, they are completed. Returns their number.
		/// </summary>
		public int SendApprovedPayments(StatusPublisherHelper x_Sph) {
			var x_Payments = new EntityCollection<ApPaymentsEntity>();
			using (var x_Adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter()) {
				// A null in Completed or Deleted counts as false, so rows with unset flags are
				// picked too. ConnectorID is compared with the account's UniqueID as text.
				x_Adapter.FetchEntityCollection(x_Payments, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(
					ApPaymentsFields.Type >= 10 & ApPaymentsFields.Type <= 19 & ApPaymentsFields.Approved == true
					& ApPaymentsFields.ConnectorID == _Settings.UniqueID.ToString()
					& (ApPaymentsFields.Completed == false | ApPaymentsFields.Completed == DBNull.Value)
					& (ApPaymentsFields.Deleted == false | ApPaymentsFields.Deleted == DBNull.Value)));
				// Payments are marked only after the file was written. When SendPayments fails,
				// nothing changes and 0 is returned.
				if (x_Payments.Count == 0 || !SendPayments(x_Payments, x_Sph))
					return 0;
				foreach (ApPaymentsEntity x_Payment in x_Payments)
					x_Payment.Completed = true;
				// One save covers the whole collection, inside the adapter's using block.
				x_Adapter.SaveEntityCollection(x_Payments);
			}
			return x_Payments.Count;
		}

		/// <summary>
		/// All payments go into one payment-information block as separate credit transfers. The
		/// debtor name and the initiating party name are empty, and the debtor and creditor
		/// accounts and agents are empty objects. Example: three payments give NbOfTxs 3 and three
		/// transfer entries.
		/// </summary>
		private string MapPaymentsToSEPAXml(EntityCollection<ApPaymentsEntity> x_Payments) {
			var x_Amount = x_Payments.Sum(pay => pay.Amount);

			// document settings
			var x_DocumentConf = new ElviZa.SEPA.xsd.pain_001_003_03.Document();
			x_DocumentConf.CstmrCdtTrfInitn = new ElviZa.SEPA.xsd.pain_001_003_03.CustomerCreditTransferInitiationV03();

			// Group Header
			x_DocumentConf.CstmrCdtTrfInitn.GrpHdr = new ElviZa.SEPA.xsd.pain_001_003_03.GroupHeader32();
			// The creation time is the local time at which the mapping runs.
			x_DocumentConf.CstmrCdtTrfInitn.GrpHdr.CreDtTm = DateTime.Now;
			x_DocumentConf.CstmrCdtTrfInitn.GrpHdr.NbOfTxs = x_Payments.Count.ToString();
			x_DocumentConf.CstmrCdtTrfInitn.GrpHdr.InitgPty = new ElviZa.SEPA.xsd.pain_001_003_03.PartyIdentification32();
			x_DocumentConf.CstmrCdtTrfInitn.GrpHdr.InitgPty.Nm = String.Empty;

			// Payment Information
			x_DocumentConf.CstmrCdtTrfInitn.PmtInf = new List<ElviZa.SEPA.xsd.pain_001_003_03.PaymentInstructionInformation3>();

			x_DocumentConf.CstmrCdtTrfInitn.PmtInf.Add(new ElviZa.SEPA.xsd.pain_001_003_03.PaymentInstructionInformation3());
			x_DocumentConf.CstmrCdtTrfInitn.PmtInf[0].Dbtr = new ElviZa.SEPA.xsd.pain_001_003_03.PartyIdentification32();
			x_DocumentConf.CstmrCdtTrfInitn.PmtInf[0].Dbtr.Nm = String.Empty;

			x_DocumentConf.CstmrCdtTrfInitn.PmtInf[0].DbtrAcct = new ElviZa.SEPA.xsd.pain_001_003_03.CashAccount16();
			x_DocumentConf.CstmrCdtTrfInitn.PmtInf[0].DbtrAgt = new ElviZa.SEPA.xsd.pain_001_003_03.BranchAndFinancialInstitutionIdentification4();

			x_DocumentConf.CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf =
				new List<ElviZa.SEPA.xsd.pain_001_003_03.CreditTransferTransactionInformation10>();

			foreach (var y_Payment in x_Payments) {
				var y_CreditInf = new ElviZa.SEPA.xsd.pain_001_003_03.CreditTransferTransactionInformation10();
				// ExternalPaymentID becomes the instruction id. A null Reason becomes an empty remittance
				// line, never null.
				y_CreditInf.InstrId = y_Payment.ExternalPaymentID;

				y_CreditInf.Amt = new ElviZa.SEPA.xsd.pain_001_003_03.AmountType3Choice();
				y_CreditInf.Amt.Item = new ElviZa.SEPA.xsd.pain_001_003_03.ActiveOrHistoricCurrencyAndAmount();
				// Amount and currency come from each payment, so one file can mix currencies.
				y_CreditInf.Amt.Item.Value = y_Payment.Amount;
				y_CreditInf.Amt.Item.Ccy = y_Payment.CurrencyString;

				y_CreditInf.RmtInf = new ElviZa.SEPA.xsd.pain_001_003_03.RemittanceInformation5();
				y_CreditInf.RmtInf.Ustrd = new string[] { y_Payment.Reason ?? "" };

				y_CreditInf.Cdtr = new ElviZa.SEPA.xsd.pain_001_003_03.PartyIdentification32();
				// The creditor name is taken from Name1 only.
				y_CreditInf.Cdtr.Nm = y_Payment.Name1;

				y_CreditInf.CdtrAcct = new ElviZa.SEPA.xsd.pain_001_003_03.CashAccount16();
				y_CreditInf.CdtrAgt = new ElviZa.SEPA.xsd.pain_001_003_03.BranchAndFinancialInstitutionIdentification4();

				x_DocumentConf.CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf.Add(y_CreditInf);
			}

			// This serialized text is what SendPayments writes to disk.
			var xml = FileTools.SerializeToXml(x_DocumentConf);
			return xml;
		}
		#endregion XML Payment Handling
	}
}
