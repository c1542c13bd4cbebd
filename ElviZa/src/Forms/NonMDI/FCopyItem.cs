/*
 * Shows a modal dialog that loads a CopyItemOptions object into its controls and, only after OK,
 * writes the commodity group selection back into the same object. Each static entry point creates
 * the form, calls Init and ShowOptions before ShowDialog, and calls Save after an OK result. Save
 * runs before the using block disposes the form, because it reads the controls. The stock-item
 * entry point also runs InitCaptionsForCreateItemsFromStockItems first and always passes true to
 * ShowOptions. Quantity and AppendTitlePrefix map directly onto the spinner and a check box.
 */
using System;
using System.Windows.Forms;

using ElviZa.BLL.IntegrationLibrary;

using ElviZa.Config.Data;
using ElviZa.Controls.Lists;
using ElviZa.Controls;
using CommonControls;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FCopyItem.
	/// </summary>
	public class FCopyItem : FBaseDialog
	{
		private Infragistics.Win.Misc.UltraLabel lblHeading;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAddTitlePrefix;
		private NumericUpDown spnQuantity;
		private Infragistics.Win.Misc.UltraLabel lblQuantity;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOpenDestinationFolder;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkKeepScheduleTimePlan;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optDestination;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ElviZa.Controls.Lists.ItemCommodityGroupList itemCommodityGroupList1;

		/// <summary>
		/// Never assigned in this class, so Dispose skips it and only the base disposal runs.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public FCopyItem()
		{
			InitializeComponent();
		}

		#region Events

		private void optDestination_ValueChanged(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Public

		/// <summary>
		/// Returns the dialog result; on Cancel or close, x_Options is left unchanged.
		/// </summary>
		public static DialogResult ShowForm(Form x_Owner, ItemManager.CopyItemOptions x_Options, bool x_ShowOptions)
		{
			DialogResult res = DialogResult.Cancel;
			using(FCopyItem from = new FCopyItem())
			{
				from.Init(x_Options);
				from.ShowOptions(x_ShowOptions);
				res = from.ShowDialog(x_Owner);
				if (res == DialogResult.OK)
				{
					// Runs inside the using block, while the form and its list control are still
					// alive.
					from.Save(x_Options);
				}
			}
			return res;
		}

		public static DialogResult ShowFormForCreateItemsFromStockItems(Form x_Owner, ItemManager.CopyItemOptions x_Options)
		{
			DialogResult res = DialogResult.Cancel;
			using (FCopyItem dialog = new FCopyItem())
			{
				dialog.InitCaptionsForCreateItemsFromStockItems();
				dialog.Init(x_Options);
				dialog.ShowOptions(true);
				res = dialog.ShowDialog(x_Owner);
				if (res == DialogResult.OK)
				{
					dialog.Save(x_Options);
				}
			}
			return res;
		}
		#endregion

		#region Private

		private void InitCaptionsForCreateItemsFromStockItems()
		{
		}

		private void Init(ItemManager.CopyItemOptions x_Options)
		{
			itemCommodityGroupList1.FillLists(x_Options.ItemCommodityGroups);
			// DestinationFolder is used as the zero-based index of the checked option, so 0 checks
			// the first option.
			optDestination.CheckedIndex = x_Options.DestinationFolder;
		}

		private void ShowOptions(bool x_ShowOptions)
		{
		}

		private void Save(ItemManager.CopyItemOptions x_Options)
		{
			itemCommodityGroupList1.Save();
			x_Options.ItemCommodityGroups = itemCommodityGroupList1.GetSelectedItemCommodityGroups();
			x_Options.UpdateDatabase = itemCommodityGroupList1.UpdateDatabase;
		}
		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Builds the panel and its controls between SuspendLayout and ResumeLayout.
		/// SetChildIndex(ultraPanel1, 0) moves the fill-docked panel to the front of the z-order,
		/// so it is docked last and takes only the room other docked controls leave.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.lblHeading = new Infragistics.Win.Misc.UltraLabel();
			this.optDestination = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.itemCommodityGroupList1 = new ElviZa.Controls.Lists.ItemCommodityGroupList();
			this.lblQuantity = new Infragistics.Win.Misc.UltraLabel();
			this.spnQuantity = new System.Windows.Forms.NumericUpDown();
			this.chkAddTitlePrefix = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkOpenDestinationFolder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkKeepScheduleTimePlan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spnQuantity)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.lblHeading);
			this.ultraPanel1.ClientArea.Controls.Add(this.optDestination);
			this.ultraPanel1.ClientArea.Controls.Add(this.itemCommodityGroupList1);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblQuantity);
			this.ultraPanel1.ClientArea.Controls.Add(this.spnQuantity);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkAddTitlePrefix);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkOpenDestinationFolder);
			this.ultraPanel1.ClientArea.Controls.Add(this.chkKeepScheduleTimePlan);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(384, 330);
			this.ultraPanel1.TabIndex = 0;
			// 
			// lblHeading
			// 
			this.lblHeading.Location = new System.Drawing.Point(12, 12);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Size = new System.Drawing.Size(360, 20);
			this.lblHeading.TabIndex = 0;
			// 
			// optDestination
			// 
			this.optDestination.Location = new System.Drawing.Point(12, 38);
			this.optDestination.Name = "optDestination";
			this.optDestination.Size = new System.Drawing.Size(360, 44);
			this.optDestination.TabIndex = 1;
			this.optDestination.ValueChanged += new System.EventHandler(this.optDestination_ValueChanged);
			// 
			// itemCommodityGroupList1
			// 
			this.itemCommodityGroupList1.Location = new System.Drawing.Point(12, 88);
			this.itemCommodityGroupList1.Name = "itemCommodityGroupList1";
			this.itemCommodityGroupList1.Size = new System.Drawing.Size(360, 120);
			this.itemCommodityGroupList1.TabIndex = 2;
			// 
			// lblQuantity
			// 
			this.lblQuantity.Location = new System.Drawing.Point(12, 218);
			this.lblQuantity.Name = "lblQuantity";
			this.lblQuantity.Size = new System.Drawing.Size(120, 20);
			this.lblQuantity.TabIndex = 3;
			// 
			// spnQuantity
			// 
			this.spnQuantity.Location = new System.Drawing.Point(140, 216);
			this.spnQuantity.Name = "spnQuantity";
			this.spnQuantity.Size = new System.Drawing.Size(80, 20);
			this.spnQuantity.TabIndex = 4;
			// 
			// chkAddTitlePrefix
			// 
			this.chkAddTitlePrefix.Location = new System.Drawing.Point(12, 246);
			this.chkAddTitlePrefix.Name = "chkAddTitlePrefix";
			this.chkAddTitlePrefix.Size = new System.Drawing.Size(360, 20);
			this.chkAddTitlePrefix.TabIndex = 5;
			// 
			// chkOpenDestinationFolder
			// 
			this.chkOpenDestinationFolder.Location = new System.Drawing.Point(12, 272);
			this.chkOpenDestinationFolder.Name = "chkOpenDestinationFolder";
			this.chkOpenDestinationFolder.Size = new System.Drawing.Size(360, 20);
			this.chkOpenDestinationFolder.TabIndex = 6;
			// 
			// chkKeepScheduleTimePlan
			// 
			this.chkKeepScheduleTimePlan.Location = new System.Drawing.Point(12, 298);
			this.chkKeepScheduleTimePlan.Name = "chkKeepScheduleTimePlan";
			this.chkKeepScheduleTimePlan.Size = new System.Drawing.Size(360, 20);
			this.chkKeepScheduleTimePlan.TabIndex = 7;
			// 
			// btnOk
			// 
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FCopyItem
			// 
			this.ClientSize = new System.Drawing.Size(384, 372);
			this.Controls.Add(this.ultraPanel1);
			this.Name = "FCopyItem";
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.spnQuantity)).EndInit();
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult to OK is what makes the static entry points call Save; Close
			// then ends the modal loop.
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#region Public Properties

		internal bool AppendTitlePrefix
		{
			get { return chkAddTitlePrefix.Checked; }
			set { chkAddTitlePrefix.Checked = value; }
		}

		internal int Quantity
		{
			get
			{
				// The spinner holds a decimal; the cast truncates toward zero.
				return (int)spnQuantity.Value;
			}
			set
			{
				// NumericUpDown rejects values outside its Minimum and Maximum with
				// ArgumentOutOfRangeException. None are set here, so with the default range of 0
				// to 100, Quantity = 150 throws.
				spnQuantity.Value = value;
			}
		}

		#endregion Public Properties
	}
}
