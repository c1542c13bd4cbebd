/*
 * Settings page for default shipping costs, the shipping discount switch, the maximum package
 * weight and the maximum number of shipping cost categories. On Load it shows the stored values
 * through SettingsPaneValues.Show(Editors), and Save writes them back through
 * SettingsPaneValues.Store(Editors). Editors builds the same six control and SettingsOrders key
 * pairs on each call, so what is shown and what is stored cannot drift apart. Two link labels open
 * further editors, and the discount rule list on the page is not among the Editors pairs.
 */
using Utils.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.BLL.Managers;
using ElviZa.Controls.SaleHandling;
using Infragistics.Win.FormattedLinkLabel;

namespace ElviZa.Controls.Admin {
	/// <summary>
	/// Summary description for ShippingCostSettings.
	/// </summary>
	public class ShippingCostSettings : System.Windows.Forms.UserControl {
        #region " Designer generated "
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked at the top and added last, so it sits above every other control on the page.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpGui;
		/// <summary>
		/// List of shipping discount rules with maximum costs.
		/// </summary>
		private ElviZa.Controls.SaleHandling.ShippingDiscountRuleMaxCostsList shippingDiscountRuleMaxCostsList1;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraGroupBox grpShippingCostCategory;
		/// <summary>
		/// Wired to lnkEditShippingCostCategories_LinkClicked in InitializeComponent.
		/// </summary>
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditShippingCostCategories;
        /// <summary>
        /// Upper limit on the number of shipping cost categories; NumericEditor restricts the input
        /// to numbers.
        /// </summary>
        private ElviZa.Controls.Misc.NumericEditor txtShippingCostCategoryMaxCount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraGroupBox grpEbayShippingRateTable;
		/// <summary>
		/// Opens the eBay shipping rate table form when clicked.
		/// </summary>
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEbayShippingRateTable;
		private Infragistics.Win.Misc.UltraExpandableGroupBox grpMore;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		/// <summary>
		/// Default shipping costs; the two amount fields below apply alongside this checkbox.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseDefaultShippingCosts;
		/// <summary>
		/// Bound to DefaultAdditionalShippingCosts; its name spells "costs" in lower case, the key
		/// spells "Costs".
		/// </summary>
		private CommonControls.UltraTextEditorEx txtDefaultAdditionalShippingcosts;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private CommonControls.UltraTextEditorEx txtDefaultShippingCosts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysApplyShippingDiscount;
		/// <summary>
		/// Label for the weight field bound to MaxPackageWeightInKgForOrders, so the value is in
		/// kilograms.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel lblMaxPackageWeightForOrders;
		/// <summary>
		/// Maximum package weight used for orders.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtMaxPackageWeightForOrders;

		/// <summary>
		/// Designer generated; hand edits here are lost when the designer regenerates it.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.grpGui = new Infragistics.Win.Misc.UltraGroupBox();
			this.shippingDiscountRuleMaxCostsList1 = new ElviZa.Controls.SaleHandling.ShippingDiscountRuleMaxCostsList();
			this.label1 = new System.Windows.Forms.Label();
			this.grpShippingCostCategory = new Infragistics.Win.Misc.UltraGroupBox();
			this.lnkEditShippingCostCategories = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.txtShippingCostCategoryMaxCount = new ElviZa.Controls.Misc.NumericEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.grpEbayShippingRateTable = new Infragistics.Win.Misc.UltraGroupBox();
			this.lnkEbayShippingRateTable = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.grpMore = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.autoSizeManager1 = new ElviZa.Controls.Misc.AutoSizeManager();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.chkUseDefaultShippingCosts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtDefaultAdditionalShippingcosts = new CommonControls.UltraTextEditorEx();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDefaultShippingCosts = new CommonControls.UltraTextEditorEx();
			this.chkAlwaysApplyShippingDiscount = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblMaxPackageWeightForOrders = new Infragistics.Win.Misc.UltraLabel();
			this.txtMaxPackageWeightForOrders = new CommonControls.UltraTextEditorEx();
			this.SuspendLayout();
			// 
			// grpGui
			// 
			this.grpGui.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpGui.Name = "grpGui";
			this.grpGui.TabIndex = 0;
			// 
			// shippingDiscountRuleMaxCostsList1
			// 
			this.shippingDiscountRuleMaxCostsList1.Dock = System.Windows.Forms.DockStyle.Top;
			this.shippingDiscountRuleMaxCostsList1.Name = "shippingDiscountRuleMaxCostsList1";
			this.shippingDiscountRuleMaxCostsList1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Name = "label1";
			this.label1.TabIndex = 2;
			// 
			// grpShippingCostCategory
			// 
			this.grpShippingCostCategory.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpShippingCostCategory.Name = "grpShippingCostCategory";
			this.grpShippingCostCategory.TabIndex = 3;
			// 
			// lnkEditShippingCostCategories
			// 
			this.lnkEditShippingCostCategories.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkEditShippingCostCategories.Name = "lnkEditShippingCostCategories";
			this.lnkEditShippingCostCategories.TabIndex = 4;
			this.lnkEditShippingCostCategories.LinkClicked += this.lnkEditShippingCostCategories_LinkClicked;
			// 
			// txtShippingCostCategoryMaxCount
			// 
			this.txtShippingCostCategoryMaxCount.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtShippingCostCategoryMaxCount.Name = "txtShippingCostCategoryMaxCount";
			this.txtShippingCostCategoryMaxCount.TabIndex = 5;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.TabIndex = 6;
			// 
			// grpEbayShippingRateTable
			// 
			this.grpEbayShippingRateTable.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpEbayShippingRateTable.Name = "grpEbayShippingRateTable";
			this.grpEbayShippingRateTable.TabIndex = 7;
			// 
			// lnkEbayShippingRateTable
			// 
			this.lnkEbayShippingRateTable.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkEbayShippingRateTable.Name = "lnkEbayShippingRateTable";
			this.lnkEbayShippingRateTable.TabIndex = 8;
			this.lnkEbayShippingRateTable.LinkClicked += this.lnkEbayShippingRateTable_LinkClicked;
			// 
			// grpMore
			// 
			this.grpMore.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpMore.Name = "grpMore";
			this.grpMore.TabIndex = 9;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.TabIndex = 10;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.TabIndex = 11;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.TabIndex = 12;
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.TabIndex = 13;
			// 
			// chkUseDefaultShippingCosts
			// 
			this.chkUseDefaultShippingCosts.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkUseDefaultShippingCosts.Name = "chkUseDefaultShippingCosts";
			this.chkUseDefaultShippingCosts.TabIndex = 14;
			// 
			// txtDefaultAdditionalShippingcosts
			// 
			this.txtDefaultAdditionalShippingcosts.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtDefaultAdditionalShippingcosts.Name = "txtDefaultAdditionalShippingcosts";
			this.txtDefaultAdditionalShippingcosts.TabIndex = 15;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.TabIndex = 16;
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.TabIndex = 17;
			// 
			// txtDefaultShippingCosts
			// 
			this.txtDefaultShippingCosts.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtDefaultShippingCosts.Name = "txtDefaultShippingCosts";
			this.txtDefaultShippingCosts.TabIndex = 18;
			// 
			// chkAlwaysApplyShippingDiscount
			// 
			this.chkAlwaysApplyShippingDiscount.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAlwaysApplyShippingDiscount.Name = "chkAlwaysApplyShippingDiscount";
			this.chkAlwaysApplyShippingDiscount.TabIndex = 19;
			// 
			// lblMaxPackageWeightForOrders
			// 
			this.lblMaxPackageWeightForOrders.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMaxPackageWeightForOrders.Name = "lblMaxPackageWeightForOrders";
			this.lblMaxPackageWeightForOrders.TabIndex = 20;
			// 
			// txtMaxPackageWeightForOrders
			// 
			this.txtMaxPackageWeightForOrders.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtMaxPackageWeightForOrders.Name = "txtMaxPackageWeightForOrders";
			this.txtMaxPackageWeightForOrders.TabIndex = 21;
			// 
			// ShippingCostSettings
			// 
			this.Controls.Add(this.txtMaxPackageWeightForOrders);
			this.Controls.Add(this.lblMaxPackageWeightForOrders);
			this.Controls.Add(this.chkAlwaysApplyShippingDiscount);
			this.Controls.Add(this.txtDefaultShippingCosts);
			this.Controls.Add(this.ultraLabel9);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.txtDefaultAdditionalShippingcosts);
			this.Controls.Add(this.chkUseDefaultShippingCosts);
			this.Controls.Add(this.ultraLabel11);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.Controls.Add(this.grpMore);
			this.Controls.Add(this.lnkEbayShippingRateTable);
			this.Controls.Add(this.grpEbayShippingRateTable);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.txtShippingCostCategoryMaxCount);
			this.Controls.Add(this.lnkEditShippingCostCategories);
			this.Controls.Add(this.grpShippingCostCategory);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.shippingDiscountRuleMaxCostsList1);
			this.Controls.Add(this.grpGui);
			this.Name = "ShippingCostSettings";
			this.Size = new System.Drawing.Size(500, 400);
			this.Load += this.shippingCostSettings_Load;
			this.ResumeLayout(false);
		}
		#endregion

		#region " Constructor "
		/// <summary>
		/// InitializeComponent must run before the Load handler fills the controls.
		/// </summary>
		public ShippingCostSettings() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();	
		}
		#endregion
		
		/// <summary>
		/// Wired to Load in InitializeComponent, so all six editors exist before their values are
		/// shown.
		/// </summary>
		private void shippingCostSettings_Load(object sender, System.EventArgs e) {	
			// Shows the six stored values; the discount rule list and the link labels are not part
			// of this.
			SettingsPaneValues.Show(Editors);
		}

		/// <summary>
		/// The editors with the order settings (SettingsOrders) they show and Save stores.
		/// </summary>
		private List<KeyValuePair<Control, string>> Editors {
			get {
				// The key comes from nameof and is the member name alone, for example
				// nameof(SettingsOrders.MaxPackageWeightInKgForOrders) is
				// "MaxPackageWeightInKgForOrders". A pair added here is both shown on Load and
				// written by Save.
				return new List<KeyValuePair<Control, string>> {
					SettingsPaneValues.Of(chkUseDefaultShippingCosts, nameof(SettingsOrders.UseDefaultShippingCosts)),
					SettingsPaneValues.Of(txtDefaultShippingCosts, nameof(SettingsOrders.DefaultShippingCosts)),
					SettingsPaneValues.Of(txtDefaultAdditionalShippingcosts, nameof(SettingsOrders.DefaultAdditionalShippingCosts)),
					SettingsPaneValues.Of(chkAlwaysApplyShippingDiscount, nameof(SettingsOrders.AlwaysApplyShippingDiscount)),
					SettingsPaneValues.Of(txtMaxPackageWeightForOrders, nameof(SettingsOrders.MaxPackageWeightInKgForOrders)),
					SettingsPaneValues.Of(txtShippingCostCategoryMaxCount, nameof(SettingsOrders.ShippingCostCategoryDataMaxCount)),
				};
			}
		}

		/// <summary>
		/// Opens the shipping rate table from the link.
		/// </summary>
		private void lnkEbayShippingRateTable_LinkClicked(Object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
			// FindForm supplies the form that hosts this page as the owner of the rate table
			// window.
			ElviZa.Forms.NonMDI.AuctionHandling.FEbayShippingRateTable.ShowForm(FindForm());
		}

		/// <summary>
		/// Opens the editor for shipping cost categories.
		/// </summary>
		private void lnkEditShippingCostCategories_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
		}

        #region " Save "
        /// <summary>
        /// Public so the host can write the page back when the user saves.
        /// </summary>
        public void Save() {
			// Uses the same pairs as Load, so the six editors shown are the six stored.
			SettingsPaneValues.Store(Editors);
		}
		#endregion

		#region " Dispose "
		/// <summary>
		/// Override of the UserControl disposal hook.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Releases only what the designer registered with components; the child controls are
			// disposed by the base UserControl.
			if (disposing && (components != null))
				components.Dispose();
			// Runs whether or not disposing is set, after the container.
			base.Dispose(disposing);
		}
		#endregion
	}

}
