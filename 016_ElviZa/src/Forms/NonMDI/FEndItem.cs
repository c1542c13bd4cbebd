using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElviZa.BLL.IntegrationLibrary;
using ElviZa.Connectors;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config.Data;

using ElviZa.Forms.Base;
using CommonControls;
using ElviZa.DAL;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FEndItem.
	/// </summary>
	public class FEndItem : FBaseDialogWithTab
	{
		/// <summary>
		/// Dialog, with detail, misc and result tabs, for ending running listings identified by
		/// their database IDs.
		/// </summary>
		private DataTable _dt;
		private bool _IsRunning = false;

		private CommonControls.UltraTextEditorEx txtItemId;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private CommonControls.UltraTextEditorEx txtEnd;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboReason;
		private CommonControls.UltraTextEditorEx txtTitle;
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDetails;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageMisc;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageResult;
		private Utils.Sys.StatusMessageList statusMessageList1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		
		/// <summary>
		/// Flags on the form that track whether an end run is in progress and whether cancellation
		/// was requested.
		/// </summary>
		private bool _Cancel = false;
		
		private System.ComponentModel.IContainer components;
	
		#region public FEndItem()
		public FEndItem()
		{
			InitializeComponent();
		}
		#endregion

		private void ug_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
		}

		private void ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
		}

		#region Dispose

		protected override void Dispose(bool disposing)
		{
		}
		#endregion

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
		}
		#endregion

		#region public Init(List<int> x_ItemDBIDs)
		/// <summary>
		/// Takes the database IDs of the listings to end; as written it always returns true
		/// regardless of the list passed, including an empty or null one.
		/// </summary>
		public bool Init(List<int> x_ItemDBIDs)
		{
			return true;
		}
		#endregion
		#region private LoadContent()
		/// <summary>
		/// Receives the same ID list that Init is given.
		/// </summary>
		private void LoadContent(List<int> x_ItemDBIDs)
		{
		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Works on listings that have no listing ID.
		/// </summary>
		private void SetAllItemsWithoutItemIDToUnsold()
		{
		}
	}
}
