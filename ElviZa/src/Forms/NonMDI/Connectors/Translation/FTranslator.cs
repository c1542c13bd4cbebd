/*
 * A dialog that runs a TranslatorEngine over stock items between eBay sites. It handles either a
 * single StockItemEntity from the caller or a list of database IDs. Init creates the engine, a
 * cancel object and a status publisher wired to the status list, and offers the same seven sites
 * in both combos. OK reads the chosen sites, disables itself and starts DoTranslateAsync. That
 * method calls the engine on a pool thread and returns to the window's thread through
 * DoTranslateFinished. Success closes the dialog with OK; otherwise the Status tab is shown.
 * Cancel sets the cancel flag and closes with Cancel, or with Abort after a failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eBay.SDK.Model;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.Forms.Base;
using ElviZa.Helpers;
using ElviZa.Helpers.Misc;
using ElviZa.Helpers.Translation;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Forms.NonMDI.Connectors.Translation
{
    public class FTranslator : FBaseDialogWithTab
    {
		private Utils.Sys.StatusPublisher _StatusPublisher;
		/// <summary>
		/// IDs for batch mode. They are not used when _StockItem is set.
		/// </summary>
		private List<int> _Ids;
		/// <summary>
		/// When this is not null, only this item is translated.
		/// </summary>
		private StockItemEntity _StockItem;
		private SiteIdEnum _SiteSource;
		private SiteIdEnum _SiteTarget;
		/// <summary>
		/// Shared with the worker thread. Setting Cancel asks the batch to stop and also makes
		/// DoTranslateFinished do nothing.
		/// </summary>
		private CancelableObject _CancelableObject;
		private TranslatorEngine _TranslatorEngine;
		/// <summary>
		/// Set when the last translation ended in an error; the dialog then closes with Abort.
		/// </summary>
		private bool _Failed;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageControlMain;
		private Infragistics.Win.Misc.UltraPanel pnlTranslationOptions;
		private Infragistics.Win.Misc.UltraLabel lblStockItemCount;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSettings;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboTranslationTarget;
		private Infragistics.Win.Misc.UltraLabel lblTranslationTarget;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboTranslationSource;
		private Infragistics.Win.Misc.UltraLabel lblTranslationSource;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageControlStatus;
		private Utils.Sys.StatusMessageList statusmsglist;

        #region INITIALIZATION
        public FTranslator()
		{
			InitializeComponent();
		}
        #endregion

        #region EVENT HANDLER
        private void FTranslator_Load(object sender, EventArgs e)
		{
			// Tab 0 is the Main page and tab 1 the Status page that DoTranslateFinished switches
			// to.
			ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
		}
        #endregion

		/// <summary>
		/// Batch entry point for database IDs. The dialog's result is not passed on.
		/// </summary>
		public static void ShowForm(Form x_Owner, List<int> x_DBIDs)
		{
			using (FTranslator dlg = new FTranslator())
			{
				dlg.Init(x_DBIDs);
				dlg.ShowDialog(x_Owner);
			}
		}

		/// <summary>
		/// Single-item entry point. The given source and target replace the DE/UK defaults set by
		/// Init. The caller gets OK, Cancel or Abort back.
		/// </summary>
		public static DialogResult ShowDialog(Form x_Owner, StockItemEntity x_StockItem, SiteIdEnum x_SiteIdSource, SiteIdEnum x_SiteIdTarget)
		{
			using (FTranslator dlg = new FTranslator())
			{
				// An empty ID list is passed so that _Ids is never null, even in single-item mode.
				dlg.Init(new List<int>(), x_StockItem);
				dlg.InitSourceAndTarget(x_SiteIdSource, x_SiteIdTarget);
				return dlg.ShowDialog(x_Owner);
			}
		}

		#region INIT
		private void InitSourceAndTarget(SiteIdEnum x_SiteIdSource, SiteIdEnum x_SiteIdTarget)
		{
			_SiteSource = x_SiteIdSource;
			_SiteTarget = x_SiteIdTarget;
			cboTranslationSource.Value = x_SiteIdSource;
			cboTranslationTarget.Value = x_SiteIdTarget;
		}

        private void Init(List<int> x_DBIDs, StockItemEntity x_StockItem = null)
		{
			// A null list becomes an empty one, so the count label and the batch call never see
			// null.
			_Ids = x_DBIDs ?? new List<int>();
			_StockItem = x_StockItem;
			_TranslatorEngine = new TranslatorEngine();
			_CancelableObject = new CancelableObject();
			// The status list shows what the translation, running off the window's thread, publishes.
			_StatusPublisher = new Utils.Sys.StatusPublisher();
			statusmsglist.RegisterStatusPublisher(_StatusPublisher);
			// The sites the engine has a DeepL language for (TranslatorEngine.GetLanguageCode).
			foreach (SiteIdEnum site in new[] { SiteIdEnum.DE, SiteIdEnum.US, SiteIdEnum.UK, SiteIdEnum.France, SiteIdEnum.Italy, SiteIdEnum.Spain, SiteIdEnum.Netherlands })
			{
				cboTranslationSource.Items.Add(site, site.ToString());
				cboTranslationTarget.Items.Add(site, site.ToString());
			}
			// Shows 1 in single-item mode, otherwise the number of IDs; for example, 25 IDs show
			// "25".
			lblStockItemCount.Text = (_StockItem != null ? 1 : _Ids.Count).ToString();
			// The default pair. A later InitSourceAndTarget call replaces it.
			InitSourceAndTarget(SiteIdEnum.DE, SiteIdEnum.UK);
		}

        private void LnkSettings_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
			// The engine's settings are saved only when the DeepL dialog returns true, that is,
			// when it closed with OK.
			if (FDeepLSettings.ShowDialog(this, _TranslatorEngine.Settings))
				_TranslatorEngine.SaveSettings();
        }
		#endregion

		private void btnCancel_Click(object x_sender, EventArgs x_e)
        {
			// The worker and DoTranslateFinished also read this flag; after a cancel,
			// DoTranslateFinished leaves the dialog alone.
			_CancelableObject.Cancel = true;
			// After a failed translation the dialog reports the error to its caller.
			this.DialogResult = _Failed ? DialogResult.Abort : DialogResult.Cancel;
        }


		private void btnOK_Click(object x_sender, EventArgs x_e)
		{
			// The combos' current values replace whatever InitSourceAndTarget stored.
			_SiteSource = (SiteIdEnum)cboTranslationSource.Value;
			_SiteTarget = (SiteIdEnum)cboTranslationTarget.Value;
			// The dialog answers while the translation runs; DoTranslateFinished closes it or shows why it stays open.
			this.DialogResult = DialogResult.None;
			// Disabled so that a second run cannot start while the worker is busy.
			// DoTranslateFinished enables it again.
			btnOk.Enabled = false;
			DoTranslateAsync();
		}

		/// <summary>
		/// Runs the engine on a pool thread (DeepL's calls wait there, not on the window's thread) and hands
		/// the outcome back to the window's thread.
		/// </summary>
        private System.Threading.Tasks.Task DoTranslateAsync()
        {
			StatusPublisherHelper sph = new StatusPublisherHelper(_StatusPublisher);
			// Both the cancel flag and the failure flag are prepared for a fresh run, so an
			// earlier cancel or error does not carry over.
			_CancelableObject.Reset();
			_Failed = false;
			return System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				bool translated = false;
				try
				{
					// A single item yields a bool. A batch yields a count, and only a count above
					// zero counts as translated; for example, 0 of 5 items done leaves the dialog
					// open.
					if (_StockItem != null)
						translated = _TranslatorEngine.DoTranslate(_SiteSource, _SiteTarget, _StockItem, sph);
					else
						translated = _TranslatorEngine.DoTranslate(_SiteSource, _SiteTarget, _Ids, _CancelableObject, sph) > 0;
				}
				catch (Exception ex)
				{
					// The inner exception, if there is one, is published to the status list, and
					// translated stays false, so the Status tab shows the error.
					_Failed = true;
					sph.Publish(ex.InnerException ?? ex);
				}
				try
				{
					// Controls may only be touched on the window's thread, so the result is handed
					// back there.
					this.InvokeIfNeeded(() => DoTranslateFinished(translated));
				}
				catch
				{
					// the dialog was closed meanwhile
				}
			});
        }

		/// <summary>
		/// Closes the dialog with OK once translated; else it stays open on the status page, which shows why
		/// nothing was translated.
		/// </summary>
		private void DoTranslateFinished(bool x_Translated)
		{
			// A disposed form or a user cancel means the dialog is already closing, so no control
			// is touched.
			if (this.IsDisposed || _CancelableObject.Cancel)
				return;
			// Turned back on in both outcomes, so the user can retry after a run that translated
			// nothing.
			btnOk.Enabled = true;
			if (x_Translated)
				this.DialogResult = DialogResult.OK;
			else
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
		}
        
        #region CLEANING UP
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose(bool disposing)
        {
			// The status publisher and cancel object are created by Init and released with the
			// form. The null checks cover a form disposed before Init ran.
			if (disposing)
			{
				components?.Dispose();
				_StatusPublisher?.Dispose();
				_CancelableObject?.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.tabPageControlMain = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabPageControlStatus = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlTranslationOptions = new Infragistics.Win.Misc.UltraPanel();
			this.lblStockItemCount = new Infragistics.Win.Misc.UltraLabel();
			this.lnkSettings = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.cboTranslationTarget = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblTranslationTarget = new Infragistics.Win.Misc.UltraLabel();
			this.cboTranslationSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblTranslationSource = new Infragistics.Win.Misc.UltraLabel();
			this.statusmsglist = new Utils.Sys.StatusMessageList();
			this.SuspendLayout();
			this.cboTranslationSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboTranslationTarget.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			// Docked at the top in reverse order, so the source comes first.
			foreach (Control c in new Control[] { this.lnkSettings, this.lblStockItemCount, this.cboTranslationTarget, this.lblTranslationTarget, this.cboTranslationSource, this.lblTranslationSource })
			{
				c.Dock = System.Windows.Forms.DockStyle.Top;
				this.pnlTranslationOptions.ClientArea.Controls.Add(c);
			}
			this.pnlTranslationOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPageControlMain.Controls.Add(this.pnlTranslationOptions);
			this.statusmsglist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statusmsglist.Name = "statusmsglist";
			this.tabPageControlStatus.Controls.Add(this.statusmsglist);
			Infragistics.Win.UltraWinTabControl.UltraTab tabMain = new Infragistics.Win.UltraWinTabControl.UltraTab("Main");
			tabMain.TabPage = this.tabPageControlMain;
			Infragistics.Win.UltraWinTabControl.UltraTab tabStatus = new Infragistics.Win.UltraWinTabControl.UltraTab("Status");
			tabStatus.TabPage = this.tabPageControlStatus;
			this.ultraTabControl1.Controls.Add(this.tabPageControlMain);
			this.ultraTabControl1.Controls.Add(this.tabPageControlStatus);
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabMain, tabStatus });
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lnkSettings.Value = "<a href=\"#\">DeepL</a>";
			this.lnkSettings.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.LnkSettings_LinkClicked);
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.Load += new System.EventHandler(this.FTranslator_Load);
			this.Controls.Add(this.ultraTabControl1);
			this.ultraTabControl1.BringToFront();
			this.ClientSize = new System.Drawing.Size(460, 360);
			this.Name = "FTranslator";
			this.ResumeLayout(false);
        }
        #endregion
	}
}
