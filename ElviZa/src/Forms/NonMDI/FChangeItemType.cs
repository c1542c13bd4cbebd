/*
 * Collects a listing type and two flags in a dialog. A caller sets ItemType, IsTemplate and
 * ChangeSite, shows the form, and reads them back after OK. Each time the form becomes visible,
 * the option set is refilled with three listing types and the controls are loaded from the fields.
 * OK copies the controls back into the fields, while Cancel leaves the fields as they were.
 */
using System;
using System.Windows.Forms;
using eBay.Service.Core.Soap;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Dialog for choosing a listing type plus template and site-change flags; ItemType starts as
	/// Chinese until a caller sets it.
	/// </summary>
	public class FChangeItemType : FBaseDialog
	{
		private bool _bChangeSite;
		private bool _bIsTemplate = false;
		private ListingTypeCodeType _ItemType = ListingTypeCodeType.Chinese;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeSite;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseAsTemplate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optItemType;
		private System.ComponentModel.IContainer components;

		public FChangeItemType()
		{
			InitializeComponent();
		}

		private void FillItemTypeOptionSet()
		{
			// Cleared first because this runs on every show, so showing the dialog again does not
			// duplicate the three entries.
			optItemType.Items.Clear();
			optItemType.Items.Add(ListingTypeCodeType.Chinese, AppResources.AuctionListingType);
			optItemType.Items.Add(ListingTypeCodeType.FixedPriceItem, AppResources.FixedPriceItemWithStoresInventory);
			optItemType.Items.Add(ListingTypeCodeType.StoresFixedPrice, AppResources.StoreInventory);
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.optItemType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.chkUseAsTemplate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkChangeSite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.optItemType)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(300, 21);
			this.ultraLabel1.TabIndex = 0;
			// 
			// optItemType
			// 
			this.optItemType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optItemType.ItemSpacingVertical = 8;
			this.optItemType.Location = new System.Drawing.Point(12, 39);
			this.optItemType.Name = "optItemType";
			this.optItemType.Size = new System.Drawing.Size(300, 90);
			this.optItemType.TabIndex = 1;
			// 
			// chkUseAsTemplate
			// 
			this.chkUseAsTemplate.Location = new System.Drawing.Point(12, 135);
			this.chkUseAsTemplate.Name = "chkUseAsTemplate";
			this.chkUseAsTemplate.Size = new System.Drawing.Size(300, 20);
			this.chkUseAsTemplate.TabIndex = 2;
			// 
			// chkChangeSite
			// 
			this.chkChangeSite.Location = new System.Drawing.Point(12, 161);
			this.chkChangeSite.Name = "chkChangeSite";
			this.chkChangeSite.Size = new System.Drawing.Size(300, 20);
			this.chkChangeSite.TabIndex = 3;
			// 
			// btnOk / btnCancel
			// 
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FChangeItemType
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(324, 240);
			this.Controls.Add(this.chkChangeSite);
			this.Controls.Add(this.chkUseAsTemplate);
			this.Controls.Add(this.optItemType);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "FChangeItemType";
			this.VisibleChanged += new System.EventHandler(this.FChangeItemType_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.optItemType)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The chosen format and flags are what the caller reads after OK.
			_ItemType = (ListingTypeCodeType)optItemType.Value;
			_bIsTemplate = chkUseAsTemplate.Checked;
			_bChangeSite = chkChangeSite.Checked;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void FChangeItemType_VisibleChanged(object sender, System.EventArgs e)
		{
			// Hiding the form also raises VisibleChanged; skipping it keeps the controls from
			// being reloaded after OK or Cancel.
			if (!Visible)
				return;
			// The items are filled before UpdateGui so the value it assigns can match an item
			// already in the option set.
			FillItemTypeOptionSet();
			UpdateGui();
		}

		public void UpdateGui()
		{
			optItemType.Value = _ItemType;
			chkUseAsTemplate.Checked = _bIsTemplate;
			chkChangeSite.Checked = _bChangeSite;
		}

		#region public Properties

		public ListingTypeCodeType ItemType
		{
			get { return _ItemType; }
			set { _ItemType = value; }
		}

		public bool IsTemplate
		{
			get
			{
				return _bIsTemplate;
			}
			set
			{
				_bIsTemplate = value;
			}
		}

		public bool ChangeSite
		{
			get
			{
				return _bChangeSite;
			}
			set
			{
				_bChangeSite = value;
			}
		}

		#endregion public Properties
	}
}
