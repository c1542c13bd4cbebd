/*
 * A settings page for the Iloxx shipping connector, shown as a single "Iloxx" tab inside the base
 * form's tab control. The constructor builds the controls and fills the non-COD package list. Init
 * then receives a ShippingConnectorSetting and ensures its Iloxx part exists. It fills the COD
 * list and points the two binding sources at the setting and its Iloxx part. The two-way bindings
 * made in InitializeComponent then write each edit straight back into that object. The
 * common-settings editor on the right receives the same setting instance.
 */
using System;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Forms.Base;
using ElviZa.Helpers.Connectors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Utils.Sys;

namespace ElviZa.Forms.NonMDI.Connectors
{
	public class FShippingConnectorSettingsIloxx : FShippingConnectorSettingsBase
	{
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSettings;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private System.Windows.Forms.BindingSource bsIloxx;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboIloxxPackageCode;
		private Infragistics.Win.Misc.UltraLabel ultraLabel80;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIloxxToken;
		private Infragistics.Win.Misc.UltraLabel ultraLabel72;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIloxxUserId;
		private Infragistics.Win.Misc.UltraLabel ultraLabel73;
		private BindingSource bs;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboIloxxPackageCodeCOD;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCODCharge;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraPanel pnlSettings;
		private Controls.Editors.ShippingConnectorCommonSettingsEditor _shippingConnectorCommonSettingsEditor1;

		#region INITIALIZATION
		public FShippingConnectorSettingsIloxx()
		{
			InitializeComponent();
            // The non-COD list does not depend on any setting, so it is filled once, at
            // construction.
            FillIloxxShipmentTypeNoCODDropDownList();
		}
		#endregion

        #region INIT
        protected override void Init(ShippingConnectorSetting x_Setting)
        {
            // A setting that has never held Iloxx values gets a fresh IloxxSettings here. This
            // gives bsIloxx an object to bind to and keeps the edits on the setting itself.
            if (x_Setting.IloxxSettings == null)
                x_Setting.IloxxSettings = new IloxxConnector.IloxxSettings();
            // Filled before the binding sources get their data, so the combo already holds its
            // items when the bound PackageCodeCOD value arrives.
            FillIloxxShipmentTypeCODDropDownList();
            // The editors are bound to these sources (designer code): they write into the setting as they change.
            bs.DataSource = x_Setting;
            bsIloxx.DataSource = x_Setting.IloxxSettings;
            // The shared editor gets the same setting object, so its edits and this page's land in
            // one instance.
            _shippingConnectorCommonSettingsEditor1.Init(x_Setting);
        }


		/// <summary>
		/// Lists every ShipServiceType whose name does not end in "COD". NONE has no such suffix,
		/// so it appears here.
		/// </summary>
		private void FillIloxxShipmentTypeNoCODDropDownList()
        {
			// Clearing first means a repeated fill never shows an entry twice.
			cboIloxxPackageCode.Items.Clear();
			// Each item stores the enum value itself and shows its name, so the bound PackageCode
			// receives a ShipServiceType.
			foreach (ElviZa.iloxxWebservice.ShipServiceType l_Type in Enum.GetValues(typeof(ElviZa.iloxxWebservice.ShipServiceType)))
				if (!l_Type.ToString().EndsWith("COD"))
					cboIloxxPackageCode.Items.Add(l_Type, l_Type.ToString());
		}


		/// <summary>
		/// Lists only the names ending in "COD", plus NONE. NONE is therefore offered in both
		/// lists.
		/// </summary>
		private void FillIloxxShipmentTypeCODDropDownList()
        {
			// Init calls this on every run, and the Clear keeps a second Init from duplicating the
			// entries.
			cboIloxxPackageCodeCOD.Items.Clear();
			foreach (ElviZa.iloxxWebservice.ShipServiceType l_Type in Enum.GetValues(typeof(ElviZa.iloxxWebservice.ShipServiceType)))
				if (l_Type.ToString().EndsWith("COD") || l_Type == ElviZa.iloxxWebservice.ShipServiceType.NONE)
					cboIloxxPackageCodeCOD.Items.Add(l_Type, l_Type.ToString());
        }

        #endregion

		#region CLEANING UP
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.bs = new BindingSource(this.components);
			this.bsIloxx = new BindingSource(this.components);
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.tabPageSettings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlSettings = new Infragistics.Win.Misc.UltraPanel();
			this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
			this.txtIloxxUserId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
			this.txtIloxxToken = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel80 = new Infragistics.Win.Misc.UltraLabel();
			this.cboIloxxPackageCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cboIloxxPackageCodeCOD = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCODCharge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._shippingConnectorCommonSettingsEditor1 = new Controls.Editors.ShippingConnectorCommonSettingsEditor();
			this.SuspendLayout();
			this.cboIloxxPackageCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboIloxxPackageCodeCOD.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.txtIloxxUserId.DataBindings.Add("Text", this.bsIloxx, "UserId", true, DataSourceUpdateMode.OnPropertyChanged);
			this.txtIloxxToken.DataBindings.Add("Text", this.bsIloxx, "Token", true, DataSourceUpdateMode.OnPropertyChanged);
			this.txtCODCharge.DataBindings.Add("Text", this.bsIloxx, "CODAdditionalCost", true, DataSourceUpdateMode.OnPropertyChanged);
			this.cboIloxxPackageCode.DataBindings.Add("Value", this.bsIloxx, "PackageCode", true, DataSourceUpdateMode.OnPropertyChanged);
			this.cboIloxxPackageCodeCOD.DataBindings.Add("Value", this.bsIloxx, "PackageCodeCOD", true, DataSourceUpdateMode.OnPropertyChanged);
			AddRows(this.ultraGroupBox11, 20, this.ultraLabel73, this.txtIloxxUserId, this.ultraLabel72, this.txtIloxxToken);
			this.ultraGroupBox11.SetBounds(8, 8, 400, 80);
			AddRows(this.ultraGroupBox9, 20, this.ultraLabel80, this.cboIloxxPackageCode, this.ultraLabel2, this.cboIloxxPackageCodeCOD, this.ultraLabel4, this.txtCODCharge);
			this.ultraGroupBox9.SetBounds(8, 95, 400, 105);
			this._shippingConnectorCommonSettingsEditor1.Location = new System.Drawing.Point(415, 8);
			this.pnlSettings.ClientArea.Controls.AddRange(new Control[] { this.ultraGroupBox11, this.ultraGroupBox9, this._shippingConnectorCommonSettingsEditor1 });
			this.pnlSettings.AutoScroll = true;
			this.pnlSettings.Dock = DockStyle.Fill;
			this.tabPageSettings.Controls.Add(this.pnlSettings);
			Infragistics.Win.UltraWinTabControl.UltraTab l_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab("Iloxx") { TabPage = this.tabPageSettings };
			this.ultraTabControl1.Controls.Add(this.tabPageSettings);
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { l_Tab });
			this.ultraTabControl1.SelectedTab = l_Tab;
			this.ultraToolTipManager1.ContainingControl = this;
			this.ClientSize = new System.Drawing.Size(830, 420);
			this.Name = "FShippingConnectorSettingsIloxx";
			this.ResumeLayout(false);
        }
		#endregion

	}
}
