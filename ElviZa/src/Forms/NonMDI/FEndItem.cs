/*
 * Lists chosen listings in a grid and, when OK is pressed, ends the marked ones on eBay with a
 * reason picked from a combo box. Init must be called before the dialog is used: it fills the
 * reasons and calls LoadContent, which builds the DataTable _dt bound to the grid. btnOK_Click
 * then walks _dt and asks EbaySynchronizer to end each marked listing. Each success is stored in
 * the database and also clears the row's End flag. _IsRunning and _Cancel are shared between the
 * OK and Cancel handlers, to block a second run and to stop the loop.
 */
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
using Utils.Sys;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FEndItem.
	/// </summary>
	public class FEndItem : FBaseDialogWithTab
	{
		/// <summary>
		/// Null until LoadContent runs; btnOK_Click does nothing while it is null.
		/// </summary>
		private DataTable _dt;
		/// <summary>
		/// Set for the length of one OK run, so a repeated click returns at once.
		/// </summary>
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
		/// Reset at the start of each run and checked before every row, so Cancel stops before the
		/// next listing; listings already ended stay ended.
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
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// panel1.BringToFront makes the fill panel dock last. Inside it, label1 was added last, so
		/// it docks first at the very top, and cboReason sits under it. statusMessageList1 takes
		/// 120 pixels at the bottom, and ug, added first, fills what remains.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.cboReason = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.statusMessageList1 = new Utils.Sys.StatusMessageList();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Name = "label1";
			this.cboReason.Dock = System.Windows.Forms.DockStyle.Top;
			this.cboReason.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboReason.Name = "cboReason";
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.Name = "ug";
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			this.ug.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ug_DoubleClickCell);
			this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusMessageList1.Name = "statusMessageList1";
			this.statusMessageList1.Size = new System.Drawing.Size(500, 120);
			this.panel1.Controls.Add(this.ug);
			this.panel1.Controls.Add(this.statusMessageList1);
			this.panel1.Controls.Add(this.cboReason);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Name = "panel1";
			this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.Controls.Add(this.panel1);
			this.panel1.BringToFront();
			this.Name = "FEndItem";
			this.ResumeLayout(false);
		}
		#endregion

		#region public Init(List<int> x_ItemDBIDs)
		public bool Init(List<int> x_ItemDBIDs)
		{
			// The reasons eBay takes for ending early; the first one is preselected.
			foreach (EndReasonCodeType reason in Enum.GetValues(typeof(EndReasonCodeType)))
				if (reason != EndReasonCodeType.CustomCode)
					cboReason.Items.Add(reason, reason.ToString());
			if (cboReason.Items.Count > 0)
				cboReason.SelectedIndex = 0;
			// A null list is treated as empty.
			LoadContent(x_ItemDBIDs ?? new List<int>());
			return true;
		}
		#endregion
		#region private LoadContent()
		private void LoadContent(List<int> x_ItemDBIDs)
		{
			// One row per listing: its database id, eBay item id and title; End marks the rows to end.
			_dt = new DataTable();
			// ID is the database key used when storing the ended status; ItemID is the eBay id
			// sent to eBay.
			_dt.Columns.Add("ID", typeof(int));
			_dt.Columns.Add("ItemID", typeof(string));
			_dt.Columns.Add("Title", typeof(string));
			_dt.Columns.Add("End", typeof(bool));
			EntityCollection<ItemsEntity> items = new EntityCollection<ItemsEntity>(new ItemsEntityFactory());
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ID == x_ItemDBIDs));
			foreach (ItemsEntity item in items)
				_dt.Rows.Add(item.ID, item.ItemID, item.Title, !string.IsNullOrEmpty(item.ItemID));
			ug.DataSource = _dt;
		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			_Cancel = true;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Ends the marked listings one by one on eBay as the session's user; an ended one is
			// stored as ItemEnded. Listings without an eBay item id are not sent.
			if (_IsRunning || _dt == null)
				return;
			_IsRunning = true;
			_Cancel = false;
			try
			{
				StatusPublisherHelper sph = new StatusPublisherHelper(new StatusPublisher(statusMessageList1.UpdateStatus));
				ElviZa.Common.EbaySynchronizer es = new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr);
				// Each reason was added with the enum value as its item value, so Value casts back
				// to the reason.
				EndReasonCodeType reason = (EndReasonCodeType)cboReason.Value;
				foreach (DataRow row in _dt.Rows)
				{
					if (_Cancel)
						break;
					if (!(bool)row["End"] || row["ItemID"] == DBNull.Value || string.IsNullOrEmpty((string)row["ItemID"]))
						continue;
					// A failed call leaves the row marked, so a later OK tries it again.
					if (!es.EndItem((string)row["ItemID"], reason, sph))
						continue;
					// Only ItemStatus is set on the template entity, so only that column is
					// written, for the one row whose ID matches.
					using (DataAccessAdapter adapter = new DataAccessAdapter())
						adapter.UpdateEntitiesDirectly(new ItemsEntity { ItemStatus = ItemStatusTypeCode.ItemEnded }, new RelationPredicateBucket(ItemsFields.ID == (int)row["ID"]));
					// Clearing End keeps a later OK from sending this listing again.
					row["End"] = false;
				}
			}
			finally
			{
				// Resets even when a call throws, so the dialog can run again.
				_IsRunning = false;
			}
		}

		private void SetAllItemsWithoutItemIDToUnsold()
		{
		}
	}
}
