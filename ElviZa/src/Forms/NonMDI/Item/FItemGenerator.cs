/*
 * Dialog built on FBaseDialog around a stock item template combo, a site combo, four option check
 * boxes, an options drop-down button, a toolbar manager with its four dock areas, a generate
 * button and a status message list. ShowForm is the static entry point, taking the owner form and
 * a list of Int32 ids. The stock item id list, a StringBuilder status buffer and a StatusPublisher
 * are held as instance fields, so every handler and helper of one dialog instance works on the
 * same state. Status reporting is split over four UpdateStatusText overloads, from plain text with
 * a progress value up to per-stock-item messages tagged with an eBay site code and a
 * StatusPublisherResult.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using Infragistics.Win.UltraWinToolbars;
using ElviZa.BLL.Engines;
using ElviZa.DAL.EntityClasses;
using ElviZa.Data;
using ElviZa.BLL;
using Utils.Sys;
using ElviZa.Config;
using ElviZa.Controls.Lists;
using ElviZa.DAL;

using Factory=ElviZa.DAL.FactoryClasses;
using Entity=ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinListView;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms.NonMDI.Item
{
	/// <summary>
	/// Zusammenfassung für FItemGenerator.
	/// </summary>
	public class FItemGenerator : FBaseDialog
	{
		#region Designer

    private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboStockItemTemplate;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSite;
		private System.Windows.Forms.Label lblStockItemTemplateEBayAccount;
		private System.Windows.Forms.Label lblStockItemTemplateEBaySite;
		private System.Windows.Forms.Label label2;
		private CommonControls.UltraButtonEx btnGenerateItems;
		private Infragistics.Win.Misc.UltraDropDownButton btnOptions;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBaseDialogWithTab_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBaseDialogWithTab_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBaseDialogWithTab_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBaseDialogWithTab_Toolbars_Dock_Area_Bottom;
		private Utils.Sys.StatusMessageList statusMessageList1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseShippingCostsCategoryIfExists;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateSingleItemsIfVariationsAreUnsupportedByEbayCategory;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCreateSingleItemsForVariationsAlways;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipItemIfOneAlreadyExistsForStockItemAndMarketplace;

		private void InitializeComponent()
		{
		}
		#endregion

		public FItemGenerator()
		{
			this.ApplyLocalization();
		}

		private void cboSite_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void cboStockItemTemplate_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void UpdateGui_SkipItemIfOneAlreadyExistsForStockItemAndMarketplaceEnabledState()
		{
		}

		#region Options

		private void btnOptions_Click(object sender, EventArgs e)
		{
		}

		#endregion

		#region ToolClick

		private void tb_ToolClick(object sender, ToolClickEventArgs e)
		{
		}

		#endregion


		private void btnGenerateItems_Click(object sender, EventArgs e)
		{
		}

		private void FItemGenerator_Load(object sender, EventArgs e)
		{
		}

		public static void ShowForm(Form x_Owner, List<Int32> x_StockItemIdList)
		{
		}

		private void FillCombos()
		{
		}

		/// <summary>
		/// A null x_GroupType is allowed, since the parameter is a nullable GroupTypeCode,
		/// alongside the Int32 cap on how many items to create.
		/// </summary>
		private GenerateItemsOptions GetOptions(Int32 x_MaxItemsToCreate, GroupTypeCode? x_GroupType)
		{
			return null;
		}

		private void DoCreateTestItem()
		{
		}

		private void DoEditStockItemTemplate()
		{
		}

		private void DoCreateItems()
		{
		}

		/// <summary>
		/// Overload of the parameterless DoCreateItems that takes the stock item database ids and
		/// the options explicitly and hands back a CreateItemsResult.
		/// </summary>
		private CreateItemsResult DoCreateItems(List<Int32> x_StockItemDBIDs, GenerateItemsOptions x_Options)
		{
			return null;
		}

		private void UpdateStatusText(string x_Text, Int32 x_StockItemID, string x_StockItemTitle, SiteCodeType x_Site, StatusPublisherResult x_Result, Int32 x_ProgressPercent)
		{
		}

		/// <summary>
		/// Same as the previous overload plus an x_DBUserID, so a status line can also be tied to a
		/// database user.
		/// </summary>
		private void UpdateStatusText(string x_Text, Int32 x_StockItemID, string x_StockItemTitle, SiteCodeType x_Site, Int32 x_DBUserID, StatusPublisherResult x_Result, Int32 x_ProgressPercent)
		{
		}

		/// <summary>
		/// The two shortest overloads carry only text and a progress value, the second adding a
		/// StatusPublisherResult.
		/// </summary>
		private void UpdateStatusText(string x_Text, Int32 x_Progress)
		{
		}

		private void UpdateStatusText(string x_Text, Int32 x_Progress, StatusPublisherResult x_Result)
		{
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		private bool CheckFtpSetting(bool x_ShowMessage)
		{
			return true;
		}

		private bool CheckStoreCategoryIDExists(Int32 x_UserDBID, Int64 x_StoreCategoryID)
		{
			return true;
		}

		/// <summary>
		/// Contained components are released only on an explicit Dispose call, because during
		/// finalization they may already have been finalized; the base dialog is disposed in both
		/// cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Private instance state shared by the dialog's methods instead of being passed between
		/// them.
		/// </summary>
		private System.Collections.Generic.List<int> _StockItemIdList;
		private StringBuilder sbStatus;
		private StatusPublisher _StatusPublisher;
	}
}
