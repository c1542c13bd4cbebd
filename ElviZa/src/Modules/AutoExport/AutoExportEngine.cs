/*
 * Runs configured auto exports through registered plugins, started in three ways: the interval
 * timer built in Init, typed requests arriving through InterProcessCommunicationEngine, and
 * FireEvent, which looks up active AutoExport database rows for an event. Each path finds an
 * AutoExportSetting and hands it, with this engine and a StatusPublisherHelper, to a
 * ThreadedExecution whose task is started but not awaited. DoExecute runs one setting: after a
 * license check it picks the plugin whose Key equals the setting's Type, loads that plugin's
 * type-specific settings and calls its DoExport. The engine is one shared instance, and Init must
 * run before any export, since it stores the status publisher and fills the plugin dictionary.
 */
using ElviZa;
using ElviZa.BLL.Misc;
using static ElviZa.BLL.Misc.InterProcessCommunicationEngine;
using ElviZa.BLL.Misc.Helpers;
using ElviZa.Config.Data.AutoExport;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Modules.AutoExport.Plugins;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Utils.Sys;

namespace ElviZa.Modules.AutoExport {
    public class AutoExportEngine : IThreadedIntervalExecutionEngine<AutoExportSetting> {
        /// <summary>
        /// The values are single bits so they can be combined, but FireEvent compares
        /// ExecuteAfterEvent with the exact integer: firing AfterImportSales (1) does not match a
        /// row stored as 3 (both flags).
        /// </summary>
        [Flags]
        public enum AutoExportEvent { None = 0, AfterImportSales = 1, AfterProcessPayment = 2 }


        /// <summary>
        /// Created on the first read of Instance; the constructor is private, so this is the only
        /// instance.
        /// </summary>
        private static AutoExportEngine _Instance = null;

        private ThreadedIntervalExecutionTimer<AutoExportSetting> _IntervalExecutionTimer = null;
        private StatusPublisher _StatusPublisher = null;
        /// <summary>
        /// Keyed by each plugin's Key; DoExecute looks plugins up here by the setting's Type, and
        /// the dictionary stays null until InitializePlugins runs.
        /// </summary>
        private Dictionary<string, IAutoExportPlugin> _Plugins = null;
        public Dictionary<string, IAutoExportPlugin> Plugins {
            get { return this._Plugins; }
            set { this._Plugins = value; }
        }

        #region Constructor
        private AutoExportEngine() { }
        #endregion Constructor

        #region Properties

        public static AutoExportEngine Instance {
            get {
                if (_Instance == null) {
                    _Instance = new AutoExportEngine();
                }
                return _Instance;
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Meant to run once: a second call would subscribe the request handler again, and
        /// AddPlugin would throw on the repeated keys because the dictionary already exists.
        /// Plugins are registered before the timer is created so runs it starts can find them.
        /// </summary>
        public void Init(StatusPublisher x_StatusPublisher, int x_InitLogID, int x_WaitMinutesBeforeStartIntervalExecutionTimer) {
            this._StatusPublisher = x_StatusPublisher;
            InterProcessCommunicationEngine.Instance.AutoExportRequestReceived += new EventHandler<AutoExportRequestReceivedEventArgs>(Instance_AutoExportRequestReceived);

            InitializePlugins();

            this._IntervalExecutionTimer = new ThreadedIntervalExecutionTimer<AutoExportSetting>(this);
            this._IntervalExecutionTimer.Init(x_WaitMinutesBeforeStartIntervalExecutionTimer, x_StatusPublisher);
        }

        /// <summary>
        /// The request's SettingName names a setting Key. If no setting matches, First()
        /// throws, and the catch reports the exception as a status entry.
        /// </summary>
        private void Instance_AutoExportRequestReceived(object sender, AutoExportRequestReceivedEventArgs e) {
            try {
                // The request comes typed (IPCRequestType.AutoExport, in place of the older "doexportasync:" text
                // command); its data names the setting Key.
                var x_Request = e.Data.SettingName;
                var x_ExportSetting = AppSettingsHelper.GetSettings().ApplicationSettings.AutoExportSettings.Where(p => p.Key == x_Request).First();
                if (x_ExportSetting != null) {
                    // Requests get their own helper built with 99, while FireEvent uses the
                    // one-argument constructor.
                    var x_Sph = new StatusPublisherHelper(this._StatusPublisher, 99);

                    var x_ThreadedExecution = new ThreadedExecution<AutoExportEngine, AutoExportSetting>(this, x_ExportSetting, x_Sph);
                    // The task is not awaited, so the handler returns as soon as the run has been
                    // started.
                    var x_Task = x_ThreadedExecution.StartAsync();
                }
            } catch (Exception ex) {
                new StatusPublisherHelper(this._StatusPublisher, 99).AddStatus(ex, string.Empty);
            }
        }

        public List<AutoExportSetting> GetSettingsForTimeIntervalExecution() {
            var x_Result = new List<AutoExportSetting>();
            var x_Settings = AppSettingsHelper.GetSettings().ApplicationSettings.AutoExportSettings;
            // One timestamp is taken for the whole loop, so every setting is checked against the
            // same instant.
            var x_Now = DateTime.UtcNow;

            foreach (var item in x_Settings.Where(p => p.Active == true)) {
                // This generation's time fields: the start time, the latest start (EndTime) and the repeat interval (none unless Repeat).
                var x_ShouldBeExecutedNow = ElviZa.BLL.Misc.Helpers.ThreadedIntervalTimerHelper.ShouldBeExecutedNow(item.LastStartExecuting, item.StartTime, item.EndTime, item.Repeat ? item.Intervall : (int?)null, x_Now);
                if (x_ShouldBeExecutedNow == true) {
                    x_Result.Add(item);
                }
            }
            return x_Result;
        }

        /// <summary>
        /// Each plugin is stored under its own Key; the Actindo plugin's Key is its type name.
        /// </summary>
        private void InitializePlugins() {
            this.AddPlugin(new AutoExportActindoPlugin());
            this.AddPlugin(new AutoExportFilePlugin());
            this.AddPlugin(new Plugins.AutoExportDbPlugin.AutoExportAfsPlugin());
            this.AddPlugin(new Plugins.AutoExportDbPlugin.AutoExportVario6Plugin());
            this.AddPlugin(new Plugins.AutoExportDbPlugin.AutoExportVario7Plugin());
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException if two plugins share a Key.
        /// </summary>
        private void AddPlugin(IAutoExportPlugin x_Plugin) {
            if (this._Plugins == null) {
                this._Plugins = new Dictionary<string, IAutoExportPlugin>();
            }

            this._Plugins.Add(x_Plugin.Key, x_Plugin);
        }
        public void DoExecuteAsync(AutoExportSetting x_Setting, StatusPublisherHelper x_Sph) {
            var x_ThreadedExecution = new ThreadedExecution<AutoExportEngine, AutoExportSetting>(this, x_Setting, x_Sph);
            var x_Task = x_ThreadedExecution.StartAsync();
        }
        /// <summary>
        /// The license check comes first, so without the right nothing else runs and no log header
        /// is written. A setting whose Type has no plugin makes the dictionary indexer throw
        /// KeyNotFoundException, which the general catch reports as a status entry.
        /// </summary>
        public void DoExecute(AutoExportSetting x_Setting, StatusPublisherHelper x_Sph) {
            if (AppSettingsHelper.HasRightForFeature(AppSettingsHelper.Feature.Auto_Export) == false) {
                x_Sph.AddStatus(StatusPublisherResult.Error, "Your license does not have the missing rights.");
                return;
            }

            try {
                string x_PluginKey = x_Setting.Type;
                // The log helper is built before the first status, because its constructor points
                // the helper at the per-run sub-process and posts the header there.
                var x_Helper = new AutoExportLogHelper(x_Sph, x_PluginKey, x_Setting.DisplayText);
                x_Sph.AddStatus(StatusPublisherResult.Information, "Process started.");

                IAutoExportPlugin x_Plugin = this._Plugins[x_PluginKey];
                // Plugins are shared instances from the dictionary, so their Settings are replaced
                // at the start of each run.
                x_Plugin.Settings = ElviZa.BLL.BL_AutoSalesExport.GetTypeSpecificSettings(x_Setting, x_Plugin);
                x_Plugin.DoExport(x_Helper);

                x_Helper.UpdateStatus("Process finished.");
            } catch (ThreadAbortException) {
                throw;
            } catch (Exception ex) {
                x_Sph.AddStatus(ex, string.Empty);
            }
        }
        /// <summary>
        /// Reports an error and starts nothing when no active row is configured for the event. Each
        /// matching row's Name is looked up as a setting Key; rows without a matching setting are
        /// skipped without a status entry.
        /// </summary>
        public void FireEvent(AutoExportEvent x_Event) {
            var x_Sph = new StatusPublisherHelper(this._StatusPublisher);

            var x_Filter = new RelationPredicateBucket(AutoExportFields.IsActive == true);
            x_Filter.PredicateExpression.Add(AutoExportFields.ExecuteAfterEvent == (int)x_Event);

            var coll = new EntityCollection<AutoExportEntity>();
            using (var adapter = new DataAccessAdapter()) {
                adapter.FetchEntityCollection(coll, x_Filter);
            }
            if (coll.Count == 0) {
                x_Sph.AddStatus(StatusPublisherResult.Error, $"No auto export configured for event {x_Event.ToString()}.");
                return;
            }
            foreach (var autoExport in coll) {
                // FirstOrDefault here, unlike the request handler, so an unmatched name gives null
                // and is skipped.
                var x_ExportSetting = AppSettingsHelper.GetSettings().ApplicationSettings.AutoExportSettings.Where(p => p.Key == autoExport.Name).FirstOrDefault();
                if (x_ExportSetting != null) {
                    var x_ThreadedExecution = new ThreadedExecution<AutoExportEngine, AutoExportSetting>(this, x_ExportSetting, x_Sph);
                    var x_Task = x_ThreadedExecution.StartAsync();
                }
            }
        }
        #endregion Methods
    }
}
