/*
 * Keeps the state that one SynchronizerBase shares with its helpers: its settings, log prefix,
 * HTTP submitter encodings and a session manager created on first use, plus the stored progress of
 * its syncs. The constructor binds it to a synchronizer whose Info.ID keys the stored sync data
 * and the log file names, and whose Info.Name labels every action-log entry. Init must supply
 * settings before GetImportOptions, GetLogFileForRequestOrResponse, or GetLastSyncDate when no row
 * exists yet, because these read _Settings directly; Log, LogText, LogException and the permission
 * checks handle null settings themselves. The last order number, the last sync date and the
 * free-form data live in one SynchronizersSyncData row per synchronizer, which each getter and
 * setter loads by ID and inserts on the first save. IsStockUploadAllowed,
 * IsShippedStateUploadAllowed and IsUploadAllowed all end in IsActionAllowed.
 */
using log4net;
using System;
using System.IO;
using System.Linq;
using System.Text;

using Utils.Sys;
using Utils.Web;
using Tools;

using ElviZa.BLL.ImportExport;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.Synchronizers
{
    public partial class SynchronizerCore
    {
        #region internal field used by synchronizers



        /// <summary>
        /// The owning synchronizer; its Info.ID is the key of the stored sync-data row and the
        /// start of the request and response log file names, and its Info.Name is the first column
        /// of every action-log entry.
        /// </summary>
        private SynchronizerBase _Synchronizer;

        private string _LogFile;
        private string _LogFileCSV;
        private string _LogFilePaidAndShippedStateUploadCSV;
        /// <summary>
        /// Put in front of both the action and the text of every LogAction entry. Until
        /// InitSettings runs it is null, and concatenating null with a string yields just the
        /// action text.
        /// </summary>
        private string _LogActionPrefix;
        private bool _UrlRequired;
        /// <summary>
        /// Stays null until Init is called; Log reports false, LogText returns early, and the
        /// upload checks treat null as FTP mode and as absolute-stock mode.
        /// </summary>
        private SynchronizerSetting _Settings;
        #endregion

        #region properties
        public string LogFile
        {
            get { return _LogFile; }
        }
        public string LogFileCsv
        {
            get { return _LogFileCSV; }
        }
        public string LogFilePaidAndShippedStateUploadCSV
        {
            get { return _LogFilePaidAndShippedStateUploadCSV; }
        }
        public SynchronizerSetting Settings
        {
            get { return _Settings; }
        }
        /// <summary>
        /// Logging needs both an application log path and settings with Log enabled.
        /// </summary>
        public bool Log
        {
            get
            {
                // no need to log synchronisation if there is no log dir
                if (string.IsNullOrEmpty(PathTools.ApplicationLogPath))
                    return false;

                if (_Settings == null)
                    return false;
                return _Settings.Log;
            }

        }
        public bool HasValidSettings
        {
            get { return _Settings != null; }
        }

        /// <summary>
        /// Copied into every submitter made by CreateHttpPostSubmitter, so a change here affects
        /// only submitters created after it.
        /// </summary>
        private System.Text.Encoding _HttpPostSubmitterDefaultInputEncoding = System.Text.Encoding.UTF8;
        public System.Text.Encoding HttpPostSubmitterDefaultInputEncoding
        {
            get { return _HttpPostSubmitterDefaultInputEncoding; }
            set { _HttpPostSubmitterDefaultInputEncoding = value; }
        }
        private System.Text.Encoding _HttpPostSubmitterDefaultOutputEncoding = System.Text.Encoding.UTF8;
        public System.Text.Encoding HttpPostSubmitterDefaultOutputEncoding
        {
            get { return _HttpPostSubmitterDefaultOutputEncoding; }
            set { _HttpPostSubmitterDefaultOutputEncoding = value; }
        }

        private EbaySessionManager _EbaySessionMgr;
        public EbaySessionManager EbaySessionMgr
        {
            // Created on first access and kept, so every caller of this core after that shares the
            // same session manager instance.
            get
            {
                if (_EbaySessionMgr == null)
                    _EbaySessionMgr = new EbaySessionManager();
                return _EbaySessionMgr;
            }
        }
        #endregion

        #region constructor

        public SynchronizerCore(SynchronizerBase x_Synchronizer)
        {
            _Synchronizer = x_Synchronizer;
        }
        #endregion

        #region init
        /// <summary>
        /// Can be called again to switch settings; every later read of _Settings, including the Log
        /// check, sees the new object.
        /// </summary>
        public void Init(SynchronizerSetting x_Settings)
        {
            _Settings = x_Settings;
        }
        public void InitSettings(string x_LogActionPrefix,
                                 bool x_UrlRequired)
        {
            _LogActionPrefix = x_LogActionPrefix;
            // A trailing space is ensured so that the prefix and the action text read as separate
            // words. A null prefix throws.
            if (!_LogActionPrefix.EndsWith(" ")) _LogActionPrefix += " ";
            _UrlRequired = x_UrlRequired;
        }
        #endregion

        #region helpers
        public HttpPostSubmitter CreateHttpPostSubmitter()
        {
            HttpPostSubmitter post = new HttpPostSubmitter();
            post.InputEncoding = _HttpPostSubmitterDefaultInputEncoding;
            post.OutputEncoding = _HttpPostSubmitterDefaultOutputEncoding;
            return post;
        }
        /// <summary>
        /// Builds on the parameterless overload, so the submitter gets the core's input and output
        /// encodings before its post type is set.
        /// </summary>
        public HttpPostSubmitter CreateHttpPostSubmitter(HttpPostSubmitter.PostTypeEnum x_Type)
        {
            HttpPostSubmitter post = CreateHttpPostSubmitter();
            post.Type = x_Type;
            return post;
        }
        public string GetLogFileForRequestOrResponse(string x_FileExtension, string x_AppendToFilename, bool x_ReturnEmptyStringIfNoLogging)
        {
            // Throws when the settings are null. The file name is the synchronizer ID plus the
            // suffix, so calls with the same suffix share one file.
            if (x_ReturnEmptyStringIfNoLogging == true && _Settings.Log == false) return "";
            // The SynchronizerOutput subfolder is created when it is missing. For example, ID
            // "shop1", suffix "_req" and extension "xml" give <log
            // path>\SynchronizerOutput\shop1_req.xml. When x_ReturnEmptyStringIfNoLogging is
            // false, a path is returned even though logging is off.
            string fullFilePath = Path.Combine(PathTools.ApplicationLogPath, "SynchronizerOutput");
            if (Directory.Exists(fullFilePath) == false) Directory.CreateDirectory(fullFilePath);
            return Path.Combine(fullFilePath, _Synchronizer.Info.ID + x_AppendToFilename + "." + x_FileExtension);
        }
        public void LogAction(StockItemEntity x_StockItem, ShopConnectorStockItemMappingsEntity x_Mapping, string x_Action, string x_Text, bool x_Error)
        {
            string descr = "";
            // With a null stock item the ref code, title and ID columns are null and the
            // description stays empty, so only the mapping's external ID and a space are logged.
            if (x_StockItem != null)
            {
                // Three lines: the localized commodity group name, then the sale start and the
                // sale end, each after its localized label. A missing group passes null to the
                // localizer.
                descr = string.Concat(EnumHelpers.GetLocalizedEnumString(x_StockItem.CommodityGroup?.Groupname, StringTranslation.TypeGroup),
                                      Environment.NewLine,
                                      Language.GetString(1714665), " ", x_StockItem.SaleStart.ToString(), Environment.NewLine,
                                      Language.GetString(1714666), " ", x_StockItem.SaleEnd.ToString());
            }

            // The external item ID and the description share one column, joined by a space, so a
            // null mapping leaves a leading space.
            StockActionLog.Log(_Synchronizer.Info.Name,
                               x_StockItem?.RefCode,
                               x_StockItem?.Title,
                               _LogActionPrefix + x_Action,
                               x_StockItem?.ID.ToString(),
                               x_Mapping?.ExternalItemID + " " + descr,
                               _LogActionPrefix + x_Text,
                               x_Error);
        }

        public void LogAction(UploadItemCommandData x_UploadData, string x_Action, string x_Text, bool x_Error)
        {
            string sid = "";
            string refcode = "";
            string name = "";
            string externalID = "";
            string descr = "";

            // With null upload data every column is logged as an empty string, and only the
            // synchronizer name, the prefixed action and the prefixed text carry content.
            if (x_UploadData != null)
            {
                // get package weight
                if (x_UploadData.StockItem != null)
                {
                    // The weight is in grams and logged in kilograms with three decimals, e.g.
                    // 1250 gives "(1.25 Kg)".
                    if ((x_UploadData.StockItem.Weight > 0))
                    {
                        // The value is cast to double before the division so that the fraction is
                        // kept, whatever numeric type Weight has.
                        double temp = (double)x_UploadData.StockItem.Weight;
                        temp = temp / 1000;
                        descr = "(" + Math.Round(temp, 3) + " Kg)";
                    }
                }

                sid = x_UploadData.StockItemDBID.ToString();
                refcode = x_UploadData.RefCode;
                name = x_UploadData.TitleForLogging;
                if (x_UploadData.Mapping != null) externalID = x_UploadData.Mapping.ExternalItemID;
            }

            // The weight text is appended to the external ID without a separator, e.g. "12345(1.25
            // Kg)", or just "(1.25 Kg)" when there is no mapping.
            StockActionLog.Log(_Synchronizer.Info.Name, refcode, name, _LogActionPrefix + x_Action, sid, externalID + descr, _LogActionPrefix + x_Text, x_Error);
        }
        /// <summary>
        /// For callers that already hold plain values; the database ID is logged as its decimal
        /// text.
        /// </summary>
        public void LogAction(int x_StockItemDBID, string x_RefCode, string x_Title, string x_ExternalItemID, string x_Action,
                              string x_Text, bool x_Error)
        {
            StockActionLog.Log(_Synchronizer.Info.Name, x_RefCode, x_Title, _LogActionPrefix + x_Action, x_StockItemDBID.ToString(), x_ExternalItemID, _LogActionPrefix + x_Text, x_Error);
        }
        public virtual string GetLastOrderNr()
        {
            var loader = new SynchronizersSyncDataCollection();
            // Each synchronizer keeps at most one sync-data row; only the first match is read or
            // written.
            loader.GetMulti(SynchronizersSyncDataFields.SynchronizerId == _Synchronizer.Info.ID, 1);
            // Null comes back both when no row exists and when the row exists but has never stored
            // an order number.
            return loader.Count > 0 ? loader[0].LastRetrievedOrderNr : null;
        }

        public virtual void SaveLastOrderNr(string x_LastOrderNr)
        {
            var loader = new SynchronizersSyncDataCollection();
            loader.GetMulti(SynchronizersSyncDataFields.SynchronizerId == _Synchronizer.Info.ID, 1);
            // Upsert: the first save inserts a row with only this field set, and later saves
            // update the loaded row while leaving its other fields as they are.
            if (loader.Count == 0)
            {
                // insert a new entity
                var entity = new SynchronizersSyncDataEntity();
                // IsNew makes the save an INSERT instead of an UPDATE.
                entity.IsNew = true;
                entity.SynchronizerId = _Synchronizer.Info.ID;
                entity.LastRetrievedOrderNr = x_LastOrderNr;
                // Save(true) reloads the entity after the insert.
                entity.Save(true);
            }
            else
            {
                // update existing entity
                var entity = loader[0];
                entity.LastRetrievedOrderNr = x_LastOrderNr;
                entity.Save();
            }
        }
        public virtual DateTime GetLastSyncDate()
        {
            var loader = new SynchronizersSyncDataCollection();
            // Once any row exists, even one created only by SaveLastOrderNr or SaveData, its
            // LastSyncDate is used and the setting's date is no longer consulted.
            loader.GetMulti(SynchronizersSyncDataFields.SynchronizerId == _Synchronizer.Info.ID, 1);
            // No row yet: the setting's own last sync date.
            return (DateTime)(loader.Count > 0 ? loader[0].LastSyncDate : _Settings.LastSyncDate);
        }
        public virtual void SaveLastSyncDate(DateTime x_LastSyncDate)
        {
            var loader = new SynchronizersSyncDataCollection();
            loader.GetMulti(SynchronizersSyncDataFields.SynchronizerId == _Synchronizer.Info.ID, 1);
            // Same upsert pattern as SaveLastOrderNr, so the three save methods can be called in
            // any order and still share one row.
            if (loader.Count == 0)
            {
                // insert a new entity
                var entity = new SynchronizersSyncDataEntity();
                entity.IsNew = true;
                entity.SynchronizerId = _Synchronizer.Info.ID;
                entity.LastSyncDate = x_LastSyncDate;
                entity.Save(true);
            }
            else
            {
                // update existing entity
                var entity = loader[0];
                entity.LastSyncDate = x_LastSyncDate;
                entity.Save();
            }
        }
        public virtual string GetData()
        {
            var loader = new SynchronizersSyncDataCollection();
            loader.GetMulti(SynchronizersSyncDataFields.SynchronizerId == _Synchronizer.Info.ID, 1);
            // The stored string is returned as it is; null means either no row or no data saved
            // yet.
            return loader.Count > 0 ? loader[0].Data : null;
        }

        public virtual void SaveData(string x_Data)
        {
            var loader = new SynchronizersSyncDataCollection();
            loader.GetMulti(SynchronizersSyncDataFields.SynchronizerId == _Synchronizer.Info.ID, 1);
            if (loader.Count == 0)
            {
                // insert a new entity
                var entity = new SynchronizersSyncDataEntity();
                entity.IsNew = true;
                entity.SynchronizerId = _Synchronizer.Info.ID;
                entity.Data = x_Data;
                entity.Save(true);
            }
            else
            {
                // update existing entity
                var entity = loader[0];
                entity.Data = x_Data;
                entity.Save();
            }
        }

        #endregion

        #region log messages
        public void LogText(string x_Header, string x_Text)
        {
            // Only the settings flag is checked here, not the Log property, so the
            // ApplicationLogPath check that Log adds does not apply.
            if (_Settings == null || _Settings.Log == false) return;
            // Any failure while logging is swallowed so that writing the log cannot abort a sync;
            // the header goes on its own line and the text follows without a trailing newline.
            try
            {
                StringBuilder log = new StringBuilder();
                log.AppendLine(x_Header);

                // add additional text:
                if (x_Text != null)
                    log.Append(x_Text);

                Utils.Sys.IO.LogToFile(_LogFile, log.ToString());
            }
            catch
            {
            }
        }
        public void LogException(Exception ex, string x_Text = "")
        {
            if (_Settings == null || _Settings.Log == false) return;
            try
            {
                StringBuilder log = new StringBuilder();
                log.AppendLine("Error in Synchronizer '" + _Synchronizer.Info.Name + "':");
                log.AppendLine(ExceptionTools.GetExceptionInformation(ex));
                // With the default "" no extra block is added; a null x_Text passes this check and
                // adds only two line breaks.
                if (x_Text != "")
                {
                    log.AppendLine();
                    log.AppendLine(x_Text);
                }

                Utils.Sys.IO.LogToFile(_LogFile, log.ToString());
            }
            catch
            {
            }
        }
        #endregion

        #region action checks

        /// <summary>
        /// Actions are blocked only for affiliates when fast-delivery sales actions are enabled and
        /// the upgrade check fails.
        /// </summary>
        public bool IsActionAllowed(StatusPublisherHelper x_StatusHelper)
        {
            // check evretro
            if (ApplicationSetup.SalesActionIsExecutedForFastDeliveryOrder && AffiliateTools.Current.IsAffiliate)
            {
                // The affiliate's upgrade ID must include the required upgrade; without it every
                // action, and therefore every upload check, is refused.
                if (CheckEvretroTarif(x_StatusHelper) == false)
                {
                    return false;
                }
            }
            return true;

        }
        public bool IsStockUploadAllowed(StatusPublisherHelper x_Sph)
        {
            // Stock upload needs both upload permission and absolute-stock mode. An FTP setting
            // therefore always gives false here, while null settings give true when the FTP
            // credentials exist and the action is allowed.
            var isUploadAllowed = IsUploadAllowed(x_Sph);
            // Null settings count as an AbsoluteStock upload.
            return isUploadAllowed && (_Settings == null || _Settings.UploadType == ElviZa.Config.Data.UploadType.AbsoluteStock);
        }

        public bool IsShippedStateUploadAllowed(StatusPublisherHelper x_Sph)
        {
            // Null settings allow the shipped-state upload whenever the action itself is allowed.
            return IsActionAllowed(x_Sph) && (_Settings == null || _Settings.TransfereShippingStateAfterUpdateExternalSales == true);
        }


        /// <summary>
        /// Null settings are treated like FTP mode, so the FTP credentials must be present.
        /// </summary>
        public bool IsUploadAllowed(StatusPublisherHelper x_StatusHelper)
        {
            // checks if upload is allowed = ok + optional: check FTP !
            if (_Settings == null || _Settings.UploadType == UploadType.FTP)
            {
                // check ftp
                bool ftpOk = ApplicationSetup.FtpCredentials != null;
                // The FTP credentials are checked first, and && skips IsActionAllowed when they
                // are missing.
                return ftpOk && IsActionAllowed(x_StatusHelper);
            }
            else
            {
                return IsActionAllowed(x_StatusHelper);
            }
        }

        private bool CheckEvretroTarif(StatusPublisherHelper x_StatusHelper)
        {
            // Reached only from IsActionAllowed after IsAffiliate was true, so the current
            // affiliate is expected to be present here.
            ulong upgradeID = AffiliateTools.Current.Affiliate.UpgradeId;
            return BLL.License.AuthorizationKeyVerification.HasUpgradeEvretroAndEbayDe(upgradeID);
        }
        #endregion

        #region log actions

        public bool SubmitLogActions(IEntityCollection2 orders)
        {

            // Clears the forced-upload flag on orders only; the other entities are saved as
            // they are. Always returns true.
            foreach (var eo in orders)
            {
                if (eo is ApOrdersEntity)
                {
                    var testEo = eo as ApOrdersEntity;
                    testEo.StateRemarksServerForceUpload = false;
                }
            }
            // The save comes after the loop, so every order's flag is cleared in memory before the
            // single SaveMulti call writes the collection.
            orders.SaveMulti();
            return true;
        }

        public ImportOrdersOptions GetImportOptions()
        {
            // Copies the import-related values of the current settings into a new options object
            // for the order import.
            var res = new ImportOrdersOptions();
            // Throws when Init has not been called with settings.
            res.ImportEmail = _Settings.ImportEmail;
            res.ImportAdditionalText = _Settings.ImportAdditionalText;
            res.ImportAdditionalInfoTemplate = _Settings.ImportAdditionalInfoTemplate;
            res.OrderImportStatusID = _Settings.OrderImportStatusId;
            res.ArticleImportStatusID = _Settings.ArticleImportStatusId;
            res.ImportZeroOrderPositions = _Settings.ImportZeroOrderPositions;
            res.RetrievedOrderNrPrefix = _Settings.RetrievedOrderNrPrefix;
            return res;
        }
        #endregion
    }
}
