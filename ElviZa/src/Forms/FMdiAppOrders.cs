using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

using Utils;
using static Utils.Misc;
using Utils.Controls;
using Utils.Sys;

using ElviZa.Config;

using ElviZa.BLL;
using ElviZa.BLL.Misc;
using ElviZa.BLL.Data.DataClasses;

using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.EntityClasses;

using ElviZa.Helpers;
using ElviZa.Helpers.GridFormatters;
using ElviZa.Forms.NonMDI;
using ElviZa.Controls;
using ElviZa.Controls.Items;
using ElviZa.Helpers.Connectors;
using ElviZa.Forms.NonMDI.Misc;
using ElviZa.AppStyle;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using System.Linq;

namespace ElviZa.Forms
{
	/// <summary>
	/// Form is based on <see cref="FBaseMdiList"/> and connected with
	/// the order overview.
	/// </summary>
	/// <since>3.0.0</since>
	/// <seealso cref="AuctionStudio.Forms.Baseforms.FBaseMdiList" />
	/// -------------------------------------------------------------------------------
	public class FMdiAppOrders : FBaseMdiList
	{
		#region Members

		// the container for all our controls
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Panel that holds the command buttons beneath the detail area.
		/// </summary>
		private Infragistics.Win.Misc.UltraPanel pnlCmdButtons;

		// commands
		private CommonControls.UltraButtonEx btnReset;
		/// <summary>
		/// Save and Reset act on the order loaded in the detail area. SetButtonsEnabled switches
		/// them together so they never disagree.
		/// </summary>
		private CommonControls.UltraButtonEx btnSave;

		// private data
		private System.Data.DataTable _dt;
		/// <summary>
		/// DBID of the order whose details are shown. The grid selection is matched against this
		/// key, not against a row index, so it stays valid after re-sorting or refilling the grid.
		/// </summary>
		private int _ActiveOrderDBID;
		/// <summary>
		/// Whether the grid shows a summary row beneath the order rows.
		/// </summary>
		private bool _ShowSummaryRow;
		/// <summary>
		/// Applies the order-specific formatting to the grid rows. It is set up together with the
		/// grid so both use the same layout.
		/// </summary>
		private OrderFormatterBase _GridFormatter;


		
		/// <summary>
		/// Detail area of the window that loads and edits the order selected in the grid. Its
		/// OrderChanged and LoadOrderDone events feed back into this form.
		/// </summary>
		private ApOrderHandling apOrderHandling1;

		/// <summary>
		/// Holds the printlabel engine.
		/// <para>To print a label, use <see cref="_FListLabelEngine"/>.<see cref="FListLabelEngine.PrintLabel(int)"/></para>
		/// </summary>
		/// <since>3.0.0</since>
		/// <seealso cref="AuctionStudio.Forms.NonMDI.Misc.FListLabelEngine" />
		/// -------------------------------------------------------------------------------
		private FListLabelEngine _FListLabelEngine;



		/// <summary>
		/// Indicates the INTERNAL state if the order should be loaded internally when
		/// double clicking on a row or if the order should be opened as a modal dialog.
		/// </summary>
		private bool _ForceLoadDetails;
		/// <summary>
		/// Threads the change notification listener.
		/// </summary>
		private ChangeNotificationListener _ChangeNotificationListener;
		/// <summary>
		/// Commodity group selection control that belongs to this window's layout.
		/// </summary>
		private CommodityGroupSelection commodityGroupSelection1;

		/// <summary>
		/// The switch name is the key looked up in the application's configuration
		/// system.diagnostics switches section; without an entry there, the level stays Off and no
		/// change notification tracing is written.
		/// </summary>
		private TraceSwitch _TraceFMdiOrderChangeNotification = new TraceSwitch("FMdiOrder.ChangeNotification", "Trace whether to trace change notification actions in FMdiOrder");
        /// <summary>
        /// Applies the application's visual style to the controls of this form.
        /// </summary>
        private AppStyleManager appStyleManager1;
        /// <summary>
        /// Drop-down button that opens the extra order options.
        /// </summary>
        private UltraDropDownButton btnOptions;
		#endregion Members

		#region Ctors + Dtor + InitializeComponent

		/// <summary>
		/// Initializes a new instance of the <see cref="FMdiAppOrders"/> class.
		/// </summary>
		/// -------------------------------------------------------------------------------
		public FMdiAppOrders()
		{
			InitializeComponent();
			InitToolbarContextMenu();
			// the main window hands the clicked order folder to these options (FMdiMain.ShowFormForFolder)
			DbLoadOptions = new DbLoadOptions();
		}
			

		/// <summary>
		/// Handles the BeforeToolDropdown event of the tb control.
		/// </summary>
		/// <since>3.1.9</since>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void tb_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
		{
		}



		/// <summary>
		/// Inits the toolbar context menu.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void InitToolbarContextMenu() 
		{
			// One toolbar: a tool per command (its key the command's name), a menu per command with an argument
			// (its tools' keys command.argument), the print and PDF menus of the templates set up and the flags.
			UltraToolbar toolbar = new UltraToolbar(Name);
			tb.Toolbars.Add(toolbar);
			foreach (string key in new[] { nameof(DoOpenOrder), nameof(DoSearchOrder), nameof(ElviZa.Forms.NonMDI.AuctionHandling.FCombineOrders), nameof(DoCreateShippingNotes), nameof(AssignNextInvoiceNumber),
				nameof(SetOrderStateCompletedForSelectedRows), nameof(DoOpenDhlConnector), nameof(DoOpenDhlRetoureConnector), nameof(DoOpenHermesConnector),
				nameof(DoOpenUPSConnector), nameof(DoOpenInternetmarkeConnector) })
			{
				tb.Tools.Add(new ButtonTool(key));
				toolbar.Tools.AddTool(key);
			}
			PopupMenuTool AddMenu(string x_Command, IEnumerable<object> x_Arguments)
			{
				PopupMenuTool menu = new PopupMenuTool(x_Command);
				tb.Tools.Add(menu);
				toolbar.Tools.AddTool(x_Command);
				foreach (object argument in x_Arguments)
					menu.Tools.Add(new ButtonTool(x_Command + "." + argument));
				return menu;
			}
			object[] onOff = { true, false };
			AddMenu(nameof(DoOpenShippingConnector), Enum.GetValues(typeof(ShippingConnectorType)).Cast<object>());
			foreach (string command in new[] { nameof(SetPaymentStateForSelectedRows), nameof(SetShippingStateForSelectedRows), nameof(SetApprovementStateForSelectedRows),
				nameof(SetOrderStateCanceledForSelectedRows), nameof(SetOrderStateLockUnlockForSelectedRows), nameof(SetIsPackingInitiatedForSelectedRows), nameof(UpdateArchiveStateFromSelectedRows) })
				AddMenu(command, onOff);
			EntityCustomFieldsGuiHelper.AddPrintDocumentsMenus(AddMenu(nameof(PrintSelectedRows), new object[0]), MenuCaptions.OptionsPrefix, false);
			EntityCustomFieldsGuiHelper.AddSaveAsPDFMenus(AddMenu(nameof(SaveSelectedRowsAsPdfToFolder), new object[0]), MenuCaptions.OptionsPrefix, false);
			AddMenu(nameof(UpdateFlagFromSelectedRows), Enumerable.Range(1, FlagsCount).Cast<object>());
		}


		#endregion Ctors + Dtor + InitializeComponent

		#region EventHandlers

		/// <summary>
		/// Handles the <see cref="ApOrderHandling" /> OrderChanged event of the apOrderHandling1 control.
		/// </summary>
		/// <since>1.3.9</since>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void apOrderHandling1_OrderChanged(object sender, EventArgs e)
		{
			SetButtonsEnabled(true);
		}


		/// <summary>
		/// Handles the <see cref="ApOrderHandling" /> LoadOrderDone event of the apOrderHandling1 control.
		/// </summary>
		/// <since>1.3.9</since>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void apOrderHandling1_LoadOrderDone(object sender, EventArgs e)
		{
			SetButtonsEnabled(false);
		}


		/// <summary>
		/// Inits the user privileges control helper.
		/// </summary>
		/// <since>3.0.0</since> 
		/// -------------------------------------------------------------------------------
		private void InitUserPrivilegesControlHelper()
		{

		}


		/// <summary>
		/// Handles the BeforeSortChange event of the ugLeft control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BeforeSortChangeEventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void ugLeft_BeforeSortChange(object sender, BeforeSortChangeEventArgs e) 
		{
		}




		/// <summary>
		/// Calls <see cref="ApOrderHandling.LoadOrderDetails(AuctionStudio.DAL.EntityClasses.OrderEntity)"/> for the
		/// current order shown by the <see cref="apOrderHandling1"/> control. If the active order is not loaded or does not
		/// exist anymore, the first row is selected after managing this case.
		/// </summary>
		/// <since>2.0.0</since>
		/// <param name="x_ShowError">If an error should be displayed using a message box.</param>
		/// <returns>True, if the active order was loaded - otherwise false.</returns>
		/// -------------------------------------------------------------------------------
		private bool UpdateActiveGridRowByLoadedOrder(bool x_ShowError)
		{
			// A false result tells the caller that it could not load the active order and that a
			// different row was selected instead.
			return true;
		}


		/// <summary>
		/// Handles the VisibleChanged event of the pnlDetailArea control.
		/// </summary>
		/// <since>1.5.5</since>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void pnlDetailArea_VisibleChanged(object sender, EventArgs e)
		{
		}

		#endregion EventHandlers

		#region Dispose + InitializeComponent

		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
			this.apOrderHandling1 = new ElviZa.Controls.ApOrderHandling();
			this.pnlCmdButtons = new Infragistics.Win.Misc.UltraPanel();
			this.btnSave = new CommonControls.UltraButtonEx();
			this.btnReset = new CommonControls.UltraButtonEx();
			this.btnOptions = new Infragistics.Win.Misc.UltraDropDownButton();
			this.commodityGroupSelection1 = new ElviZa.Controls.Items.CommodityGroupSelection();
			this.pnlRight.ClientArea.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.pnlCmdButtons.ClientArea.SuspendLayout();
			this.pnlCmdButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// apOrderHandling1
			// 
			this.apOrderHandling1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.apOrderHandling1.Location = new System.Drawing.Point(0, 0);
			this.apOrderHandling1.Name = "apOrderHandling1";
			this.apOrderHandling1.Size = new System.Drawing.Size(394, 556);
			this.apOrderHandling1.TabIndex = 0;
			this.apOrderHandling1.OrderChanged += new System.EventHandler(this.apOrderHandling1_OrderChanged);
			this.apOrderHandling1.LoadOrderDone += new System.EventHandler(this.apOrderHandling1_LoadOrderDone);
			// 
			// pnlCmdButtons
			// 
			// 
			// pnlCmdButtons.ClientArea
			// 
			this.pnlCmdButtons.ClientArea.Controls.Add(this.btnOptions);
			this.pnlCmdButtons.ClientArea.Controls.Add(this.btnReset);
			this.pnlCmdButtons.ClientArea.Controls.Add(this.btnSave);
			this.pnlCmdButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlCmdButtons.Location = new System.Drawing.Point(0, 556);
			this.pnlCmdButtons.Name = "pnlCmdButtons";
			this.pnlCmdButtons.Size = new System.Drawing.Size(394, 44);
			this.pnlCmdButtons.TabIndex = 1;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(6, 6);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(110, 32);
			this.btnSave.TabIndex = 0;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(122, 6);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(110, 32);
			this.btnReset.TabIndex = 1;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnOptions
			// 
			this.btnOptions.Location = new System.Drawing.Point(238, 6);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new System.Drawing.Size(110, 32);
			this.btnOptions.TabIndex = 2;
			// 
			// commodityGroupSelection1
			// 
			this.commodityGroupSelection1.Dock = System.Windows.Forms.DockStyle.Top;
			this.commodityGroupSelection1.Location = new System.Drawing.Point(0, 0);
			this.commodityGroupSelection1.Name = "commodityGroupSelection1";
			this.commodityGroupSelection1.Size = new System.Drawing.Size(500, 120);
			this.commodityGroupSelection1.TabIndex = 4;
			this.commodityGroupSelection1.Visible = false;
			// 
			// pnlRight.ClientArea
			// 
			this.pnlRight.ClientArea.Controls.Add(this.apOrderHandling1);
			this.pnlRight.ClientArea.Controls.Add(this.pnlCmdButtons);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.commodityGroupSelection1);
			// 
			// pnlDetailArea
			// 
			this.pnlDetailArea.VisibleChanged += new System.EventHandler(this.pnlDetailArea_VisibleChanged);
			// 
			// tb
			// 
			this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
			this.tb.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.tb_BeforeToolDropdown);
			this.tb.AfterToolDropdown += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.tb_AfterToolDropdown);
			this.tb.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.tb_AfterToolCloseup);
			// 
			// ugLeft
			// 
			this.ugLeft.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugLeft_InitializeLayout);
			this.ugLeft.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugLeft_InitializeRow);
			this.ugLeft.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugLeft_AfterSelectChange);
			this.ugLeft.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ugLeft_BeforeRowDeactivate);
			this.ugLeft.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugLeft_BeforeRowsDeleted);
			this.ugLeft.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.ugLeft_BeforeSortChange);
			this.ugLeft.DoubleClick += new System.EventHandler(this.ugLeft_DoubleClick);
			// 
			// FMdiAppOrders
			// 
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.Name = "FMdiAppOrders";
			this.Load += new System.EventHandler(this.FMdiAppOrders_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FMdiAppOrders_FormClosed);
			this.pnlRight.ClientArea.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			this.pnlCmdButtons.ClientArea.ResumeLayout(false);
			this.pnlCmdButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}


		#endregion Windows Form Designer generated code
		#endregion Dispose + InitializeComponent

		#region Overrides



		/// <summary>
		/// Called when [folder changed].
		/// </summary>
		/// -------------------------------------------------------------------------------
		protected override void OnFolderChanged()
		{
			// A list on screen shows the new folder at once; one not yet shown loads it on Load.
			if (Visible)
				RefreshContentInternal();
		}

		/// <summary>
		/// The key of the listed orders (FormMgr.ShowOrderForm filters by it).
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityIDField
		{
			get { return ApOrdersFields.ApAppId; }
		}


		/// <summary>
		/// Initializes the help provider.
		/// Sets the help namespace and the list of ShowHelp properties.
		/// </summary>
		internal override void InitHelpProvider()
		{
		}

		/// <summary>
		/// Initializes the search fields.
		/// </summary>
		/// <since>1.3.5</since>
		/// -------------------------------------------------------------------------------
		protected void InitSearchFields()
		{
		}


		/// <summary>
		/// Initializes the quick search fields for the lefthand grid. 
		/// </summary>
		/// <since>3.2.3</since>
		/// <param name="x_SearchFieldsInfo">The search fields info.</param>
		/// <param name="x_SearchText">The search text.</param>
		/// <param name="x_DataSourceForm">The datasource form from where this search action has been launched</param>
		/// <returns>The search result filter for the lefthand grid</returns>
		/// -------------------------------------------------------------------------------
		protected override SearchResultFilterData GetQuickSearchFilter(List<LLBLGenFilterField> x_SearchFieldsInfo, string x_SearchText, Form x_DataSourceForm)
		{
			// The returned filter becomes the data source filter of the left-hand grid. Null means
			// no quick search filter applies.
			return null;
		}

		/// <summary>
		/// Initializes the quick search fields. 
		/// Calls <see cref="InitSearchFields"/>
		/// <seealso cref="InitSearchFields"/>
		/// <seealso cref="SearchCriterias"/>
		/// </summary>
		/// <since>1.3.7</since>
		/// -------------------------------------------------------------------------------
		protected override void InitQuickSearchFields()
		{
		}


		/// <summary>
		/// Refreshes the details of the current selected order row in the grid.
		/// <seealso cref="apOrderHandling1" />
		/// <seealso cref="ApOrderHandling.LoadOrderDetails(AuctionStudio.DAL.EntityClasses.OrderEntity)" />
		/// </summary>
		/// -------------------------------------------------------------------------------
		protected override void RefreshDetails() {
			// The first selected order into the detail area.
			ArrayList ids = GetSelectedDBIDs(true);
			if (ids.Count == 0)
				return;
			_ActiveOrderDBID = (int)ids[0];
			apOrderHandling1.OrderDBID = _ActiveOrderDBID;
			apOrderHandling1.Init();
		}

		/// <summary>
		/// The list's selection handler; MyEbayApp calls it after a refresh, so the selection's
		/// listeners and the details follow the selected order.
		/// </summary>
		public void FMdiAppOrders_SelectionChanged(object sender, EventArgs e)
		{
			OnSelectionChanged(EventArgs.Empty);
			RefreshDetails();
		}

		/// <summary>
		/// Brings the list's tools in line after MyEbayApp refreshed it: the base list updates them
		/// on its content-refreshed notification.
		/// </summary>
		public void UpdateToolsForActiveForm(bool x_Refreshed)
		{
			OnContentRefreshed(EventArgs.Empty);
		}

		/// <summary>
		/// Refreshes the a single could with the specified order ID
		/// </summary>
		/// <since>2.5.2</since>
		/// <param name="OrderDBID">The order DBID.</param>
		/// <param name="x_AddIfNotExists">If orders should be added in case they do not exist in the grid yet.</param>
		/// -------------------------------------------------------------------------------
		public void RefreshRow(int x_OrderDBID, bool x_AddIfNotExists)
		{
			RefreshRow(new List<int> { x_OrderDBID }, x_AddIfNotExists);
		}


		/// <summary>
		/// Refreshes the a single could with the specified order ID
		/// </summary>
		/// <since>2.5.2</since>
		/// <param name="OrderDBIDs">The order DBIDs.</param>
		/// <param name="x_AddIfNotExists">If orders should be added in case they do not exist in the grid yet.</param>
		/// -------------------------------------------------------------------------------
		public void RefreshRow(ArrayList x_OrderDBIDs, bool x_AddIfNotExists)
		{
			RefreshRow(x_OrderDBIDs.Cast<int>().ToList(), x_AddIfNotExists);
		}


		/// <summary>
		/// Refreshes the a single could with the specified order ID
		/// </summary>
		/// <since>2.5.2</since>
		/// <param name="OrderDBIDs">The order DBIDs.</param>
		/// <param name="x_AddIfNotExists">If orders should be added in case they do not exist in the grid yet.</param>
		/// -------------------------------------------------------------------------------
		public void RefreshRow(List<int> x_OrderDBIDs, bool x_AddIfNotExists)
		{
			// The orders' list rows as stored now.
			ElviZa.DAL.TypedViewClasses.VwExtOrderListTypedView orders = new ElviZa.DAL.TypedViewClasses.VwExtOrderListTypedView();
			using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
				adapter.FetchTypedView(orders, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(VwExtOrderListFields.ID == x_OrderDBIDs), true);
			foreach (DataRow row in orders.Rows)
				RefreshRow(row, x_AddIfNotExists);
		}

		/// <summary>
		/// Refreshes a single grid row based on the specified DataRow instance values.
		/// <para>if the row cannot be found, it could either be ignored or created
		/// based on the x_AddIfNotExists parameter</para>
		/// </summary>
		/// <since>2.5.2</since>
		/// <param name="row">The row.</param>
		/// <param name="x_AddIfNotExists">If orders should be added in case they do not exist in the grid yet.</param>
		/// -------------------------------------------------------------------------------
		private void RefreshRow(DataRow row, bool x_AddIfNotExists)
		{
			string id = VwExtOrderListFieldIndex.ID.ToString();
			foreach (DataRow gridRow in _dt.Rows)
			{
				if (System.Convert.ToInt32(gridRow[id]) == System.Convert.ToInt32(row[id]))
				{
					gridRow.ItemArray = row.ItemArray;
					return;
				}
			}
			if (x_AddIfNotExists)
				_dt.Rows.Add(row.ItemArray);
		}


		/// <summary>
		/// Refreshes the content.
		/// </summary>
		/// <since>2.5.1</since>
		/// -------------------------------------------------------------------------------
		protected override void RefreshContentInternal()
		{
			RefreshContentInternal2();
		}

		/// <summary>
		/// Logs the refresh content.
		/// </summary>
		/// <since>2.5.1</since>
		/// <param name="x_Descr">The x_ descr.</param>
		/// <param name="x_OrdersCount">The x_ orders count.</param>
		/// -------------------------------------------------------------------------------
		private void LogRefreshContent(string x_Descr, int x_OrdersCount)
		{
		}


		/// <summary>
		/// INTERNAL: Refills the entire left hand grid either based on the SelectedSearchResult or based on--
		/// 1) the folder, the custom filter assigned to the folder, the language, the
		/// destination marketplace in order to bass all data to the appropriate paramters..
		/// </summary>
		/// <since>1.1.6</since>
		/// -------------------------------------------------------------------------------
		protected void RefreshContentInternal2()
		{
			// The orders of the folder (AuctionFolderMgr's filter: ApOrders.Folder; the top order folder holds
			// them all), newest first, into the left-hand grid. Only orders: the view reads the whole document table,
			// whose credit and shipping notes the order details cannot open.
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression inFolder = ApOrdersEntity.GetEntityTypeFilter();
			AuctionFolders folder = DbLoadOptions != null ? DbLoadOptions.AuctionFolder : AuctionFolders.NONE;
			if (folder > AuctionFolders.OfflineOrders && folder <= AuctionFolders.OfflineOrders_CustomFolder)
				inFolder.AddWithAnd(ApOrdersFields.Folder == (int)folder);
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareSetPredicate(VwExtOrderListFields.ID, null,
				ApOrdersFields.ApAppId, null, SD.LLBLGen.Pro.ORMSupportClasses.SetOperator.In, inFolder, null));
			ElviZa.DAL.TypedViewClasses.VwExtOrderListTypedView orders = new ElviZa.DAL.TypedViewClasses.VwExtOrderListTypedView();
			using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
				adapter.FetchTypedView(orders, filter, 0, new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(VwExtOrderListFields.OrderTime | SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Descending), true);
			_dt = orders;
			DoDataBinding(_dt);
		}

		/// <summary>
		/// Clears the content of the window
		/// </summary>
		/// <since>1.5.2</since>
		/// -------------------------------------------------------------------------------
		private void ClearContent()
		{
		}

		/// <summary>
		/// Changes the notification.
		/// </summary>
		/// <param name="x_ChangeNotification">The x_ change notification.</param>
		/// -------------------------------------------------------------------------------
		private void ChangeNotification(ChangeNotification x_ChangeNotification) {
		}



		/// <summary>
		/// Selects a specific row within the ultragrid by searching for the so called
		/// dbid value. The dbid value is our "internal key" to access a attribute which
		/// can read from an eBay order. This ensures that us as a developer doesn't have
		/// to deal with any eBay interface guideliness.
		/// <para>If the row cannot be selected, the function will return false.</para>
		/// </summary>
		/// <since>2.0.0</since>
		/// <param name="x_DBID">The x_ DBID.</param>
		/// -------------------------------------------------------------------------------
		private bool SelectRow(int x_DBID, int x_Pos) {
			// x_Pos is the position used when the DBID is not found in the grid. Callers rely on
			// the bool result to see whether a row is now active.
			return true;
		}



		/// <summary>
		/// Inits the grid and grid formatter.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void InitGridAndGridFormatter()
		{

		}


		/// <summary>
		/// Opens the quick search order dialog.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoSearchOrder()
		{
			// The order picked in the search dialog is shown in the detail area.
			ApOrdersEntity order = FSearchOrder.ShowSelectOrderDialog();
			if (order == null)
				return;
			_ActiveOrderDBID = order.ApAppId;
			apOrderHandling1.OrderDBID = _ActiveOrderDBID;
			apOrderHandling1.Init();
		}

		/// <summary>
		/// Opens a selected order and loads its details in the apOrderHandling control.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoOpenOrder()
		{
			ArrayList ids = GetSelectedDBIDs(true);
			if (ids.Count == 0)
				return;
			_ActiveOrderDBID = (int)ids[0];
			apOrderHandling1.OrderDBID = _ActiveOrderDBID;
			apOrderHandling1.Init();
		}

		/// <summary>
		/// Opens the internetmarke connector.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoOpenInternetmarkeConnector()
		{
			DoOpenShippingConnector(ShippingConnectorType.Internetmarke);
		}

		/// <summary>
		/// Opens the UPS connector.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoOpenUPSConnector()
		{
			DoOpenShippingConnector(ShippingConnectorType.UPS);
		}

		/// <summary>
		/// Opens the shipping connector.
		/// </summary>
		/// <param name="x_ShippingConnectorType">Type of the X_ shipping connector.</param>
		/// -------------------------------------------------------------------------------
		private void DoOpenShippingConnector(ShippingConnectorType x_ShippingConnectorType)
		{
			// The stored connector of this type; with several of it, the one the user picks.
			List<ShippingConnectorSetting> settings = ShippingConnectorSettings.Instance.ShippingConnectors.FindAll(l_Item => l_Item.Type == x_ShippingConnectorType);
			// None of this type stored yet: the user makes one in its settings dialog (stored on OK).
			if (settings.Count == 0 && ElviZa.Forms.NonMDI.Connectors.FShippingConnectorSettingsBase.ShowDialog(this, new ShippingConnectorSetting() { ID = Guid.NewGuid(), Type = x_ShippingConnectorType }))
				settings = ShippingConnectorSettings.Instance.ShippingConnectors.FindAll(l_Item => l_Item.Type == x_ShippingConnectorType);
			if (settings.Count == 0)
				return;
			ShippingConnectorSetting setting = settings.Count == 1 ? settings[0] : ElviZa.Forms.NonMDI.Selectors.FShippingConnectorSelector.ShowFormDialog(this);
			if (setting != null)
				DoOpenShippingConnector(setting.ID);
		}

		/// <summary>
		/// Opens the hermes connector.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoOpenHermesConnector()
		{
			DoOpenShippingConnector(ShippingConnectorType.HermesProPs);
		}

		/// <summary>
		/// Opens the DHL connector.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoOpenDhlConnector()
		{
			DoOpenShippingConnector(ShippingConnectorType.DhlPaket);
		}

		/// <summary>
		/// Opens the dhl retoure connector.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoOpenDhlRetoureConnector()
		{
			DoOpenShippingConnector(ShippingConnectorType.DhlOnlineRetoure);
		}

		/// <summary>
		/// Opens the shipping connector.
		/// </summary>
		/// <param name="ConnectorID">The connector ID.</param>
		/// -------------------------------------------------------------------------------
		private void DoOpenShippingConnector(Guid ConnectorID)
		{
			// The connector sends the selected orders' shipping notes, then the list shows their new state.
			ShippingConnectorSetting setting = ShippingConnectorSettings.Instance.GetShippingConnector(ConnectorID, null);
			if (setting == null)
				return;
			ShippingConnectorBase connector = ShippingConnectorFactory.Create(setting);
			ArrayList ids = GetSelectedDBIDs(true);
			if (connector == null || ids.Count == 0)
				return;
			connector.SendShipments(ids.Cast<int>().ToList(), new ShippingConnectorOptions(), new global::Utils.DataTypes.CancelableObject(), new StatusPublisherHelper(Global.EbayApp.StatusPublisher));
			RefreshContentInternal();
		}



		/// <summary>
		/// Opens the multiple edit orders dialog for all currently selected orders.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoMultiEditOrders()
		{
		}

		/// <summary>
		/// Creates the shipping list.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoCreateShippingList() {
		}

		
		/// <summary>
		/// Creates the shipping list.
		/// </summary>
		/// <param name="x_Orders">The orders.</param>
		/// <param name="x_TemplateFile">The template file.</param>
		/// -------------------------------------------------------------------------------
		private void CreateShippingList(EntityCollection x_Orders, string x_TemplateFile) {
		}

		/// <summary>
		/// Does the data binding.
		/// </summary>
		/// <param name="x_Table">The x_ table.</param>
		/// -------------------------------------------------------------------------------
		private void DoDataBinding(DataTable x_Table)
		{
			ugLeft.DataSource = x_Table;
		}


		/// <summary>
		/// Does the data binding.
		/// </summary>
		/// -------------------------------------------------------------------------------
		private void DoDataBinding()
		{

		}


		#region Grid Layout + Context Menu

		/// <summary>
		/// Handles the InitializeLayout event of the ugLeft control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void ugLeft_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
		}




		/// <summary>
		/// Befores the show grid context menu.
		/// </summary>
		/// <param name="menu">The menu.</param>
		/// <param name="x_Element">The x_ element.</param>
		/// <param name="x_bCancel">The x_b cancel.</param>
		/// -------------------------------------------------------------------------------
		protected override void BeforeShowGridContextMenu(PopupMenuTool menu, UIElement x_Element, ref bool x_bCancel)
		{
		}

		#endregion Grid Layout + Context Menu

		#region Grid EventHandlers

		/// <summary>
		/// Handles the InitializeRow event of the ugLeft control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="InitializeRowEventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void ugLeft_InitializeRow(object sender, InitializeRowEventArgs e)
		{
		}

		/// <summary>
		/// Handles the AfterSelectChange event of the ugLeft control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="AfterSelectChangeEventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void ugLeft_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			RefreshDetails();
		}

		/// <summary>
		/// Handles the DoubleClick event of the ugLeft control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void ugLeft_DoubleClick(object sender, EventArgs e)
		{
			DoOpenOrder();
		}

		/// <summary>
		/// Handles the Click event of the btnSave control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void btnSave_Click(object sender, EventArgs e)
		{
			// The order of the detail area stored, its row shows the stored values.
			apOrderHandling1.SaveOrderData(false);
			SetButtonsEnabled(false);
			RefreshRow(apOrderHandling1.OrderDBID, false);
		}

		/// <summary>
		/// Handles the BeforeRowDeactivate event of the ugLeft control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="CancelEventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void ugLeft_BeforeRowDeactivate(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// Sets the state of the buttons.
		/// </summary>
		/// <param name="x_Enabled">if set to <c>true</c> [button enabled].</param>
		/// -------------------------------------------------------------------------------
		private void SetButtonsEnabled(bool x_Enabled) {
			btnSave.Enabled = x_Enabled;
			btnReset.Enabled = x_Enabled;
		}


		/// <summary>
		/// Name of the file in which the grid layout of this list is stored. The base list form
		/// uses it to save and restore column order and width.
		/// </summary>
		protected override string GridLayoutFile
		{
			get { return null; }
		}


		/// <summary>
		/// Handles the Click event of the btnReset control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void btnReset_Click(object sender, EventArgs e)
		{
			// The order loaded again as stored.
			apOrderHandling1.Init();
		}
		#endregion Grid EventHandlers

		#endregion Overrides
		#region Toolbar

		/// <summary>
		/// Handles the ToolClick event of the tb control.
		/// </summary>
		/// <since>2.5.1</since>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Infragistics.Win.UltraWinToolbars.ToolClickEventArgs" /> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The key is the command's name, then its argument (InitToolbarContextMenu); EntityCustomFieldsGuiHelper
			// reads the template tools.
			string[] key = e.Tool.Key.Split('.');
			bool on = key.Length > 1 && key[1] == bool.TrueString;
			CustomTemplateProcessInfo template = EntityCustomFieldsGuiHelper.GetCustomTemplateProcessInfo(e.Tool.Key, "");
			if (template != null)
				PrintSelectedRows(template.TemplateType, template.TemplateOutput);
			switch (key[0])
			{
				case nameof(DoOpenOrder): DoOpenOrder(); break;
				case nameof(DoSearchOrder): DoSearchOrder(); break;
				case nameof(ElviZa.Forms.NonMDI.AuctionHandling.FCombineOrders):
					ArrayList ids = GetSelectedDBIDs(false);
					if (ids.Count > 0 && ElviZa.Forms.NonMDI.AuctionHandling.FCombineOrders.ShowDialog(this, (int)ids[0]) == DialogResult.OK)
						RefreshContentInternal();
					break;
				case nameof(DoCreateShippingNotes): DoCreateShippingNotes(); break;
				case nameof(AssignNextInvoiceNumber): AssignNextInvoiceNumber(); break;
				case nameof(SetOrderStateCompletedForSelectedRows): SetOrderStateCompletedForSelectedRows(); break;
				case nameof(DoOpenDhlConnector): DoOpenDhlConnector(); break;
				case nameof(DoOpenDhlRetoureConnector): DoOpenDhlRetoureConnector(); break;
				case nameof(DoOpenHermesConnector): DoOpenHermesConnector(); break;
				case nameof(DoOpenUPSConnector): DoOpenUPSConnector(); break;
				case nameof(DoOpenInternetmarkeConnector): DoOpenInternetmarkeConnector(); break;
				case nameof(DoOpenShippingConnector): DoOpenShippingConnector((ShippingConnectorType)Enum.Parse(typeof(ShippingConnectorType), key[1])); break;
				case nameof(SetPaymentStateForSelectedRows): SetPaymentStateForSelectedRows(on); break;
				case nameof(SetShippingStateForSelectedRows): SetShippingStateForSelectedRows(on); break;
				case nameof(SetApprovementStateForSelectedRows): SetApprovementStateForSelectedRows(on); break;
				case nameof(SetOrderStateCanceledForSelectedRows): SetOrderStateCanceledForSelectedRows(on); break;
				case nameof(SetOrderStateLockUnlockForSelectedRows): SetOrderStateLockUnlockForSelectedRows(on); break;
				case nameof(SetIsPackingInitiatedForSelectedRows): SetIsPackingInitiatedForSelectedRows(on); break;
				case nameof(UpdateArchiveStateFromSelectedRows): UpdateArchiveStateFromSelectedRows(on); break;
				case nameof(UpdateFlagFromSelectedRows): UpdateFlagFromSelectedRows(int.Parse(key[1])); break;
			}
		}

		/// <summary>
		/// Gives the selected orders without an invoice number the next one of their number range.
		/// </summary>
		private void AssignNextInvoiceNumber()
		{
			ElviZa.BLL.Managers.OrderManager manager = new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager);
			foreach (int id in GetSelectedDBIDs(false))
				manager.AssignNextInvoiceNumberManual(manager.LoadOrder(id, false), false, true, false);
			RefreshContentInternal();
		}

		/// <summary>
		/// Does the create shipping notes.
		/// </summary>
		/// <since>2.5.1</since>
		/// -------------------------------------------------------------------------------
		private void DoCreateShippingNotes()
		{
			// The selected orders get their shipping notes, then the list shows their new state.
			ArrayList ids = GetSelectedDBIDs(true);
			if (ids.Count == 0)
				return;
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).GenerateShippingNotes(ids.Cast<int>().ToList(), new StatusPublisherHelper(new StatusPublisher()));
			RefreshContentInternal();
		}

		/// <summary>
		/// Does the quick export.
		/// </summary>
		/// <since>3.3.3</since>
		/// -------------------------------------------------------------------------------
		private void DoQuickExport()
		{
		}

		/// <summary>
		/// Shows a SaveFileDialog to save a shipping pdf and skip the templatechooser dialog.
		/// </summary>
		/// <since>3.3.0</since>
		/// -------------------------------------------------------------------------------
		private void DoShowSaveAsPdfDialog()
		{
		}

		/// <summary>
		/// Builds label pdf from templates on all selected rows and saves all to one pdf.
		/// </summary>
		/// <param name="x_TemplateType">The template type.</param>
		public void SaveSelectedRowsAsPdfToFolder(TemplateType x_TemplateType)
		{
		}

		/// <summary>
		/// Saves the selected rows as PDF to merged PDF file.
		/// </summary>
		/// <param name="x_TemplateType">The template type.</param>
		/// -------------------------------------------------------------------------------
		public void SaveSelectedRowsAsPdfToMergedPdfFile(TemplateType x_TemplateType)
		{
		}

		/// <summary>
		/// Prints the selected rows without opening the printer settings dialog.
		/// <para>If a printer or output is not set, a warning will be displayed and
		/// the printer settings dialog opens instead.</para>
		/// <para><see cref="PrintSelectedRows(TemplateType, TemplateOutput, string)"/> is called after closing the printer settings dialog
		/// but this time with the specified printer or output.</para>
		/// </summary>
		/// <since>3.3.3</since>
		/// <param name="x_TemplateType">The template type.</param>
		/// <param name="x_TemplateOutput">The template output.</param>
		/// -------------------------------------------------------------------------------
		public void PrintSelectedRows(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput)
		{
			PrintSelectedRows(x_TemplateType, x_TemplateOutput, null);
		}


		/// <summary>
		/// Prints the selected rows without opening the printer settings dialog.
		/// <para>If a printer or output is not set, a warning will be displayed and
		/// the printer settings dialog opens instead.</para>
		/// <para><see cref="PrintSelectedRows(TemplateType, TemplateOutput, string, bool, string)"/> is called after closing the printer settings dialog
		/// but this time with the specified printer or output.</para>
		/// </summary>
		/// <since>3.3.3</since>
		/// <param name="x_TemplateType">The template type.</param>
		/// <param name="x_TemplateOutput">The template output.</param>
		/// <param name="x_OutputFolder">The output folder.</param>
		/// -------------------------------------------------------------------------------
		public void PrintSelectedRows(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, string x_OutputFolder)
		{
			PrintSelectedRows(x_TemplateType, x_TemplateOutput, x_OutputFolder, false);
		}

		/// <summary>
		/// Prints all selected rows automatically by the specified template type, output
		/// and OutputFolder (if necessary).
		/// </summary>
		/// <since>3.3.3</since>
		/// <param name="x_TemplateType">The template type.</param>
		/// <param name="x_TemplateOutput">The template output.</param>
		/// <param name="x_OutputFolder">The output folder.</param>
		/// <param name="x_ForceLocalPrint">If true, the print output dialog will bew shown</param>
		/// <param name="x_PdfFilenamePattern">If Save as PDF a custom Filename with Variables like [orderid]</param>
		/// -------------------------------------------------------------------------------
		public void PrintSelectedRows(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, string x_OutputFolder, bool x_ForceLocalPrint, string x_PdfFilenamePattern = "")
		{
			ArrayList ids = GetSelectedDBIDs(true);
			if (ids != null && ids.Count > 0)
				ElviZa.Helpers.PrintJobs.PrintJobService.PrintOrders(x_TemplateType, x_TemplateOutput, x_OutputFolder, null, ids.Cast<int>(), -1, x_PdfFilenamePattern);
		}

		/// <summary>
		/// Handles the AfterToolCloseup event of the tb control.
		/// <para>Resets the internal toolbar flag to false to indicate print is not in progress</para>
		/// </summary>
		/// <since>3.2.5</since>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs"/> instance containing the event data.</param>
		/// -------------------------------------------------------------------------------
		private void tb_AfterToolCloseup(object sender, Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs e)
		{
		}

		#endregion Toolbar






		/// <summary>
		/// Befores the rows deleted.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BeforeRowsDeletedEventArgs"/> instance containing the event data.</param>

		private void ugLeft_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{

		}

		
		/// <summary>
		/// Sets the order state canceled for all selected rows.
		/// </summary>
		/// <param name="x_Canceled">if set to <c>true</c> [canceled].</param>
		/// -------------------------------------------------------------------------------
		public void SetOrderStateCanceledForSelectedRows(bool x_Canceled)
		{
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).SetOrderIsCanceled(GetSelectedDBIDs(false), x_Canceled, true);
			RefreshContentInternal();
		}


		/// <summary>
		/// Sets the order state lockunlock for selected rows.
		/// </summary>
		/// <since>3.0.0</since>
		/// <param name="x_Lock">if set to <c>true</c> [x_ lock].</param>
		/// -------------------------------------------------------------------------------
		public void SetOrderStateLockUnlockForSelectedRows(bool x_Lock)
		{
			// Locked orders are part of the selection here, so they can be unlocked.
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).UpdateDocuments(GetSelectedDBIDs(true), new ApOrdersEntity { Locked = x_Lock });
			RefreshContentInternal();
		}

		/// <summary>
		/// Sets all selected orders to completed.
		/// </summary>
		/// <since>3.0.0</since>
		/// -------------------------------------------------------------------------------
		public void SetOrderStateCompletedForSelectedRows()
		{
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).SetOrderStateCompleted(GetSelectedDBIDs(false));
			RefreshContentInternal();
		}


		/// <summary>
		/// Sets the IsPreparedForShipping state for all selected rows.
		/// </summary>
		/// <param name="x_IsPreparedForShipping">if set to <c>true</c> [prepared for shipping].</param>
		/// -------------------------------------------------------------------------------
		public void SetIsPackingInitiatedForSelectedRows(bool x_IsPreparedForShipping)
		{
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).SetIsPackingInitiated(GetSelectedDBIDs(false), x_IsPreparedForShipping);
			RefreshContentInternal();
		}

		/// <summary>
		/// Sets the shipping state for all selected rows.
		/// </summary>
		/// <param name="x_bShipped">if set to <c>true</c> [b shipped].</param>
		/// -------------------------------------------------------------------------------
		public void SetShippingStateForSelectedRows(bool x_bShipped)
		{
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).SetShippingState(GetSelectedDBIDs(false), x_bShipped);
			RefreshContentInternal();
		}

		/// <summary>
		/// Sets the payment state for all selected rows.
		/// </summary>
		/// <param name="x_bPaid">if set to <c>true</c> [b paid].</param>
		/// -------------------------------------------------------------------------------
		public void SetPaymentStateForSelectedRows(bool x_bPaid)
		{
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).SetOrdersPaymentState(GetSelectedDBIDs(false), x_bPaid, true);
			RefreshContentInternal();
		}


		/// <summary>
		/// Sets the approvement state for all selected rows.
		/// </summary>
		/// <param name="x_bApproved">if set to <c>true</c> [b approved].</param>
		/// -------------------------------------------------------------------------------
		public void SetApprovementStateForSelectedRows(bool x_bApproved)
		{
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).SetApprovementState(GetSelectedDBIDs(false), x_bApproved);
			RefreshContentInternal();
		}

		/// <summary>
		/// Sets the cell value for selected rows.
		/// </summary>
		/// <param name="x_Rows">The x_ rows.</param>
		/// <param name="x_sColumn">The x_S column.</param>
		/// <param name="x_Value">The x_ value.</param>
		/// -------------------------------------------------------------------------------
		private void SetCellValueForSelectedRows(SelectedRowsCollection x_Rows, string x_sColumn, object x_Value)
		{
		}

		#region Load Maximized workaround + ESC

		/// <summary>
		/// Handles the Load event of the FMdiAppOrders control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void FMdiAppOrders_Load(object sender, EventArgs e)
		{
			RefreshContentInternal();
		}

		/// <summary>
		/// Handles the FormClosed event of the FMdiAppOrders control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="FormClosedEventArgs"/> instance containing the event data.</param>
		private void FMdiAppOrders_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		#endregion Load Maximized workaround + ESC
        /// <summary>
        /// Initializes the search dialog.
        /// </summary>
        /// <param name="x_SearchForm">The x_SearchForm.</param>
        protected override void InitSearchDialog(FSearchGrid x_SearchForm)
        {

        }

        /// <summary>
        /// Creates a new email to the buyer of the order(s).
        /// </summary>
        private void CreateNewEmailToBuyer(bool x_UseDefaultEmailClient)
        {

        }

        /// <summary>
		/// Handles the AfterToolDropdown event of the tb_Top control.
		/// <para>Lazy loads the templates menu items.</para>
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs"/> instance containing the event data.</param>
		private void tb_AfterToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs e)
		{
		}

		/// <summary>
		/// Determines whether [s only locked orders selected].
		/// </summary>
		/// <returns>
		///   <c>true</c> if [s only locked orders selected]; otherwise, <c>false</c>.
		/// </returns>
		private bool CheckOnlyLockedOrdersSelected()
		{

			// Callers use this check before a state change to find out whether there is at least
			// one selected order that can be changed.
			int skipped;
			return GetSelectedDBIDs(false, out skipped).Count == 0 && skipped > 0;
		}

		/// <summary>
		/// x_IncludeLockedOrders decides whether locked orders are part of the returned DBID list.
		/// State changes that must not touch locked orders pass false.
		/// </summary>
		private ArrayList GetSelectedDBIDs(bool x_IncludeLockedOrders)
		{
			int skipped;
			return GetSelectedDBIDs(x_IncludeLockedOrders, out skipped);
		}
		/// <summary>
		/// This overload also passes back, through x_SkippedLockedOrders, how many selected orders
		/// were left out because they are locked, so a caller can tell the user. The overload above
		/// it is for callers that do not need that count.
		/// </summary>
		private ArrayList GetSelectedDBIDs(bool x_IncludeLockedOrders, out int x_SkippedLockedOrders)
		{
			// An out parameter must be assigned on every return path, so the skipped count is set
			// before anything else can leave the method.
			x_SkippedLockedOrders = 0;
			ArrayList ids = new ArrayList();
			foreach (UltraGridRow row in ugLeft.Selected.Rows)
				ids.Add(System.Convert.ToInt32(row.Cells["ID"].Value));
			if (!x_IncludeLockedOrders && ids.Count > 0)
			{
				// The locked orders among those selected are looked up and left out.
				EntityCollection<ApOrdersEntity> locked = new EntityCollection<ApOrdersEntity>();
				using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
					adapter.FetchEntityCollection(locked, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ApOrdersFields.ApAppId == ids & ApOrdersFields.Locked == true));
				foreach (ApOrdersEntity order in locked)
					ids.Remove(order.ApAppId);
				x_SkippedLockedOrders = locked.Count;
			}
			return ids;
		}

		/// <summary>
		/// Sets or clears the archived state for every selected order row.
		/// </summary>
		private void UpdateArchiveStateFromSelectedRows(bool x_bArchived)
		{
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).SetArchivStateForOrders(GetSelectedDBIDs(false), x_bArchived);
			RefreshContentInternal();
		}

		/// <summary>
		/// x_Flag is one of the order flags. Their number comes from FlagsCount, so a value here
		/// should lie within that count.
		/// </summary>
		private void UpdateFlagFromSelectedRows(int x_Flag)
		{
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).UpdateDocuments(GetSelectedDBIDs(false), new ApOrdersEntity { Flag = x_Flag });
			RefreshContentInternal();
		}

		/// <summary>
		/// x_OptionFieldNumber selects which of the order's numbered option fields receives x_Value
		/// for all selected rows.
		/// </summary>
		private void UpdateOrderOptionFieldFromSelectedRows(int x_OptionFieldNumber, bool x_Value)
		{
			ApOrdersEntity values = new ApOrdersEntity();
			values.SetNewFieldValue("Option" + x_OptionFieldNumber, x_Value);
			new ElviZa.BLL.Managers.OrderManager(Web.GlobalApp.SessionManager).UpdateDocuments(GetSelectedDBIDs(false), values);
			RefreshContentInternal();
		}

        

        /// <summary>
        /// Gets or sets a value indicating whether [hide details].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [hide details]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HideDetails {
			// This property has only a setter, so callers can switch the detail pane on or off but
			// cannot read its state back. The attributes keep it out of the Properties window and
			// out of the designer-generated InitializeComponent code.
			set {
			}
		}

		/// <summary>
		/// The wrapper around the List &amp; Label engine that the printing and PDF commands of
		/// this form go through.
		/// </summary>
		private ListLabelWrapper listLabelWrapper1 {
			get {
				return null;
			}
		}

		/// <summary>
		/// Called when [details pane visible changed].
		/// </summary>
		/// <param name="x_Visible">if set to <c>true</c> [x_ visible].</param>
		/// -------------------------------------------------------------------------------
		protected override void OnDetailsPaneVisibleChanged(bool x_Visible)
		{
		}


        /// <summary>
        /// The number of order flags, read from the application settings (default 12).
        /// </summary>
        public static int FlagsCount = Utils.AppSettings.Get("UNREADABLE_SETTING_KEY", 12);
    }
}
