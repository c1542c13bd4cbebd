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
using ElviZa.Helpers.Misc;
using ElviZa.Helpers.Translation;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Forms.NonMDI.Connectors.Translation
{
    /// <summary>
    /// Dialog that translates stock items from one marketplace site to another, with a tab for
    /// options and a tab for status messages.
    /// </summary>
    public class FTranslator : FBaseDialogWithTab
    {
		private Utils.Sys.StatusPublisher _StatusPublisher;
		/// <summary>
		/// Database ids of the stock items to translate when opened through ShowForm.
		/// </summary>
		private List<int> _Ids;
		/// <summary>
		/// Single stock item when opened through ShowDialog; otherwise null.
		/// </summary>
		private StockItemEntity _StockItem;
		private SiteIdEnum _SiteSource;
		private SiteIdEnum _SiteTarget;
		/// <summary>
		/// Cancellation flag for a running translation.
		/// </summary>
		private CancelableObject _CancelableObject;
		private TranslatorEngine _TranslatorEngine;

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
		}
        #endregion

		/// <summary>
		/// Entry point for a batch of stock items identified by database id; no source or target
		/// site is passed in.
		/// </summary>
		public static void ShowForm(Form x_Owner, List<int> x_DBIDs)
		{
		}

		/// <summary>
		/// Entry point for one loaded stock item, with the source and target sites fixed by the
		/// caller.
		/// </summary>
		public static DialogResult ShowDialog(Form x_Owner, StockItemEntity x_StockItem, SiteIdEnum x_SiteIdSource, SiteIdEnum x_SiteIdTarget)
		{
			return default;
		}

		#region INIT
		private void InitSourceAndTarget(SiteIdEnum x_SiteIdSource, SiteIdEnum x_SiteIdTarget)
		{
		}

        /// <summary>
        /// x_StockItem defaults to null, which is the batch path that works from x_DBIDs alone.
        /// </summary>
        private void Init(List<int> x_DBIDs, StockItemEntity x_StockItem = null)
		{
		}

        private void LnkSettings_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }
		#endregion

		private void btnCancel_Click(object x_sender, EventArgs x_e)
        {
        }


		private void btnOK_Click(object x_sender, EventArgs x_e)
		{
		}

        private bool DoTranslateAsync()
        {
			return true;
        }
        
        #region CLEANING UP
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose(bool disposing)
        {
		}
        #endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
        }
        #endregion
	}
}
