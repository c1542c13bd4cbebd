/*
 * Shows a modal dialog that writes the same entered values onto many records at once, either
 * listings or stock items. A static Show method creates the form, sets the mode, the record ids
 * and, for listings, the folder. It then calls UpdateGui to hide the table rows that do not belong
 * to that mode, and only then opens the dialog. Each row of tblCommon pairs a change box in column
 * 0 with a value editor in column 1, and the box's Tag carries the mode the row belongs to. On OK,
 * btnOk_Click reads the editors into a MultiEditData kept in _Data, and DoProcess writes each
 * ticked row's value in one bulk update: stock items go straight through the data adapter,
 * listings through the item manager. Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using eBay.Service.Core.Soap;
using eBay.Service.Call;
using eBay.Service.Util;

using Utils;
using Utils.Sys;
using static Utils.Data;
using Utils.Controls;

using ElviZa.Config;
using ElviZa.Common;
using Utils.Resources;
using ElviZa.Controls.Editors;
using ElviZa.Controls.Lists;

using ElviZa.DAL;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

using ElviZa.Controls.Items;
using Infragistics.Win.UltraWinTabControl;
using ElviZa.Controls.Selectors;
using static ElviZa.Forms.NonMDI.Apps.FAmazonMWSValues;

namespace ElviZa.Forms.NonMDI.Item
{
	/// <summary>
	/// Modal multi-record editor that callers open through ShowFormForItems or
	/// ShowFormForStockItems. Those methods set _Mode and the id list and call UpdateGui before
	/// ShowDialog, which is the order the row visibility and the write branch depend on.
	/// </summary>
	public class FMultipleItemEditor : FBase
	{
		/// <summary>
		/// Carries the values read from the editors from btnOk_Click to the DoProcess methods;
		/// Change, Update and Remove flags sit beside the values they gate. btnOk_Click fills the
		/// title, subtitle, quantity, prices, VAT and measures; anything it does not set keeps its
		/// type default (false, 0 or null).
		/// </summary>
		private class MultiEditData
		{
			public bool ReplaceCondition
			{ 
				get; 
				set; 
			}
			public int ReplaceConditionFrom
			{ 
				get; 
				set; 
			}
			public int ReplaceConditionTo
			{ 
				get; 
				set; 
			}
			public int Condition
			{ 
				get; 
				set; 
			}
			public string Duration
			{ 
				get; 
				set; 
			}
			public long StoreCategory1
			{ 
				get; 
				set; 
			}
			public long StoreCategory2
			{ 
				get; 
				set; 
			}
			public string ItemLocationCity 
			{ 
				get; 
				set; 
			}
			public string ItemLocationRegion
			{ 
				get; 
				set; 
			}
			public string ItemLocationCountry
			{ 
				get; 
				set; 
			}
			public string Zip
			{ 
				get; 
				set; 
			}
			/// <summary>
			/// Parsed by CIBool.GetDouble and then cast from double to decimal in btnOk_Click, so
			/// text read as 12.5 arrives as 12.5m.
			/// </summary>
			public decimal StartPrice
			{ 
				get; 
				set; 
			}
			/// <summary>
			/// DoProcessItems writes this value to the listing's BuyItNowPrice property, which has
			/// a different name.
			/// </summary>
			public decimal BinPrice
			{ 
				get; 
				set; 
			}
			public decimal StorePrice
			{ 
				get; 
				set; 
			}
			public decimal ReservePrice
			{ 
				get; 
				set; 
			}

			/// <summary>
			/// Taken from neVatPercent.DoubleValue, an editor limited to two decimals with a floor
			/// of 0. DoProcessStockItems writes it to VatPercent, DoProcessItems to VAT_Percent.
			/// </summary>
			public double VatPercent
			{ 
				get; 
				set;
			}

			/// <summary>
			/// Text view over VatPercent with no storage of its own. Reading formats the number
			/// through CIBool.StringConvert; writing parses through CIBool.GetDouble and replaces
			/// VatPercent.
			/// </summary>
			public string VatPercentString
			{ 
				get
				{
					return CIBool.StringConvert(this.VatPercent);
				}
				set
				{
					this.VatPercent = CIBool.GetDouble(value);
				}
			}

			public int TaxClassDBID
			{ 
				get; 
				set;
			}

			/// <summary>
			/// Width, Height, Depth and Weight are set from CIBool.GetDouble of their text boxes;
			/// of the two write branches, only DoProcessStockItems uses them.
			/// </summary>
			public double Width
			{ 
				get; 
				set; 
			}
			public double Height
			{ 
				get; 
				set; 
			}
			public double Depth
			{ 
				get; 
				set;
			}
			public double Weight
			{ 
				get;
				set; 
			}
			public string Title
			{ 
				get; 
				set; 
			}
			public string SubTitle
			{ 
				get; 
				set; 
			}
			public string Category1ID
			{ 
				get; 
				set; 
			}
			public string Category2ID
			{ 
				get; 
				set; 
			}
			/// <summary>
			/// The int cast in btnOk_Click truncates toward zero, so a parsed 3.9 becomes 3 and
			/// -0.5 becomes 0.
			/// </summary>
			public int Quantity
			{ 
				get; 
				set; 
			}
			public int LotSize
			{ 
				get; 
				set; 
			}
			public decimal MinBestOfferPrice
			{ 
				get; 
				set;
			}

			/// <summary>
			/// Passes _ShipToLocations through unchanged; the collection reference is stored as
			/// given, not copied.
			/// </summary>
			public StringCollection ShipToLocations
			{ 
				get
				{
					return _ShipToLocations;
				}
				set
				{
					_ShipToLocations = value;
				}
			}
			/// <summary>
			/// Starts null, so a reader of ShipToLocations must handle null until something is
			/// assigned.
			/// </summary>
			private StringCollection _ShipToLocations = null;

			public string PLD_ProductID
			{ 
				get; 
				set;
			}
			public string PLD_Title
			{ 
				get; 
				set;
			}
			public string PLD_DetailsUrl
			{ 
				get; 
				set;
			}
			public bool PLD_IncludePrefilledItemInformation
			{ 
				get; 
				set;
			}
			public bool PLD_IncludeStockPhotoURL
			{ 
				get; 
				set;
			}
			public bool PLD_UseStockPhotoURLAsGallery
			{ 
				get; 
				set;
			}

			
			public ElviZa.Common.EbaySynchronizer.ReviseItemOptions Options
			{
				get;
				set;
			}

			public decimal BestOfferAutoAcceptPrice
			{
				get;
				set;
			}


			public bool ChangeVariationSpecForEbayPictureUpload
			{
				get;
				set;
			}
			public string VariationSpecForEbayPictureUpload
			{
				get;
				set;
			}

			public bool ChangeSupplier
			{
				get;
				set;
			}
			public int SupplierDBID
			{
				get;
				set;
			}			

			public bool ChangeCustomizePickListWorkflow
			{
				get;
				set;
			}
			public int CustomizePickListWorkflowDBID
			{
				get;
				set;
			}

			public bool UpdateItemSpecifics
			{
				get;
				set;
			}
			public bool RemoveAllItemSpecifics
			{
				get;
				set;
			}
			public bool DontDeleteExistingItemSpecifics
			{
				get;
				set;
			}
			public bool RemoveSpecificItemSpecifics
			{
				get;
				set;
			}
			public string RemoveSpecificItemSpecificsName
			{
				get;
				set;
			}

			public List<CopyFieldSetting> CopyFieldSettings
			{
				get;
				set;
			}

			public bool RenameVariationName
			{
				get;
				set;
			}
			public string RenameVariationNameFrom
			{
				get;
				set;
			}
			public string RenameVariationNameTo
			{
				get;
				set;
			}

			public bool RenameVariationValue
			{
				get;
				set;
			}
			public string RenameVariationValueFrom
			{
				get;
				set;
			}
			public string RenameVariationValueTo
			{
				get;
				set;
			}

			public bool UpdateIsEbayPlus
			{
				get;
				set;
			}
			public bool IsEbayPlus
			{
				get;
				set;
			}
			public bool UpdateVATIsRestrictedToBusiness
			{
				get;
				set;
			}
			public bool VATIsRestrictedToBusiness
			{
				get;
				set;
			}

			public bool UpdateCatalogItemOptions
			{
				get;
				set;
			}

			public bool IncludeStockPhotoURL
			{
				get;
				set;
			}
			public bool UseStockPhotoURLAsGallery
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Builds the controls and the mode-tagged rows. The mode fields are set afterwards by the
		/// object initializers in the Show methods, so row visibility is applied later by
		/// UpdateGui, not here.
		/// </summary>
		public FMultipleItemEditor()
		{
			InitializeComponent();
		}

		private void chkIncludeStockPhotoURL_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void cboShippingCostsCategoryIdStockItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void lnkEditItemVariations_Click(object sender, EventArgs e)
		{
		}

		private void tabMultiEdit_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
		}

		private void chkChangeEBayCategory2_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void chkChangeEBayCategory1_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void UpdateCancelButtonCaption()
		{
		}

		

		private void GetAllControls(Control x_Ctrl, List<Control> x_List)
		{
		}

		/// <summary>
		/// The object initializer runs after the constructor, so _Mode, the folder and the ids are
		/// in place before UpdateGui. The using block disposes the form once the modal ShowDialog
		/// returns, whether the user chose OK or Cancel.
		/// </summary>
		public static void ShowFormForItems(Form x_Owner, List<int> x_ItemDBIDs, AuctionFolders x_Folder)
		{
			// The listings of x_Folder; OK stores the values whose change box is ticked on each of them.
			using (FMultipleItemEditor form = new FMultipleItemEditor { _Mode = MultiEditMode.Item, _AuctionFolder = x_Folder, ItemIdList = x_ItemDBIDs })
			{
				// Must run before ShowDialog so the stock-item rows are already hidden when the
				// dialog first appears.
				form.UpdateGui();
				form.ShowDialog(x_Owner);
			}
		}

		/// <summary>
		/// Leaves _AuctionFolder at its default value. The id list is kept by reference, so the
		/// dialog writes to whatever ids the list holds at the moment OK is pressed.
		/// </summary>
		public static void ShowFormForStockItems(Form x_Owner, List<int> x_ItemDBIDs)
		{
			// The stock items; OK stores the values whose change box is ticked on each of them.
			using (FMultipleItemEditor form = new FMultipleItemEditor { _Mode = MultiEditMode.StockItem, ItemIdList = x_ItemDBIDs })
			{
				// Hides the listing-only rows (subtitle, quantity, prices) before the dialog is
				// shown.
				form.UpdateGui();
				form.ShowDialog(x_Owner);
			}
		}

		/// <summary>
		/// Chooses which rows UpdateGui shows and which DoProcess branch writes. It defaults to
		/// Item, so a form created without the Show methods behaves as a listing editor.
		/// </summary>
		private MultiEditMode _Mode = MultiEditMode.Item;

		/// <summary>
		/// Assigned by ShowFormForItems; ShowFormForStockItems leaves it untouched.
		/// </summary>
		private AuctionFolders _AuctionFolder;
		/// <summary>
		/// Ids of the records to change. A null or empty list makes both DoProcess branches return
		/// without a database call.
		/// </summary>
		private List<int> _ItemIdList;
		private List<int> _PreservedSelectedItemIds;

		/// <summary>
		/// The specifics dialog is not made with the editor: it hosts WPF (WindowsFormsIntegration), which Mono has not.
		/// </summary>
		private FItemAttributesSimple _fItemAttributes;
		private ShippingdetailsEntity _ShippingDetails;
		private BuyerPaymentMethodCodeTypeCollection _BuyerPaymentMethods;

		private ItemsEntity _Item;

		/// <summary>
		/// InitializeComponent boxes these values into the Tag of each row's change box. UpdateGui
		/// unboxes them to compare with _Mode, and a null Tag marks a row shared by both modes.
		/// </summary>
		private enum MultiEditMode
		{
			Item,
			StockItem
		}

		/// <summary>
		/// Exposes _ItemIdList directly. The setter keeps the caller's list, so later changes to
		/// that list are seen by DoProcess.
		/// </summary>
		public List<int> ItemIdList
		{
			get
			{
				return _ItemIdList;
			}
			set
			{
				_ItemIdList = value;
			}
		}

		
			

		private void FillStockItemTemplateCombos()
		{
		}

		private void InitializeComboxBoxes()
		{
		}

		private void InitializeComboBoxes_ShopCategories()
		{
		}
		private void InitializeComboBoxes_SiteSpecific()
		{
		}

		private void InitializeComboBoxes_ListingTypeSpecific()
		{
		}

		private void EbayApp_AppUsersChanged(object sender, EventArgs args)
		{
		}

		private void cboSite_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void cboListingType_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void cboEBayAccount_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void categorySelector2_SelectingNewCategory(object sender, CategorySelector.SelectingNewCategoryEventArgs args)
		{
		}

		private void categorySelector1_SelectingNewCategory(object sender, CategorySelector.SelectingNewCategoryEventArgs args)
		{
		}

		
		private void lblScheduleTime_DoubleClick(object sender, EventArgs e)
		{
		}

		private void lnkScheduleTime_Click(object sender, EventArgs e)
		{
		}

		private void lblListingPlan_DoubleClick(object sender, EventArgs e)
		{
		}

		private void lnkListingPlan_Click(object sender, EventArgs e)
		{
		}

		private void DoEditListingPlan()
		{
		}

		private void DoSelectScheduleTime()
		{
		}

		private void UpdateGui_ScheduleTime()
		{
		}

		private void UpdateGui_ShippingOptions()
		{
		}

		private void UpdateGui_PaymentTypes()
		{
		}

		private void UpdateGui_ListingTypeSpecificControls()
		{
		}


		private void UpdateGui_Currency()
		{
		}

		private void UpdateGui_EnableState()
		{
		}

		private void lblScheduleTime_Click(object sender, EventArgs e)
		{
		}

		
		
		
		private eBay.Service.Core.Soap.SiteCodeType GetSiteCode()
        {
			return default(eBay.Service.Core.Soap.SiteCodeType);
        }

		private eBay.SDK.Model.SiteIdEnum GetSiteIdEnum()
        {
			return default(eBay.SDK.Model.SiteIdEnum);
        }

		private eBay.Service.Core.Soap.ListingTypeCodeType GetListingType()
        {
			return default(eBay.Service.Core.Soap.ListingTypeCodeType);
        }

		private int GetDbUserDBID()
        {
			return 0;
        }

		/// <summary>
		/// Every editor is read whether or not its box is ticked, including editors hidden for the
		/// current mode; the change boxes decide later what is written. _Data must be assigned
		/// before DoProcess because both write branches read it.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// The values entered, stored on each selected record; then the dialog closes.
			_Data = new MultiEditData { Title = txtTitle.Text, SubTitle = txtSubtitle.Text, Quantity = (int)CIBool.GetDouble(txtQuantity.Text),
				StartPrice = (decimal)CIBool.GetDouble(txtStartPrice.Text), BinPrice = (decimal)CIBool.GetDouble(txtBinPrice.Text),
				ReservePrice = (decimal)CIBool.GetDouble(txtReservePrice.Text), VatPercent = neVatPercent.DoubleValue, Width = CIBool.GetDouble(txtWidth.Text),
				Height = CIBool.GetDouble(txtHeight.Text), Depth = CIBool.GetDouble(txtDepth.Text), Weight = CIBool.GetDouble(txtWeight.Text) };
			// Runs synchronously on the UI thread. If it throws, the two lines below are skipped
			// and the dialog stays open with nothing marked as OK.
			DoProcess();
			// Set before Close so the ShowDialog call in the Show method returns OK.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Writes nothing and leaves _Data as it was. Esc also reaches this handler, because
		/// btnCancel is the form's CancelButton.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void lnkReturnPolicy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void lnkItemAttributes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void DoEditAttributes(bool x_ReturnPolicy)
		{
		}

		/// <summary>
		/// Null until the first OK. Each OK click replaces it with a fresh instance, and it is read
		/// by the DoProcess branches.
		/// </summary>
		private MultiEditData _Data = null;

		private bool CheckDependencies()
        {
			return true;
        }

		private void DoProcessAsync()
		{
		}

		/// <summary>
		/// Two-way switch on _Mode: StockItem takes the stock branch, and any other value takes the
		/// listing branch.
		/// </summary>
		private void DoProcess()
		{
			if (_Mode == MultiEditMode.StockItem)
				DoProcessStockItems();
			else
				DoProcessItems();
		}

		/// <summary>
		/// A new StockItemEntity serves as a template of changed fields: only properties assigned
		/// below enter the update, so unticked columns in the database keep their values.
		/// </summary>
		private void DoProcessStockItems()
		{
			// The ticked values in one update of the selected stock items.
			StockItemEntity values = new StockItemEntity();
			if (chkChangeTitle.Checked) values.Title = _Data.Title;
			if (chkChangeVatPercent.Checked) values.VatPercent = _Data.VatPercent;
			// The active state is read from chkActive directly, not through _Data.
			if (chkChangeActive.Checked) values.Active = chkActive.Checked;
			if (chkChangeWidth.Checked) values.Width = _Data.Width;
			if (chkChangeHeight.Checked) values.Height = _Data.Height;
			if (chkChangeDepth.Checked) values.Depth = _Data.Depth;
			if (chkChangeWeight.Checked) values.Weight = _Data.Weight;
			// Fields 1 to 4 are not parsed; the text goes in exactly as typed in
			// txtStockItemField1 to 4.
			if (chkChangeStockItemField1.Checked) values.Field1 = txtStockItemField1.Text;
			if (chkChangeStockItemField2.Checked) values.Field2 = txtStockItemField2.Text;
			if (chkChangeStockItemField3.Checked) values.Field3 = txtStockItemField3.Text;
			if (chkChangeStockItemField4.Checked) values.Field4 = txtStockItemField4.Text;
			// IsDirty is false when no change box was ticked. An OK with nothing ticked, or with
			// no ids, therefore ends here without touching the database.
			if (!values.IsDirty || _ItemIdList == null || _ItemIdList.Count == 0)
				return;
			// One UpdateEntitiesDirectly call writes the changed fields of values to every
			// StockItem row whose ID is in _ItemIdList, without fetching the rows first. The
			// adapter is disposed when the using ends.
			using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
				adapter.UpdateEntitiesDirectly(values, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(StockItemFields.ID == _ItemIdList));
		}

		/// <summary>
		/// Same template pattern as DoProcessStockItems, but some fields map to differently named
		/// listing properties: BinPrice to BuyItNowPrice and VatPercent to VAT_Percent. Measures
		/// and stock fields are not written here.
		/// </summary>
		private void DoProcessItems()
		{
			// The ticked values in one update of the selected listings (ItemManager.UpdateItems).
			ItemsEntity values = new ItemsEntity();
			if (chkChangeTitle.Checked) values.Title = _Data.Title;
			if (chkChangeSubTitle.Checked) values.SubTitle = _Data.SubTitle;
			if (chkChangeQuantity.Checked) values.Quantity = _Data.Quantity;
			if (chkChangeStartPrice.Checked) values.StartPrice = _Data.StartPrice;
			if (chkChangeBinPrice.Checked) values.BuyItNowPrice = _Data.BinPrice;
			if (chkChangeReservePrice.Checked) values.ReservePrice = _Data.ReservePrice;
			if (chkChangeVatPercent.Checked) values.VAT_Percent = _Data.VatPercent;
			// The write runs only when at least one box is ticked and ids exist. A new ArrayList
			// copies the ids, so UpdateItems gets its own collection rather than _ItemIdList
			// itself.
			if (values.IsDirty && _ItemIdList != null && _ItemIdList.Count > 0)
				Global.EbaySessionMgr.ItemMgr.UpdateItems(values, new System.Collections.ArrayList(_ItemIdList));
		}

		private void UpdateStatus(string x_Msg)
		{
			
		}

		private void UpdateStatus(string x_Msg, StatusPublisherResult x_Result, int x_Progress)
		{
			
		}

		/// <summary>
		/// Visits both cells of each row. Each control looks up the change box in column 0 of its
		/// own row, so a box and its value editor always get the same visibility.
		/// </summary>
		private void UpdateGui()
		{
			// Only the rows of the mode's records (a change box's Tag names its mode; none: both).
			foreach (Control ctrl in tblCommon.Controls)
			{
				// GetRow returns the row index given when InitializeComponent added the control;
				// column 0 of that row holds the row's change box, whose Tag is the row's mode.
				object mode = tblCommon.GetControlFromPosition(0, tblCommon.GetRow(ctrl)).Tag;
				// Example: in StockItem mode, the subtitle row's Tag is Item, so both of its
				// controls are hidden; the title row's Tag is null, so it stays visible. The cast
				// unboxes the enum stored in Tag.
				ctrl.Visible = mode == null || (MultiEditMode)mode == _Mode;
			}
		}

		private void UpdateGui_Format()
		{
		}

		private void categorySelector2_Load(object sender, EventArgs e)
		{
		}

		private void stockItemSelector1_Load(object sender, EventArgs e)
		{
		}

		private string GenerateNewRefCode(StockItemEntity x_StockItem, string x_Template, ref int x_LastNumber)
		{
			return null;
		}

		#region Functions to generete eBays compatible data structs

		private ShippingOptionCodeType GetShippingOptions()
		{
			return default(ShippingOptionCodeType);
		}

		private StringCollection GetShipToLocations()
		{
			return null;
		}
		#endregion

		private void tabMultiEdit_SelectedTabChanged_1(object sender, SelectedTabChangedEventArgs e)
		{
		}

		private void chkPrivateAuction_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void chkChangeShippingCosts_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void UpdateGui_ModifyShippingCheckboxes()
		{
		}

		private void tabMultiEdit_SelectedTabChanged_2(object sender, SelectedTabChangedEventArgs e)
		{
		}


/// <summary>
/// Disposes the components container, then lets the base form dispose itself and its child
/// controls; the null check covers a container that was never created.
/// </summary>
protected override void Dispose(bool disposing)
{
	if (disposing && components != null)
		components.Dispose();
	base.Dispose(disposing);
}

#region Vom Windows Form-Designer generierter Code

/// <summary>
/// Erforderliche Methode für die Designerunterstützung.
/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
/// </summary>
private void InitializeComponent()
{
	// The fields a multiple edit stores, a row each: its change box and its value. The title and the VAT for both modes,
	// the listings' subtitle, quantity and prices, the stock items' active state, measures and fields 1 to 4.
	this.components = new System.ComponentModel.Container();
	this.pnlMain = new System.Windows.Forms.Panel();
	this.tblCommon = new System.Windows.Forms.TableLayoutPanel();
	this.pnlFooter = new System.Windows.Forms.Panel();
	this.btnOk = new Infragistics.Win.Misc.UltraButton();
	this.btnCancel = new Infragistics.Win.Misc.UltraButton();
	this.txtTitle = new CommonControls.UltraTextEditorEx();
	this.txtSubtitle = new CommonControls.UltraTextEditorEx();
	this.txtQuantity = new CommonControls.UltraTextEditorEx();
	this.txtStartPrice = new CommonControls.UltraTextEditorEx();
	this.txtBinPrice = new CommonControls.UltraTextEditorEx();
	this.txtReservePrice = new CommonControls.UltraTextEditorEx();
	this.neVatPercent = new ElviZa.Controls.Misc.NumericEditor();
	this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
	this.txtWidth = new CommonControls.UltraTextEditorEx();
	this.txtHeight = new CommonControls.UltraTextEditorEx();
	this.txtDepth = new CommonControls.UltraTextEditorEx();
	this.txtWeight = new CommonControls.UltraTextEditorEx();
	this.txtStockItemField1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	this.txtStockItemField2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	this.txtStockItemField3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	this.txtStockItemField4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
	object[][] rows = new object[][] {
		new object[] { this.chkChangeTitle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtTitle, null },
		new object[] { this.chkChangeSubTitle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtSubtitle, MultiEditMode.Item },
		new object[] { this.chkChangeQuantity = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtQuantity, MultiEditMode.Item },
		new object[] { this.chkChangeStartPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtStartPrice, MultiEditMode.Item },
		new object[] { this.chkChangeBinPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtBinPrice, MultiEditMode.Item },
		new object[] { this.chkChangeReservePrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtReservePrice, MultiEditMode.Item },
		new object[] { this.chkChangeVatPercent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.neVatPercent, null },
		new object[] { this.chkChangeActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.chkActive, MultiEditMode.StockItem },
		new object[] { this.chkChangeWidth = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtWidth, MultiEditMode.StockItem },
		new object[] { this.chkChangeHeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtHeight, MultiEditMode.StockItem },
		new object[] { this.chkChangeDepth = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtDepth, MultiEditMode.StockItem },
		new object[] { this.chkChangeWeight = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtWeight, MultiEditMode.StockItem },
		new object[] { this.chkChangeStockItemField1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtStockItemField1, MultiEditMode.StockItem },
		new object[] { this.chkChangeStockItemField2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtStockItemField2, MultiEditMode.StockItem },
		new object[] { this.chkChangeStockItemField3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtStockItemField3, MultiEditMode.StockItem },
		new object[] { this.chkChangeStockItemField4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor(), this.txtStockItemField4, MultiEditMode.StockItem } };
	this.pnlMain.SuspendLayout();
	this.tblCommon.SuspendLayout();
	this.pnlFooter.SuspendLayout();
	this.SuspendLayout();
	// 
	// tblCommon: the change box left, its value filling the right
	// 
	this.tblCommon.AutoSize = true;
	this.tblCommon.ColumnCount = 2;
	this.tblCommon.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
	this.tblCommon.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
	this.tblCommon.Dock = System.Windows.Forms.DockStyle.Top;
	this.tblCommon.Name = "tblCommon";
	this.neVatPercent.DecimalPlaces = 2;
	this.neVatPercent.MinValue = 0;
	foreach (object[] row in rows)
	{
		((Control)row[0]).Tag = row[2];
		((Control)row[1]).Dock = System.Windows.Forms.DockStyle.Fill;
		this.tblCommon.Controls.Add((Control)row[0], 0, this.tblCommon.RowCount);
		this.tblCommon.Controls.Add((Control)row[1], 1, this.tblCommon.RowCount++);
	}
	// 
	// pnlMain
	// 
	this.pnlMain.AutoScroll = true;
	this.pnlMain.Controls.Add(this.tblCommon);
	this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
	this.pnlMain.Name = "pnlMain";
	// 
	// pnlFooter
	// 
	this.pnlFooter.Controls.Add(this.btnCancel);
	this.pnlFooter.Controls.Add(this.btnOk);
	this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
	this.pnlFooter.Name = "pnlFooter";
	this.pnlFooter.Size = new System.Drawing.Size(460, 40);
	this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
	this.btnOk.Location = new System.Drawing.Point(268, 8);
	this.btnOk.Name = "btnOk";
	this.btnOk.Size = new System.Drawing.Size(90, 26);
	this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
	this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
	this.btnCancel.Location = new System.Drawing.Point(364, 8);
	this.btnCancel.Name = "btnCancel";
	this.btnCancel.Size = new System.Drawing.Size(90, 26);
	this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
	// 
	// FMultipleItemEditor
	// 
	this.AcceptButton = this.btnOk;
	this.CancelButton = this.btnCancel;
	this.ClientSize = new System.Drawing.Size(460, 480);
	this.Controls.Add(this.pnlMain);
	this.Controls.Add(this.pnlFooter);
	this.pnlMain.BringToFront();
	this.Name = "FMultipleItemEditor";
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	this.tblCommon.ResumeLayout(false);
	this.tblCommon.PerformLayout();
	this.pnlMain.ResumeLayout(false);
	this.pnlMain.PerformLayout();
	this.pnlFooter.ResumeLayout(false);
	this.ResumeLayout(false);
}

#endregion

		/// <summary>
		/// Container created first in InitializeComponent and disposed by Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlHeader;
		/// <summary>
		/// Fills the form and scrolls via AutoScroll when tblCommon, which is docked to its top and
		/// auto-sized, grows taller than the space above pnlFooter.
		/// </summary>
		private System.Windows.Forms.Panel pnlMain;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabMultiEdit;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageCommon;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePayment;
		private Infragistics.Win.Misc.UltraGroupBox grpDurationAndShop;
		private System.Windows.Forms.TableLayoutPanel tblAuction2;
		private System.Windows.Forms.Label lblStoreCategory;
		private CommonControls.UltraTextEditorEx txtLotSize;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboHitCounter;
		private System.Windows.Forms.Label lblHitCounter;
		private System.Windows.Forms.Label lblLotSize;
		private System.Windows.Forms.Label lblQuantity;
		/// <summary>
		/// Quantity text, parsed and then truncated to int by btnOk_Click; its row is tagged Item
		/// and hidden for stock items.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtQuantity;
		private System.Windows.Forms.Label lblDuration;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDuration;
		private System.Windows.Forms.Label lblStoreCategory2;
		private System.Windows.Forms.LinkLabel lnkItemAttributes;
		private Infragistics.Win.Misc.UltraGroupBox grpStockItemTemplate;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkListingTypeUseBIN;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSite;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboListingType;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEBayAccount;
		private CommonControls.UltraTextEditorEx txtItemTitle;
		private System.Windows.Forms.Label lblListingType;
		private System.Windows.Forms.Label lblItemTitle;
		private System.Windows.Forms.Label lblEBayAccount;
		private System.Windows.Forms.Label lblSite;
		private Infragistics.Win.Misc.UltraGroupBox grpAuctionTitleAndCategory;
		/// <summary>
		/// Subtitle editor of a listing-only row; DoProcessItems writes it when chkChangeSubTitle
		/// is ticked.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtSubtitle;
		/// <summary>
		/// Title editor read by btnOk_Click. It fills the right cell of the first row, which has no
		/// mode tag and is shown in both modes.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtTitle;
		private System.Windows.Forms.Label lblSubtitle;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblEBayCategory2;
		private System.Windows.Forms.Label lblEBayCategory1;
		private Infragistics.Win.Misc.UltraGroupBox grpPaymentAdvice;
		private CommonControls.UltraTextEditorEx txtPaymentInstructions;
		private Infragistics.Win.Misc.UltraGroupBox grpPaymentTypes;
		private ElviZa.Controls.PaymentTypesEditor paymentTypesEditor1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageShipping;
		private Infragistics.Win.Misc.UltraGroupBox grpShippingCosts;
		private ElviZa.Controls.Items.ShippingServiceOptionsEditor shippingServiceOptionsEditor1;
		private Infragistics.Win.Misc.UltraGroupBox grpShipToLocations;
		private System.Windows.Forms.RadioButton rbtnShipSitePlusRegions;
		private System.Windows.Forms.RadioButton rbtnShipInSiteOnly;
		private System.Windows.Forms.CheckedListBox clbShippingRegions;
		private System.Windows.Forms.RadioButton rbtnShipWorldwide;
		private Infragistics.Win.Misc.UltraGroupBox grpItemLocation;
		private CommonControls.UltraTextEditorEx txtItemLocationZip;
		private System.Windows.Forms.Label lblItemLocationZip;
		private CommonControls.UltraTextEditorEx txtItemLocationCity;
		private System.Windows.Forms.Label lblItemLocationRegion;
		private System.Windows.Forms.Label lblItemLocationCity;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboItemLocationRegion;
		private System.Windows.Forms.Label lblItemLocationCountry;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboItemLocationCountry;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePrices;
		private Infragistics.Win.Misc.UltraGroupBox grpPrices;
		private System.Windows.Forms.TableLayoutPanel tblPrices;
		/// <summary>
		/// Reserve, start and buy-it-now price editors are parsed through CIBool.GetDouble and cast
		/// to decimal by btnOk_Click; their rows are tagged Item.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtReservePrice;
		private CommonControls.UltraTextEditorEx txtStartPrice;
		private CommonControls.UltraTextEditorEx txtStorePrice;
		private System.Windows.Forms.Label lblStartPrice;
		private System.Windows.Forms.Label lblReservePrice;
		private System.Windows.Forms.Label lblBinPrice;
		private CommonControls.UltraTextEditorEx txtBinPrice;
		private System.Windows.Forms.Label lblStorePrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStoreCategory2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStoreCategory;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeHitCounter;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeDuration;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeQuantity;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeLotSize;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangePaymentAdvice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangePaymentOptions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeShippingCosts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeShipToLocations;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeReservePrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeBinPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStorePrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStartPrice;
		/// <summary>
		/// Two columns: 30 pixels for the change boxes and 100 percent for the value editors. Both
		/// cells of a row are added at the current RowCount, and the post-increment on the second
		/// Add moves to the next row; for example, the title row lands at 0 and RowCount becomes 1.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tblCommon;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeListingType;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeItemTitle;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeSite;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeEBayAccount;
		private System.Windows.Forms.TableLayoutPanel tblAuction1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeEBayCategory2;
		/// <summary>
		/// Its Tag is null, so it shows in both modes and both DoProcess branches read it.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeTitle;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeSubTitle;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeEBayCategory1;
		private ElviZa.Controls.Items.CategorySelector categorySelector1;
		private ElviZa.Controls.Items.CategorySelector categorySelector2;
		private System.Windows.Forms.TableLayoutPanel tblItemLocation;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeItemLocationZip;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeItemLocationCity;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeItemLocationRegion;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeItemLocationCountry;
		/// <summary>
		/// Docked to the bottom and 40 pixels high; pnlMain is brought to the front so its Fill
		/// docking takes the remaining space.
		/// </summary>
		private System.Windows.Forms.Panel pnlFooter;
		/// <summary>
		/// The form's AcceptButton, so Enter also runs btnOk_Click. It is anchored top-right in
		/// pnlFooter, left of btnCancel.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnOk;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// The form's CancelButton, placed right of btnOk and anchored top-right so both buttons
		/// follow the right edge when the form is resized.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeAttributes;
		private System.Windows.Forms.Label lblAttributes;
		private System.Windows.Forms.Label lblVatPercent;
		/// <summary>
		/// Shared row with a null Tag: the same _Data.VatPercent goes to VatPercent for stock items
		/// and to VAT_Percent for listings.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeVatPercent;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOther;
		private Infragistics.Win.Misc.UltraGroupBox grpPackageAndState;
		private System.Windows.Forms.TableLayoutPanel tblOther;
		private CommonControls.UltraTextEditorEx txtDepth;
		private CommonControls.UltraTextEditorEx txtWeight;
		private System.Windows.Forms.Label lblHeight;
		private System.Windows.Forms.Label lblDepth;
		private System.Windows.Forms.Label lblWeight;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeHeight;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeDepth;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeWeight;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeWidth;
		/// <summary>
		/// The width, height, depth and weight editors sit in stock-item rows; listings never
		/// receive these values from this dialog.
		/// </summary>
		private CommonControls.UltraTextEditorEx txtWidth;
		private CommonControls.UltraTextEditorEx txtHeight;
		private System.Windows.Forms.Label lblWidth;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageResult;
		private Utils.Sys.StatusMessageList statusMessageList1;
		/// <summary>
		/// Gates chkActive. When unticked, the stock items keep their active state whatever
		/// chkActive shows.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeActive;
		/// <summary>
		/// Value editor of the Active row; its Checked state is what DoProcessStockItems writes,
		/// and only when chkChangeActive is ticked.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
		private Infragistics.Win.Misc.UltraPanel pnlContainerCommon;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOptions;
		private Infragistics.Win.Misc.UltraGroupBox grpListingOptions;
		private System.Windows.Forms.Panel pnlListingPlan;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeListingPlan;
		private Infragistics.Win.Misc.UltraLabel lblListingPlan;
		private System.Windows.Forms.LinkLabel lnkListingPlan;
		private System.Windows.Forms.Panel pnlScheduleListing;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeScheduleTime;
		private Infragistics.Win.Misc.UltraLabel lblScheduleTime;
		private System.Windows.Forms.LinkLabel lnkScheduleTime;
		private System.Windows.Forms.Panel pnlListingEnhancements;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeListingOptions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPropertyBorder;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPropertyHomePage;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPropertyBold;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPropertyHighlight;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPropertyFeatured;
		private System.Windows.Forms.BindingSource bs;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItem;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeGalleryOptions;
		private System.Windows.Forms.Label lblGalleryOptions;
		private System.Windows.Forms.Label lblStockItem;
		private ElviZa.Controls.Items.StockItemSelector stockItemSelector1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboGalleryOptions;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageShop;
		private Infragistics.Win.Misc.UltraGroupBox grpShopCategories;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeEbayStoreCategories;
		private ElviZa.Controls.Selectors.EbayStoreCategoriesSelector eBayStoreCategoriesSelector1;
		private Infragistics.Win.Misc.UltraGroupBox grpAutoRelist;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboAutoRelistWhenNotSold;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboAutoRelistWhenSold;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private Infragistics.Win.Misc.UltraGroupBox grpBestOffer;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label11;
		private CommonControls.UltraTextEditorEx txtMinBestOfferPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGetItFast;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrivateAuction;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeGetItFast;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangePrivateListing;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeAutoRelistWhenNotSold;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeAutoRelistWhenSold;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBestOffer;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeMinBestOfferPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeBestOffer;
		private System.Windows.Forms.RadioButton rbtnWillNotShip;
		private System.Windows.Forms.Label lblStockItemTemplate;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItemTemplate;
		private CommonControls.UltraTextEditorEx txtSku;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeSku;
		private System.Windows.Forms.Label lblSku;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageStockItemData;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockItemHtml;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItemHtml;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockItemField4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItemField4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockItemField3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItemField3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockItemField2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItemField2;
		/// <summary>
		/// Fields 1 to 4 pair with chkChangeStockItemField1 to 4 in stock-item rows, filling the
		/// right column of their rows.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockItemField1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItemField1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockItemDetails;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItemDetails;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockItemDescr;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItemDescr;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockItemHeadline;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeStockItemHeadline;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSearchAndReplace;
		private Infragistics.Win.Misc.UltraGroupBox grpSearchAndReplace;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSearchAndReplace;
		private ElviZa.Controls.Panes.SearchAndReplacePane searchAndReplacePane1;
		private ElviZa.Controls.Items.ItemCatalogOptions itemCatalogOptions1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeCatalogData;
		private System.Windows.Forms.Panel pnlReviseShippingOptions;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingDispatchTimeMax;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingRules;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingInternationalCosts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingNationalCosts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkModifyShippingAllowDiscount;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeReturnPolicy2;
		private System.Windows.Forms.Label lblChangeReturnPolicy2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeAttributes_DontDeleteExistingItemSpecifics;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeBestOfferAutoAcceptPrice;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblBestOfferAutoAcceptPrice;
		private CommonControls.UltraTextEditorEx txtBestOfferAutoAcceptPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeEbayStoreCats_Merge;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorBestOfferAutoAccept;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeBestOfferAutoAcceptPriceRelated;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeBestOfferMinPriceRelated;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorBestOfferMinPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeAdjustPrice;
		private System.Windows.Forms.Label lblAdjustPrice;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorPrice;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeRemoveProductCode;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeSmartCategory;
		private System.Windows.Forms.Label lblSmartCategory;
		private ElviZa.Controls.Items.CategorySelector categorySelectorSmartCategory;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeItemVariant;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditItemVariations;
		private Infragistics.Win.Misc.UltraLabel lblItemVariantCount;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeVariantPriceLikeItem;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkListOnEbay;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeListOnEbay;
		private Infragistics.Win.Misc.UltraGroupBox grpIncreasePrice;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorVK1;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorReservePrice;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorBinPrice;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorStorePrice;
		private ElviZa.Controls.Editors.AmountAdjustmentEditor amountAdjustmentEditorStartPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncreaseVK1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncreaseReservePrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncreaseBinPrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncreaseStorePrice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncreaseStartPrice;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageFieldCopy;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEditAll;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeCondition;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCondition;
		private System.Windows.Forms.Label label6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboShippingCostsCategoryIdStockItem;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShippingCostCategoryIdStockItem;
		private ElviZa.Controls.Items.StockItemTemplateSelector stockItemTemplateSelector1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboStoreCategory;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboStoreCategory2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGenerateRefCode;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGenerateRefCodeTemplate;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGenerateRefCodeOnlyEmpty;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReplaceCondition;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ElviZa.Controls.Misc.NumericEditor neReplaceConditionTo;
		private ElviZa.Controls.Misc.NumericEditor neReplaceConditionFrom;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private System.Windows.Forms.Label label7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeDeliveryTime;
		private ElviZa.Controls.Misc.NumericEditor neDeliveryTime;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeVariationSpecForEbayPictureUpload;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVariationSpecForEbayPictureUpload;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeSupplier;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private ElviZa.Controls.Selectors.ContactSelector supplierSelector1;
		private System.Windows.Forms.LinkLabel lnkReturnPolicy;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveReturnPolicy;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveAllItemSpecifics;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveSpecificItemSpecifics;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRemoveSpecificItemSpecificsName;
		private System.Windows.Forms.Label label9;
		private ElviZa.Controls.Lists.CopyFieldSettingEditorsList copyFieldSettingEditorsList1;
		private Infragistics.Win.Misc.UltraPanel pnlShipping;
		private Infragistics.Win.Misc.UltraPanel pnlPrices;
		private Infragistics.Win.Misc.UltraPanel pnlOptions;
		private Infragistics.Win.Misc.UltraPanel pnlStockItem;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel lblVatPercentSign;
		/// <summary>
		/// InitializeComponent gives it two decimal places and a minimum of 0. btnOk_Click reads
		/// DoubleValue instead of parsing text, unlike the other numeric fields.
		/// </summary>
		private ElviZa.Controls.Misc.NumericEditor neVatPercent;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeTaxClass;
		private System.Windows.Forms.Label lblTaxClass;
		private ElviZa.Controls.Selectors.TaxClassSelector taxClassSelector1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRenameVariationName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRenameVariationNameTo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRenameVariationNameFrom;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private System.Windows.Forms.Panel panel4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRenameVariationValue;
		private System.Windows.Forms.Panel panel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRenameVariationValueFrom;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRenameVariationValueTo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateIsEbayPlus;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsEbayPlus;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateVATIsRestrictedToBusiness;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkVATIsRestrictedToBusiness;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUpdateCatalogItemOptions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeStockPhotoURL;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseStockPhotoURLAsGallery;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeCustomizePickListWorkflow;
		private Infragistics.Win.Misc.UltraLabel lblChangeCustomizePickListWorkflow;
		private ElviZa.Controls.Selectors.PickListWorkflowSelector pickListWorkflowSelector1;

		private bool FilterVariationSpec(ItemVariationSpec spec)
		{
			return true;
		}

		private bool FilterVariationValueSpec(ItemVariationSpec vs)
		{
			return true;
		}
    }
}
