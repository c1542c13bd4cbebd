using System;
using System.Collections.Generic;
using ElviZa.BLL.Misc.Helpers;
using ElviZa.Config.Data;
using Utils.Sys;
using ElviZa.BLL;
using System.IO;
using Utils;
using System.Threading;
using ElviZa.BLL.ImportExport;
using System.Linq;
using Utils.Net;
using ElviZa.BLL.Managers;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Misc;
using static ElviZa.BLL.Misc.InterProcessCommunicationEngine;

namespace ElviZa.Modules.AutoImport
{
    public class AutoImportEngine : IThreadedIntervalExecutionEngine<AutoImportSetting>
    {
        private ThreadedIntervalExecutionTimer<AutoImportSetting> _IntervalExecutionTimer;
        private StatusPublisher _StatusPublisher;
        private List<AutoImportFileSystemWatcher> _FileSystemWatchers;
        private bool _bAbort;
        private readonly object _ImportLock = new object();
        private static AutoImportEngine _Instance;
        private bool _IsAutoImportAllowed;
        private DateTime _LastLoginCheck;
        private string _LoginCheckErrorMsg;

        private bool _FirstTimeExecutionDone;

        private AutoImportEngine()
        {
            _IsAutoImportAllowed = false;
            _LastLoginCheck = DateTime.MinValue;
            _LoginCheckErrorMsg = "";
        }

        public static AutoImportEngine Instance
        {
            get
            {
                if (_Instance == null) 
                    _Instance = new AutoImportEngine();

                return _Instance;
            }
        }

        public void Init(StatusPublisher x_StatusPublisher, int x_InitLogID, int x_WaitMinutesBeforeStartIntervalExecutionTimer)
        {
            _StatusPublisher = x_StatusPublisher;
            InterProcessCommunicationEngine.Instance.AutoImportRequestReceived += Instance_AutoImportRequestReceived;
            _FileSystemWatchers = new List<AutoImportFileSystemWatcher>();

            _FirstTimeExecutionDone = false;
            _IntervalExecutionTimer = new ThreadedIntervalExecutionTimer<AutoImportSetting>(this);
            _IntervalExecutionTimer.Init(x_WaitMinutesBeforeStartIntervalExecutionTimer, x_StatusPublisher);

            // the stored settings
            DBConfig.Instance.Load();
            DBConfig.Instance.AutoImportSettings.ToList().ForEach(s => Log("Auto-Import target folder detected (" + _Instance.GetImportTypeCaption(s.ImportType) + ": " + FileImportFilterPath(s) + ")", s, false));

            this.InitFileSystemWatchers(x_InitLogID);
#if DEBUG
            System.Diagnostics.Debug.WriteLine("Auto-Import initialized");
#endif
        }

        private static void Log(string x_Msg, AutoImportSetting x_Setting, bool x_IsError)
        {
            if (x_IsError)
            {
                ElviZa.BLL.Managers.Log.InternalError.WriteLine(null, "Auto-Import engine error: " + x_Msg);
            }
            else
                ElviZa.BLL.Managers.Log.Debug.WriteLine(null, x_Msg);
        }

        private static string FileImportFilterPath(AutoImportSetting x_Setting)
        {
            return Path.Combine(x_Setting.FileLocalPath.GetValueOrDefault(""), x_Setting.FileLocalPattern.IsEmpty() ? "*.*" : x_Setting.FileLocalPattern);
        }

        public void RemoveFileSystemWatchers(AutoImportSetting x_Setting)
        {
            AutoImportFileSystemWatcher fsw = this.GetFileSystemWatcherBySetting(x_Setting);
            
            if (fsw != null)
            {
                fsw.CreatedOrChanged -= this.fsw_CreatedOrChanged;
                fsw.Error -= this.fsw_Error;

                fsw.Shutdown();

                _FileSystemWatchers.Remove(fsw);
            }
                
        }

        private AutoImportFileSystemWatcher GetFileSystemWatcherBySetting(AutoImportSetting x_Setting)
        {
            return _FileSystemWatchers.FirstOrDefault(item => item.Setting.UniqueID == x_Setting.UniqueID);
        }

        public void UpdateFileSystemWatcher(AutoImportSetting x_Setting)
        {
            AutoImportFileSystemWatcher fsw = this.GetFileSystemWatcherBySetting(x_Setting);

            if (fsw == null)
                this.AppendNewFileSystemWatcher(x_Setting);
            else
                fsw.Init(x_Setting);
        }

        public void InitFileSystemWatchers(int x_LogID)
        {
            foreach (var setting in DBConfig.Instance.AutoImportSettings)
            {
                AppendNewFileSystemWatcher(setting);
            }
        }

        private void AppendNewFileSystemWatcher(AutoImportSetting x_Setting)
        {
            if (!x_Setting.FileLocalPath.IsEmpty())
            {
                var fsw = new AutoImportFileSystemWatcher();
                fsw.Init(x_Setting);
                fsw.Error += fsw_Error;

                fsw.CreatedOrChanged += fsw_CreatedOrChanged;

                _FileSystemWatchers.Add(fsw);
            }
        }


        private void Instance_AutoImportRequestReceived(object sender, AutoImportRequestReceivedEventArgs e)
        {
            var setting = DBConfig.Instance.AutoImportSettings.FirstOrDefault(item => item.Key == e.Data.SettingName);

            if (setting != null)
            {
                this.GetFilesToImport(setting, _StatusPublisher.CreateStatusPublisherHelper());
            }
        }

        public List<AutoImportSetting> GetSettingsForTimeIntervalExecution()
        {
            return DBConfig.Instance.AutoImportSettings.Where(item => item.Intervall > 0).ToList();
        }

        public void DoExecuteAsync(AutoImportSetting x_Setting, StatusPublisherHelper x_Sph)
        {
            var thr = new Thread(new ThreadStart(() => this.DoExecute(x_Setting, x_Sph)));
            thr.Name = "AutoImportEngine.DoExecuteAsync()";
            thr.Start();
        }

        public void DoExecute(AutoImportSetting x_Setting, StatusPublisherHelper x_Sph)
        {
            try
            {
                if (!this.IsAutoImportAllowed(x_Sph)) return;

                lock (_ImportLock)
                {
                    var filesToImport = this.GetFilesToImport(x_Setting, x_Sph);

                    this.DoImportFiles(filesToImport, x_Setting, x_Sph);
                }
            }
            catch (Exception ex)
            {
                Log("DoExecute() " + ex.Message, x_Setting, true);
            }            
        }

        private List<string> GetFilesToImport(AutoImportSetting x_Setting, StatusPublisherHelper x_Sph)
        {
            var connector = new FileSystemConnector(FileImportFilterPath(x_Setting));
            connector.RenameAfterProcessing = x_Setting.PostAction_RenameAfterProcessing;
            connector.DeleteAfterProcessing = x_Setting.PostAction_DeleteAfterProcessing;
            connector.SetStatusPublisher(x_Sph);
            
            var path = FileImportFilterPath(x_Setting);
            if (path.EndsWith("\\"))
                path = path.RemoveSuffix("\\", true, true) + "\\*.*";
            
            DirectoryInfo dinfo = new DirectoryInfo(Path.GetDirectoryName(path));
            var searchPattern = Path.GetFileName(path);
            if (!dinfo.Exists) return new List<string>();

            String[] res = Directory.GetFiles(dinfo.FullName, searchPattern);
            int iFileCount = res.Length;
            
            if (iFileCount == 0)
                Log("No files to import found.", x_Setting, false);
            else
            {
                Log("Found " + iFileCount.ToString() + " files to import.", x_Setting, false);

            }

            return res.ToList();
        }

        private void fsw_Error(object sender, System.IO.ErrorEventArgs e)
        {
            Log("Error monitoring folder for auto-import: " + e.GetException().Message, ((AutoImportFileSystemWatcher)sender).Setting, true);
        }

        private void fsw_CreatedOrChanged(object sender, FileSystemEventArgs e)
        {
            string sFile = e.FullPath.GetValueOrDefault("");
            if (string.IsNullOrEmpty(sFile)) return;

            AutoImportSetting setting = ((AutoImportFileSystemWatcher)sender).Setting;

            //dont import e.g. template fles
            if (e.FullPath.ToLower().Contains(@"\templates\"))
            {
                Log("File was not imported because it is located in a 'templates' subfolder: " + e.FullPath, setting, false);
                return;
            }


            DoExecuteAsync(((AutoImportFileSystemWatcher)sender).Setting, _StatusPublisher.CreateStatusPublisherHelper());
        }
        
        public void Abort()
        {
            _bAbort = true;
        }

        public void ExecuteAutoImport_BeforeStockSync(StatusPublisher x_Sp)
        {
            foreach (var setting in this.GetSettingsForTimeIntervalExecution())
            {
                if (setting.Mode != AutoImportSetting.AutoImportMode.BeforeStockSync) continue;

                this.DoExecute(setting, x_Sp.CreateStatusPublisherHelper());
            }
        }

        public void ExecuteAutoImport_MailInbox(List<Guid> x_NewInboxMailsIDs)
        {
            foreach (var setting in this.GetSettingsForTimeIntervalExecution())
            {
                if (setting.Mode == AutoImportSetting.AutoImportMode.MailInbox)
                    this.DoImportFiles(x_NewInboxMailsIDs.Select(id => MailInboxEntryWrapper.CreateTempFileForMailAttachment(id, FileImportFilterPath(setting))).ToList(), setting, _StatusPublisher.CreateStatusPublisherHelper());
            }
        }
        
        private void DoImportFiles(List<string> x_Files, AutoImportSetting x_Setting, StatusPublisherHelper x_Sph)
        {
            foreach (string f in x_Files)
            {
                if (_bAbort) break;
                this.DoImportFileInternal(f, x_Setting, x_Sph);
            }
            _bAbort = false;
        }

        private void DoAfterProcessingAction(string x_File, AutoImportSetting x_Setting, StatusPublisherHelper x_Sph)
        {
            var connector = new FileSystemConnector(x_File);
            connector.RenameAfterProcessing = x_Setting.PostAction_RenameAfterProcessing;
            connector.DeleteAfterProcessing = x_Setting.PostAction_DeleteAfterProcessing;

            connector.SetStatusPublisher(x_Sph);

            connector.PerformAfterProcessingAction();
        }

        /// <summary>
        /// Import the file depending on importSetting.ImportType
        /// </summary>
        private void DoImportFileInternal(string x_File, AutoImportSetting x_Setting, StatusPublisherHelper x_Sph)
        {
            try
            {
				if (x_File.ToLower().Contains(@"\templates\"))
					return;

                EbayManagedImporter ebayImporter = null;

                if (x_Setting.ImportType == AutoImportSetting.ImportTypes.StockItems || x_Setting.ImportType == AutoImportSetting.ImportTypes.Orders)
                {
                    var wasProductImport = x_Setting.ImportType == AutoImportSetting.ImportTypes.StockItems;
                    OrderCsvImporter.Mode iMode;
                    if (wasProductImport)
                        iMode = OrderCsvImporter.Mode.Products;
                    else
                        iMode = this.GetOrderCsvImportModeByImportFormatFile(x_Setting.ImportFormat);

                    try
                    {
                        var firstLine = File.ReadLines(x_File).FirstOrDefault();

                        //read CSV file to check if it is an ebay managed payment file
                        if (firstLine != null && firstLine.Contains("ManagedPaymentDisputeStatus") &&
                            firstLine.Contains("ManagedPaymentStatus"))
                        {
                            ebayImporter = new EbayManagedImporter(x_File);
                            ebayImporter.PreImport();
                        }
                        else
                        {
                            var csvImporter = new OrderCsvImporter(new EbaySessionManager());
                            {
                                csvImporter.ImportOrders(iMode, File.ReadAllText(x_File), File.ReadAllText(x_Setting.ImportFormat), null, null, CurrencyCodeType.EUR, true, new ImportOrdersOptions(), x_Sph, "");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log(ex.Message, x_Setting, true);
                        return;
                    }
                }
                else
                {
                    var fileNameActionPath = FileSystemConnector.OrderFileNameActionPathAvailableImportTypes.OrderSets;

                    if (x_Setting.ImportType == AutoImportSetting.ImportTypes.CSV_Artikel)
                        fileNameActionPath = FileSystemConnector.OrderFileNameActionPathAvailableImportTypes.Products;
                    if (x_Setting.ImportType == AutoImportSetting.ImportTypes.CSV_Vorgang)
                        fileNameActionPath = FileSystemConnector.OrderFileNameActionPathAvailableImportTypes.Orders;
                    if (x_Setting.ImportType == AutoImportSetting.ImportTypes.CSV_Aufgabe)
                        fileNameActionPath = FileSystemConnector.OrderFileNameActionPathAvailableImportTypes.Tasks;

                    var connector = new FileSystemConnector(x_File);

                    if (x_Setting.ImportType != AutoImportSetting.ImportTypes.BillsDatev)
                        connector.OrderFileNameActionPathMustExistOnSourceSide = false;

                    connector.RenameAfterProcessing = x_Setting.PostAction_RenameAfterProcessing;
                    connector.DeleteAfterProcessing = x_Setting.PostAction_DeleteAfterProcessing;

                    connector.SetStatusPublisher(x_Sph);
                    connector.OrdersFileNameActionPathAvailableImportType = fileNameActionPath;

                    int iAffectedOrdersAndTasks = 0;

                    if (x_Setting.ImportType == AutoImportSetting.ImportTypes.HTML)
                    {
                        connector.SyncFromHTML();
                    }

                    if (x_Setting.ImportType == AutoImportSetting.ImportTypes.BillsDatev)
                    {
                        iAffectedOrdersAndTasks = new ImportExport.BillsDatevImportEngine(x_File, x_Sph.StatusPublisher).DoImport();
                    }
                    else
                    {
                        connector.OrdersFileNameActionPathAvailableImportType = fileNameActionPath;
                        iAffectedOrdersAndTasks = connector.SyncAll(x_Sph);
                    }

                    if (x_Setting.ImportType == ElviZa.Config.Data.AutoImportSetting.ImportTypes.Outlook)
                    {
                        x_Sph.UpdateStatus("Order -> Task: " + iAffectedOrdersAndTasks.ToString() + " item(s) affected.");
                    }
                    else
                        x_Sph.UpdateStatus("Affected orders: " + iAffectedOrdersAndTasks.ToString());

                }

                this.DoAfterProcessingAction(x_File, x_Setting, x_Sph);

                if (ebayImporter != null) // auxiliary file for ebay messages
                {
                    string dir = x_File.GenerateMessageFilePath();
                    if (Directory.Exists(dir)) // is an auto import or userinterface folder
                        ebayImporter.DoImportMessages();

                    ebayImporter.EbayFinanceDataSource.AfterImportHistorize(dir, ebayImporter.Identifier);

                    ebayImporter.PostImport();
                }
            }
            catch (LockFileExistsException ex)
            {
            }
            catch (Exception ex)
            {
                Log("DoImportFileInternal(" + x_File + ") " + ex.Message, x_Setting, true);
            }
        }

        private string ResolveLockFile(string x_FileToImport, AutoImportSetting x_Settings)
        {
            if (!x_Settings.PostAction_RenameAfterProcessing && !x_Settings.PostAction_DeleteAfterProcessing)
                return null;

            if (x_Settings.PostAction_RenameAfterProcessing)
            {
                var targetPath = x_FileToImport;
                var targetDir = new DirectoryInfo(Path.GetDirectoryName(targetPath));
                var targetNewPath = targetPath + ".new";

                if (targetDir.Exists)
                    return targetNewPath;
            }

            if (x_Settings.PostAction_DeleteAfterProcessing &&
                x_FileToImport.ToLower().Contains(@"auctionstudio\auctionstudio\Templates\temp".ToLower()))
            {
                var targetPath = x_FileToImport;
                var targetDir = new DirectoryInfo(Path.GetDirectoryName(targetPath));
                var targetNewPath = targetPath + ".new";

                if (targetDir.Exists)
                    return targetNewPath;
            }

            return null;
        }

        private bool WaitForLockFileDeleted(string x_LockFile, int x_WaitMs)
        {
            var res = false;

            if (x_LockFile == null)
                return true;
           
            var start = DateTime.Now;

            while (File.Exists(x_LockFile))
            {
                Thread.Sleep(500);

                if ((DateTime.Now - start).TotalMilliseconds > x_WaitMs)
                    break;
            }

            if (File.Exists(x_LockFile)) // wait failed?
            {
                try
                {
                    File.Delete(x_LockFile);
                }
                catch (Exception)
                {
                    //ignore...
                }
            }
            else
                res = true; // wait was successfull

            return res;
        }

        private string GetImportTypeCaption(AutoImportSetting.ImportTypes x_Type)
        {
            foreach (AutoImportSetting.ImportTypes type in Enum.GetValues(typeof(AutoImportSetting.ImportTypes)))
            {
                if (type == x_Type)
                    return type.ToString();
            }

            return "Unknown";
        }

        private OrderCsvImporter.Mode GetOrderCsvImportModeByImportFormatFile(string x_ImportFormatFile)
        {
            var fname = Path.GetFileNameWithoutExtension(x_ImportFormatFile.GetValueOrDefault(""));

            if (fname.ToLower().Contains("artikeln"))
                return OrderCsvImporter.Mode.Products;

            return OrderCsvImporter.Mode.Edit;
        }
        
        private bool IsAutoImportAllowed( StatusPublisherHelper x_Sph)
        {
            // The vendor's entitlement check for the auto-import (GarmenixMgr, login action AutoImport), asked on each run;
            // a refusal is told with the service's message.
            _LoginCheckErrorMsg = "";
            _IsAutoImportAllowed = ElviZa.Web.GarmenixMgr.CheckGarmenixLogin(ElviZa.Web.LoginAction.AutoImport, ref _LoginCheckErrorMsg);
            _LastLoginCheck = DateTime.Now;
            if (!_IsAutoImportAllowed && !string.IsNullOrEmpty(_LoginCheckErrorMsg))
                x_Sph.AppendMessage(_LoginCheckErrorMsg, StatusMessageSeverities.Warning);
            return _IsAutoImportAllowed;
        }

        private EdtFtpWrapper OpenFtpConnection(AutoImportSetting x_Setting)
        {
            var res = new EdtFtpWrapper();

            res.Connect(x_Setting.FtpHost, x_Setting.FtpPort, x_Setting.FtpUsername, x_Setting.FtpPassword);
            res.MoveToRootFolder();

            var remoteDir = Path.GetDirectoryName(FileImportFilterPath(x_Setting));

            res.SetAsCurrentDirectory(remoteDir);

            return res;
        }

        private class AutoImportFileSystemWatcher
        {
            private FileSystemWatcher _Fsw;
            private DateTime _LastFileWriteTime;
            private bool _ExecutingCreatedOrChanged;

            public AutoImportSetting Setting { get; private set; }

            public event FileSystemEventHandler CreatedOrChanged;

            public event ErrorEventHandler Error;

            public void Init(AutoImportSetting x_Setting)
            {
                this.Shutdown();

                this.Setting = x_Setting;
                _LastFileWriteTime = DateTime.MinValue;
                _ExecutingCreatedOrChanged = false;

                try
                {
                    if (x_Setting.FileLocalPath.IsEmpty()) return;
                    var path = FileImportFilterPath(x_Setting);

                    if (path.EndsWith("\\"))
                        path = path.RemoveSuffix("\\", true, true) + "\\*.*";

                    var dir = Path.GetDirectoryName(path);
                    if (!Directory.Exists(dir)) return;

                    _Fsw = new FileSystemWatcher(dir, Path.GetFileName(path));
                    _Fsw.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite;
                    _Fsw.Created += _Fsw_CreatedOrChanged;
                    _Fsw.Changed += _Fsw_CreatedOrChanged;
                    _Fsw.Error += (sender, e) => this.OnError(e);
                    _Fsw.EnableRaisingEvents = true;
                }
                catch (Exception ex)
                {
                    this.OnError(new ErrorEventArgs(ex));
                }
            }

            private void _Fsw_CreatedOrChanged(object sender, FileSystemEventArgs e)
            {
                if (_ExecutingCreatedOrChanged) return;

                var lastWriteTime = File.GetLastWriteTime(e.FullPath);
                if (lastWriteTime == _LastFileWriteTime) return;

                _LastFileWriteTime = lastWriteTime;
                _ExecutingCreatedOrChanged = true;

                try
                {
                    this.HandleCreateOrChangedEvent(sender, e);
                }
                finally
                {
                    _ExecutingCreatedOrChanged = false;
                }
            }

            private void HandleCreateOrChangedEvent(object sender, FileSystemEventArgs e)
            {
                try
                {
                    this.OnCreatedOrChanged(e);
                }
                catch (Exception ex)
                {
                    this.OnError(new ErrorEventArgs(ex));
                }
            }

            public void Shutdown()
            {
                if (_Fsw == null) return;

                _Fsw.EnableRaisingEvents = false;
                _Fsw.Created -= _Fsw_CreatedOrChanged;
                _Fsw.Changed -= _Fsw_CreatedOrChanged;
                _Fsw.Dispose();
                _Fsw = null;
            }

            protected virtual void OnCreatedOrChanged(FileSystemEventArgs e)
            {
                var handler = this.CreatedOrChanged;
                if (handler != null)
                    handler(this, e);
            }

            protected virtual void OnError(ErrorEventArgs e)
            {
                var handler = this.Error;
                if (handler != null)
                    handler(this, e);
            }
        }
    }
}
