/*
 * Shows, for one stock item, the orders that contain it, in a tabbed dialog with grids for open
 * orders, reservations and done orders. ShowForm builds the form, sets its owner and calls Init.
 * Init loads the open and done order tables, binds them and writes their row counts into the tab
 * captions before the form is shown. InitializeComponent gives each grid its columns and hooks
 * ug_InitializeLayout on all three, so they share sorting and formatting. Double clicking a cell
 * in the open or done grid opens that order through the owning FMain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using ElviZa.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.Linq;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Controls;
using ElviZa.Config.Data;
using ElviZa.Helpers;

using ElviZa.DAL.TypeClasses;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Forms.NonMDI.Lists
{
	public partial class FStockItemOrderSummary : ElviZa.Forms.Base.FBaseDialogWithTab
	{
		
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugOpenOrders;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugReservations;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugDoneOrders;

		/// <summary>
		/// Init fills both grids before Show, so the form appears with its data already loaded.
		/// </summary>
		public static void ShowForm(Form x_Owner, int x_StockItemDBID, string x_StockItemTitle)
		{
			try
			{
				// When IsOKToShowForm returns false, no form is created and nothing is loaded.
				if (ApplicationHelper.IsOKToShowForm(typeof(FStockItemOrderSummary), x_Owner, x_Owner == null))
				{
					FStockItemOrderSummary form = new FStockItemOrderSummary();
					// The owner must be set here, since the double-click handler later casts it to
					// FMain to open orders.
					form.Owner = x_Owner;

					// If either load in Init throws, the catch below runs and the form is never
					// shown.
					form.Init(x_StockItemDBID, x_StockItemTitle);

					form.Show();
				}
			}
			catch (Exception EX)
			{
				// Errors are logged and shown in a message box but not rethrown, so the caller
				// never sees them.
				log4net.LogManager.GetLogger("ExceptionHandlerBlock").Error(EX);
				MessageBox.Show(EX.Message, "Exception");
			}
		}

		public FStockItemOrderSummary()
		{
			// InitializeComponent assigns ugOpenOrders and ugDoneOrders from their embedded
			// controls, so the handler hookups below must come after it.
			InitializeComponent();

			FormHelper.SetFormStyle(this, this.pnlHeader);

			// Both order grids share one handler, which tells them apart by sender. The
			// reservations grid gets no double-click handler.
			ugOpenOrders.DoubleClickCell += new DoubleClickCellEventHandler(ug_DoubleClickCell);
			ugDoneOrders.DoubleClickCell += new DoubleClickCellEventHandler(ug_DoubleClickCell);
		}


		#region Events
		private void ug_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{
			UltraGrid ug = (UltraGrid)sender;

			// A double click without a resolvable active row does nothing.
			if (ug.ActiveRow.GetUltraGridRow() == null)
				return;

			// The list object can be a DataRowView or a plain DataRow, and both cases are handled.
			DataRowView rowView = ug.ActiveRow.GetUltraGridRow().ListObject as DataRowView;
			DataRow row = rowView != null ? rowView.Row : ug.ActiveRow.GetUltraGridRow().ListObject as DataRow;

			// A null row fails the is-test, so a list object that is neither a DataRowView nor a
			// DataRow skips both branches.
			if (row is DataRow && sender == this.ugOpenOrders)
			{
				// load order and open detailform
				FMain main = (FMain)this.Owner;
				// The owner is cast to FMain directly, so any other owner throws an
				// InvalidCastException here.
				if (main != null)
					main.LoadAndOpenOrder((int)row[ColumnHelper.Order.ApOrderID]);
			}

			if (row is DataRow && sender == this.ugDoneOrders)
			{
				// load order and open detailform
				FMain main = (FMain)this.Owner;
				if (main != null)
					main.LoadAndOpenOrder((int)row[ColumnHelper.Order.ApOrderID]);
			}
		}


		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// All three grids use this handler, so each gets a descending sort on the full name column
		/// and the same column formats.
		/// </summary>
		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// sorting
			e.Layout.Bands[0].Columns[ColumnHelper.Order.FullName].SortIndicator = SortIndicator.Descending;
			// Arguments are key, descending = true, groupBy = false. Rows are sorted by full name
			// without grouping.
			e.Layout.Bands[0].SortedColumns.Add(ColumnHelper.Order.FullName, true, false);

			ColumnHelper.OrderViewFormulaFields.SetColumnFormatAndWidth(e.Layout.Bands[0]);
		}
		#endregion

		public void Init(int x_StockItemDBID, string x_StockItemTitle)
		{
			// set form caption
			this.Text = "Bestellungen für StockItem " + x_StockItemTitle;
			// Example: title "Lamp" gives "Bestellungen für StockItem Lamp". A null title leaves
			// the prefix with its trailing space.
			this.pnlHeader.Text = "Bestellungen für StockItem " + x_StockItemTitle;

			// Only tabs 0 and 2 get counts. Tab 1 keeps its designer text.
			DataTable orders = LoadStockItemInOpenOrdersViewAsync(x_StockItemDBID);
			// Example: 3 rows give "Offene Bestellungen (3)".
			this.ultraTabControl.Tabs[0].Text = "Offene Bestellungen (" + orders.Rows.Count + ")";
			this.ugOpenOrders.DataSource = orders;

			orders = LoadStockItemInDoneOrdersViewAsync(x_StockItemDBID);
			// Example: no done orders gives "Erledigte Bestellungen (0)".
			this.ultraTabControl.Tabs[2].Text = "Erledigte Bestellungen (" + orders.Rows.Count + ")";
			this.ugDoneOrders.DataSource = orders;
		}

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each grid is taken from a ScrollbaredUltraGridEmbeddableUserControl, so the grid fields
		/// point at those embedded grids. The base InitializeComponent runs only after all three
		/// grids are configured.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();

			#region formSettings
			this.StartPosition = FormStartPosition.CenterParent;
			// 
			// FStockItemOrderSummary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = FormHelper.GetFormSize(1280, 767);
            this.Name = "FStockItemOrderSummary";
			this.Load += new System.EventHandler(this.FStockItemOrderSummary_Load);
			#endregion

			#region ultraTabControl1
			this.ultraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			#endregion

			#region UG's

			#region ugOpenOrders
			UltraGridColumn ugOpenOrders_Column_OurRequestDate = ColumnHelper.OrderViewFormulaFields.CreateUltraGridColumn("OurRequestDate");
			UltraGridColumn ugOpenOrders_Column_PaymentReleasedOn = ColumnHelper.OrderViewFormulaFields.CreateUltraGridColumn("PaymentReleasedOn");

			ScrollbaredUltraGridEmbeddableUserControl ugOpenOrders_BG = new ScrollbaredUltraGridEmbeddableUserControl();
			ugOpenOrders_BG.Dock = DockStyle.Fill;

			this.ugOpenOrders = ugOpenOrders_BG.UltraGrid;

			((System.ComponentModel.ISupportInitialize)(this.ugOpenOrders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFilters)).BeginInit();
			this.SuspendLayout();
			// 
			// ugOpenOrders
			// 
			this.ugOpenOrders.CreateColumnChooserButton = Infragistics.Win.UltraWinGrid.CreateColumnChooserButton.ExcelStyle;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugOpenOrders.DisplayLayout.Appearance = appearance11;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance12.BackColor2 = System.Drawing.SystemColors.Control;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			this.ugOpenOrders.DisplayLayout.CaptionAppearance = appearance12;
			this.ugOpenOrders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;

			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ApOrderID, 150).Hidden = true;
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.Date, 220, "MM/dd/yyyy HH:mm:ss");
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ExternalIdEbay, 120);
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ShortInfo, 1);
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ShippingFirstName, 150);
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ShippingSurname, 150);
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.CompanyName, 150).Hidden = true;
			ugOpenOrders_Column_OurRequestDate = ColumnHelper.Order.CreateColumnOurRequestDate(ugOpenOrders_Column_OurRequestDate, 160, "MM/dd/yyyy HH:mm:ss");
			ugOpenOrders_Column_PaymentReleasedOn = ColumnHelper.Order.CreateColumnPaymentReleasedOn(ugOpenOrders_Column_PaymentReleasedOn, 160, "MM/dd/yyyy HH:mm:ss");
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.PaymentTotal, 110);

			this.ugOpenOrders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugOpenOrders.ExitEditModeOnLeave = false;
			this.ugOpenOrders.UseAppStyling = false;
			this.ugOpenOrders.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugOpenOrders.DisplayLayout.TableNameResolution = Infragistics.Win.UltraWinGrid.TableNameResolution.OnCollision;
			this.ugOpenOrders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			#endregion

			#region ugDoneOrders
			UltraGridColumn ugDoneOrders_Column_OurRequestDate = ColumnHelper.OrderViewFormulaFields.CreateUltraGridColumn("OurRequestDate");
			UltraGridColumn ugDoneOrders_Column_PaymentReleasedOn = ColumnHelper.OrderViewFormulaFields.CreateUltraGridColumn("PaymentReleasedOn");

			ScrollbaredUltraGridEmbeddableUserControl ugDoneOrders_BG = new ScrollbaredUltraGridEmbeddableUserControl();
			ugDoneOrders_BG.Dock = DockStyle.Fill;

			this.ugDoneOrders = ugDoneOrders_BG.UltraGrid;

			((System.ComponentModel.ISupportInitialize)(this.ugDoneOrders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFilters)).BeginInit();
			// 
			// ugDoneOrders
			// 
			this.ugDoneOrders.CreateColumnChooserButton = Infragistics.Win.UltraWinGrid.CreateColumnChooserButton.ExcelStyle;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugDoneOrders.DisplayLayout.Appearance = appearance13;
			appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance14.BackColor2 = System.Drawing.SystemColors.Control;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDoneOrders.DisplayLayout.CaptionAppearance = appearance14;
			this.ugDoneOrders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;

			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ApOrderID, 150).Hidden = true;
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.Date, 220, "MM/dd/yyyy HH:mm:ss");
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ExternalIdEbay, 120);
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ShortInfo, 1);
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ShippingFirstName, 150);
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ShippingSurname, 150);
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.CompanyName, 150).Hidden = true;
			ugDoneOrders_Column_OurRequestDate = ColumnHelper.Order.CreateColumnOurRequestDate(ugDoneOrders_Column_OurRequestDate, 160, "MM/dd/yyyy HH:mm:ss");
			ugDoneOrders_Column_PaymentReleasedOn = ColumnHelper.Order.CreateColumnPaymentReleasedOn(ugDoneOrders_Column_PaymentReleasedOn, 160, "MM/dd/yyyy HH:mm:ss");
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.PaymentTotal, 110);

			this.ugDoneOrders.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugDoneOrders.ExitEditModeOnLeave = false;
			this.ugDoneOrders.UseAppStyling = false;
			this.ugDoneOrders.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugDoneOrders.DisplayLayout.TableNameResolution = Infragistics.Win.UltraWinGrid.TableNameResolution.OnCollision;
			this.ugDoneOrders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			#endregion

			#region ugReservations
			UltraGridColumn ugReservations_Column_Stock = ColumnHelper.ReservationsViewFormulaFields.CreateUltraGridColumn("Stock");

			ScrollbaredUltraGridEmbeddableUserControl ugReservations_BG = new ScrollbaredUltraGridEmbeddableUserControl();
			ugReservations_BG.Dock = DockStyle.Fill;

			this.ugReservations = ugReservations_BG.UltraGrid;

			((System.ComponentModel.ISupportInitialize)(this.ugReservations)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFilters)).BeginInit();
			// 
			// ugReservations
			// 
			this.ugReservations.CreateColumnChooserButton = Infragistics.Win.UltraWinGrid.CreateColumnChooserButton.ExcelStyle;
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugReservations.DisplayLayout.Appearance = appearance3;
			appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance2.BackColor2 = System.Drawing.SystemColors.Control;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ugReservations.DisplayLayout.CaptionAppearance = appearance2;
			this.ugReservations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;

			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ApOrderID, 150).Hidden = true;
			UltraGridColumn ReservationsUGColumn_Stock1 = ColumnHelper.ReservationsViewFormulaFields.CreateUltraGridColumn("Stock");
			ReservationsUGColumn_Stock1.Width = 150;
			UltraGridColumn ReservationsUGColumn_Title = ColumnHelper.OrderItemsView.CreateColumn(ColumnHelper.OrderItemsView.TitleSale, 150);
			ReservationsUGColumn_Title.Hidden = true;
			UltraGridColumn ReservationsUGColumn_ItemFormOptions = ColumnHelper.OrderItemsView.CreateColumn(ColumnHelper.OrderItemsView.ItemFormOptions, 150);
			ReservationsUGColumn_ItemFormOptions.Hidden = true;
			UltraGridColumn ReservationsUGColumn_ReservationReleasedOn1 = ColumnHelper.ReservationsViewFormulaFields.CreateUltraGridColumn("ReservationReleasedOn");
			ReservationsUGColumn_ReservationReleasedOn1.Width = 180;
			UltraGridColumn ReservationsUGColumn_ItemReleaseOntilCustomerPay1 = ColumnHelper.ReservationsViewFormulaFields.CreateUltraGridColumn("ItemReleaseOntilCustomerPay");
			ReservationsUGColumn_ItemReleaseOntilCustomerPay1.Width = 180;
			UltraGridColumn ReservationsUGColumn_Quantity = ColumnHelper.OrderItemsView.CreateColumn(ColumnHelper.OrderItemsView.Quantity, 70);
			UltraGridColumn reservationsUGColumn_PaymentReleasedOn = ColumnHelper.ReservationsViewFormulaFields.CreateUltraGridColumn("PaymentReleasedOn");
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ShippingFirstName, 150).Hidden = true;
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ShippingSurname, 150).Hidden = true;
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.CompanyName, 150).Hidden = true;
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.Date, 180, "MM/dd/yyyy HH:mm:ss").Hidden = true;
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ExternalIdEbay, 120).Hidden = true;
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.ShortInfo, 1);
			UltraGridColumn ReservationsUGColumn_OurRequestDate1 = ColumnHelper.Order.CreateColumnOurRequestDate(ugOpenOrders_Column_OurRequestDate, 160, "MM/dd/yyyy HH:mm:ss");
			ColumnHelper.Order.CreateColumn(ColumnHelper.Order.PaymentTotal, 110);

			this.ugReservations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugReservations.ExitEditModeOnLeave = false;
			this.ugReservations.UseAppStyling = false;
			this.ugReservations.DisplayLayout.ColScrollRegions.Add();
			appearance9.TextVAlign = Infragistics.Win.VAlign.Bottom;
			this.ugReservations.DisplayLayout.ColScrollRegions.AddNonSplittable(appearance9, 470, false);
			this.ugReservations.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugReservations.DisplayLayout.TableNameResolution = Infragistics.Win.UltraWinGrid.TableNameResolution.OnCollision;
			this.ugReservations.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);

			((System.ComponentModel.ISupportInitialize)(this.ugReservations)).EndInit();
			#endregion

			#endregion

            base.InitializeComponent();
            ResumeLayout(false);
            PerformLayout();

			((System.ComponentModel.ISupportInitialize)(this.ugOpenOrders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsFilters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugDoneOrders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox.PanelClientArea)).EndInit();

			this.ultraGroupBox.SuspendLayout();
			this.ultraTabControl.SuspendLayout();
		}
		#endregion
	}
}
