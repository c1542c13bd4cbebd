/*
 * Shows one grid of recently viewed stock items, listings and orders, and opens or acts on them
 * from that grid. ShowForm builds the form, loads a MostRecentlyViewedContainer, fetches the
 * entity behind each entry by its type string, copies chosen fields into a MostRecentViewedElement
 * row, binds the rows to bs and shows the form modelessly. Grid events then route by each row's
 * Type string: a double-click opens the element through the owning FMain, and clicks in the
 * picture column preview, mail or FTP pictures. Tab events load saved grid layouts from cache
 * paths that the Set-and-Save helpers write.
 */
using System;
using System.ComponentModel;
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


namespace ElviZa.Forms.NonMDI.Lists
{
	public partial class FMostRecentViewedElements : ElviZa.Forms.Base.FBaseDialogWithTab
	{

		#region Class Columns
		private class Columns
		{
			public const string Email = "Email";
			public const string Title = "Title";
		}
		#endregion

		#region Class MostRecentViewedElement
		/// <summary>
		/// One row type for all three viewed kinds (stock item, listing, order). Properties that a
		/// kind does not fill keep their defaults (0, null, DateTime.MinValue), so a grid column
		/// can show blanks or zeros for the other kinds. Type names the kind ("Stockitem", "Item"
		/// or "Order").
		/// </summary>
		private class MostRecentViewedElement
		{
			#region Class Properties

			/// <summary>
			/// The entity's own key for its kind: StockItemDBID for stock items, ID for listings,
			/// ApOrderID for orders.
			/// </summary>
			public int ID { get; set; }
			public string Type { get; set; }
			public DateTime LastViewedDate { get; set; }
			public DateTime OrderDate { get; set; }
			public string FirstAndLastName { get; set; }
			public string Email { get; set; }
			/// <summary>
			/// Listings store "#STKID: " plus their ItemID (ItemID 123 gives "#STKID: 123"), and
			/// orders store their reference code.
			/// </summary>
			public string RefCodeOrItemID { get; set; }
			public string Title { get; set; }
			/// <summary>
			/// PriceFixed for stock items and PriceTotal for orders; listings leave it at 0.
			/// </summary>
			public decimal Price { get; set; }
			public int AvailableStock { get; set; }
			public int SoldStock { get; set; }
			/// <summary>
			/// Auction end for stock items and eBay end for listings.
			/// </summary>
			public DateTime EndTime { get; set; }
			/// <summary>
			/// Filename of the first stock item picture; null for listings, orders and stock items
			/// without pictures.
			/// </summary>
			public string Picture { get; set; }

			#endregion

			#region Class Constructor

			public MostRecentViewedElement()
			{

			}

			public MostRecentViewedElement(StockItemEntity stockitem)
			{

			}

			public MostRecentViewedElement(ItemsEntity item)
			{

			}

			public MostRecentViewedElement(ApOrdersEntity order)
			{

			}
			#endregion

		}
		#endregion

		/// <summary>
		/// Rows bound to bs. It stays null when the container holds no entries, and that null is
		/// what gets bound.
		/// </summary>
		private BindingList<MostRecentViewedElement> _MostRecentViewedElements;

		/// <summary>
		/// Created and loaded by ShowForm before any of its entries are read.
		/// </summary>
		public MostRecentlyViewedContainer _MostRecentlyViewedContainer;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource bs;

		/// <summary>
		/// Numbering of the three kinds; rows compare the names as strings ("Stockitem", "Item",
		/// "Order"), not these values.
		/// </summary>
		public enum ElementTypes
		{
			Stockitem = 0,
			Item = 1,
			Order = 2
		}

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtID;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet radiobtns;
		private Infragistics.Win.Misc.UltraButton btnAdd;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo ultraDateBox;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugMostRecentViewedElements;

		public FMostRecentViewedElements()
		{
			// Only builds controls; ShowForm sets the container, rows and date afterwards.
			InitializeComponent();
		}

		/// <summary>
		/// Creates, fills and shows the form only when ApplicationHelper.IsOKToShowForm allows it.
		/// Any exception is logged to the "ExceptionHandlerBlock" logger and shown in a message
		/// box, and the form is then not shown.
		/// </summary>
		public static void ShowForm(System.Windows.Forms.Form x_Owner)
		{
			try
			{
				if (ApplicationHelper.IsOKToShowForm(typeof(FMostRecentViewedElements), x_Owner, x_Owner == null))
				{
					FMostRecentViewedElements form = new FMostRecentViewedElements();
					form.Owner = x_Owner;

					form._MostRecentlyViewedContainer = new MostRecentlyViewedContainer();

					form._MostRecentlyViewedContainer.LoadMostRecentlyViewedContainer();

					// The date box starts at the current time.
					form.ultraDateBox.DateTime = DateTime.Now;

					// A null or empty container skips the loop, so no rows list is created.
					if (form._MostRecentlyViewedContainer.MostRecentlyViewedElements != null && form._MostRecentlyViewedContainer.MostRecentlyViewedElements.Count > 0)
					{
						form._MostRecentViewedElements = new BindingList<MostRecentViewedElement>();

						for (int i = 0; i < form._MostRecentlyViewedContainer.MostRecentlyViewedElements.Count; i++)
						{
							// The three checks are separate ifs on case-sensitive strings; an
							// entry whose type matches none of them, such as "StockItem", adds no
							// row.
							if (form._MostRecentlyViewedContainer.MostRecentlyViewedElements[i].ElementType == "Stockitem")
							{
								StockItemEntity stockItem = new StockItemEntity(form._MostRecentlyViewedContainer.MostRecentlyViewedElements[i].ElementID).Fetched();

								MostRecentViewedElement element = new MostRecentViewedElement();
								element.ID = stockItem.StockItemDBID;
								element.Type = "Stockitem";
								element.LastViewedDate = form._MostRecentlyViewedContainer.MostRecentlyViewedElements[i].LastViewedDate;
								element.Title = stockItem.TitleEbay;
								element.Price = stockItem.PriceFixed;
								element.AvailableStock = stockItem.Stock;
								element.SoldStock = stockItem.StockSold;
								// A stock item with no auction end time keeps DateTime.MinValue.
								element.EndTime = stockItem.AuctionEndTime.GetValueOrDefault();
								// Without at least one picture, Picture stays null.
								if (stockItem.StockItemPictures.Count > 0)
									element.Picture = stockItem.StockItemPictures[0].PictureFilename;
								form._MostRecentViewedElements.Add(element);
							}
							if (form._MostRecentlyViewedContainer.MostRecentlyViewedElements[i].ElementType == "Item")
							{
								ItemsEntity item = new ItemsEntity(form._MostRecentlyViewedContainer.MostRecentlyViewedElements[i].ElementID).Fetched();

								MostRecentViewedElement element = new MostRecentViewedElement();
								element.ID = item.ID;
								element.Type = "Item";
								element.LastViewedDate = form._MostRecentlyViewedContainer.MostRecentlyViewedElements[i].LastViewedDate;
								element.RefCodeOrItemID = "#STKID: " + item.ItemID.ToString();
								element.Title = item.TitleEbay;
								element.EndTime = item.EbayEndTime;
								form._MostRecentViewedElements.Add(element);
							}
							if (form._MostRecentlyViewedContainer.MostRecentlyViewedElements[i].ElementType == "Order")
							{
								ApOrdersEntity order = new ApOrdersEntity(form._MostRecentlyViewedContainer.MostRecentlyViewedElements[i].ElementID).Fetched();

								MostRecentViewedElement element = new MostRecentViewedElement();
								element.ID = order.ApOrderID;
								element.Type = "Order";
								element.LastViewedDate = form._MostRecentlyViewedContainer.MostRecentlyViewedElements[i].LastViewedDate;
								element.OrderDate = order.Date;
								// Joined with one space; a null part concatenates as empty, so a
								// missing surname leaves a trailing space.
								element.FirstAndLastName = order.BillingFirstName + " " + order.BillingSurname;
								element.Email = order.ShippingEmail;
								element.RefCodeOrItemID = order.OrderReferenceCode;
								element.Price = order.PriceTotal;
								form._MostRecentViewedElements.Add(element);
							}

						}
					}

					// Binding comes first, then FormReadyForEditing(false), then Show, which
					// returns at once because the form is modeless.
					form.BindingControl(form.bs, form._MostRecentViewedElements);
					form.FormReadyForEditing(false);
					form.Show();
				}
			}
			catch (Exception EX)
			{
				log4net.LogManager.GetLogger("ExceptionHandlerBlock").Error(EX);
				MessageBox.Show(EX.Message, "Exception");
			}
		}

		#region Load and Open References
		/// <summary>
		/// Opening is delegated to the owner; when the owner is not FMain, nothing happens. The two
		/// methods below work the same way for listings and orders.
		/// </summary>
		private void LoadAndOpenStockItem(int x_ID)
		{
			if (this.Owner is FMain)
			{
				FMain main = (FMain)this.Owner;
				main.LoadAndOpenStockItem(x_ID);
			}
		}

		private void LoadAndOpenItem(int x_ID)
		{
			if (this.Owner is FMain)
			{
				FMain main = (FMain)this.Owner;
				main.LoadAndOpenItem(x_ID);
			}
		}

		private void LoadAndOpenOrder(int x_ID)
		{
			if (this.Owner is FMain)
			{
				FMain main = (FMain)this.Owner;
				main.LoadAndOpenOrder(x_ID);
			}
		}
		#endregion

		#region Layout SaveLoad

		/// <summary>
		/// Cache file for the item grid layout, read when the fourth tab is about to be selected
		/// and written by SetAndSaveUltraGridLayoutItem.
		/// </summary>
		public string LayoutPathItem
		{
			get { return ApplicationPaths.CacheItemTabsPath; }
		}
		public string LayoutPathOrder
		{
			get { return ApplicationPaths.CacheOrderTabsPath; }
		}

		public string LayoutPathStockItem
		{
			get { return ApplicationPaths.CacheStockItemTabsPath; }
		}

		
		#endregion

		private void FMostRecentViewedElements_FormClosing(object sender, FormClosingEventArgs e)
		{

		}

		private void ugMostRecentViewedElements_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{

		}

		/// <summary>
		/// Leaving any grid element clears the hover selection that MouseEnterElement set.
		/// </summary>
		private void ugMostRecentViewedElements_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (this.ugMostRecentViewedElements.ActiveRow != null)
				this.ugMostRecentViewedElements.ActiveRow.Selected = false;
		}

		/// <summary>
		/// Only entering an element keyed "ItemInfos" selects the active row, so the selection
		/// follows the pointer over that element.
		/// </summary>
		private void ugMostRecentViewedElements_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
		{
			if (e.Element.Key == "ItemInfos")
				if (this.ugMostRecentViewedElements.ActiveRow != null)
					this.ugMostRecentViewedElements.ActiveRow.Selected = true;
		}

		/// <summary>
		/// Acts only on clicks in the picture column. The preview, mail and FTP checks run
		/// independently, and each branches on the row's Type string. Order rows match neither
		/// branch, so clicking their picture cell does nothing.
		/// </summary>
		private void ugLastModifiedItems_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			Infragistics.Win.UltraWinGrid.UltraGrid ug = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

			// if picturecolumn clicked
			if (e.Cell.Column.Key == ColumnHelper.PicturesInfo.PictureJPG)
			{
				// Type and ID are read through ColumnHelper.LastModifiedStockitems column keys, so
				// the grid must have columns with those keys, and the ID cell must hold an int for
				// the casts below.
				string type = (string)e.Cell.Row.Cells[ColumnHelper.LastModifiedStockitems.Type].Value;

				if (FormHelper.IsGridPicturePreviewClick(ug, e))
				{
					if (type == "Stockitem")
					{
						int stockitem_id = (int)e.Cell.Row.Cells[ColumnHelper.LastModifiedStockitems.ID].Value;
						FormHelper.ShowStockItemPicturePreview(this, stockitem_id);
					}
					if (type == "Item")
					{
						int item_id = (int)e.Cell.Row.Cells[ColumnHelper.LastModifiedStockitems.ID].Value;
						FormHelper.ShowItemPicturePreview(this, item_id);
					}
				}
				if (FormHelper.IsGridPictureSendMailClick(e))
				{
					if (type == "Stockitem")
					{
						int stockitem_id = (int)e.Cell.Row.Cells[ColumnHelper.LastModifiedStockitems.ID].Value;
						FormHelper.SendStockItemPicturesViaMail(this, stockitem_id);
					}
					if (type == "Item")
					{
						int item_id = (int)e.Cell.Row.Cells[ColumnHelper.LastModifiedStockitems.ID].Value;
						FormHelper.SendItemPicturesViaMail(this, item_id);
					}
				}
				if (FormHelper.IsGridPictureSendFTPClick(e))
				{
					if (type == "Stockitem")
					{
						int stockitem_id = (int)e.Cell.Row.Cells[ColumnHelper.LastModifiedStockitems.ID].Value;
						FormHelper.SendStockItemPicturesViaFTP(this, stockitem_id);
					}
					if (type == "Item")
					{
						int item_id = (int)e.Cell.Row.Cells[ColumnHelper.LastModifiedStockitems.ID].Value;
						FormHelper.SendItemPicturesViaFTP(this, item_id);
					}
				}
			}
		}

		/// <summary>
		/// Rows whose ListObject is not a MostRecentViewedElement are ignored. Otherwise the row's
		/// Type chooses the FMain opener and its ID is passed to it.
		/// </summary>
		private void ugLastModifiedItems_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			if (!(e.Row.ListObject is MostRecentViewedElement))
				return;

			MostRecentViewedElement element = (MostRecentViewedElement)e.Row.ListObject;

			Infragistics.Win.UltraWinGrid.UltraGrid ug = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

			if (element.Type == "Item")
			{
				LoadAndOpenItem(element.ID);
			}
			if (element.Type == "Stockitem")
			{
				LoadAndOpenStockItem(element.ID);
			}
			if (element.Type == "Order")
			{
				LoadAndOpenOrder(element.ID);
			}
		}

		/// <summary>
		/// Tabs[3] is the fourth tab. The order layout is loaded into ugReservations first. Each
		/// toolbar setting is then checked on its own, so both views can load in one tab change.
		/// </summary>
		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			if (e.Tab == this.ultraTabControl.Tabs[3])
			{
				FormHelper.SetAndLoadUltraGridLayout(this.ugReservations, LayoutPathOrder);

				if (FormHelper.CheckIfUserChoseToolbarSetting("ReservationsView", this.components, this.ultraToolbarsManager1, this.btnTableViewCustomTool) == true)
					LoadReservationsView();

				if (FormHelper.CheckIfUserChoseToolbarSetting("NewOrdersView", this.components, this.ultraToolbarsManager1, this.btnTableViewCustomTool) == true)
					LoadNewOrdersView();
			}
		}

		/// <summary>
		/// Applies the item layout to the same ugReservations grid that SelectedTabChanged loads
		/// with the order layout when the fourth tab is reached.
		/// </summary>
		private void ultraTabControl1_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
		{
			if (e.Tab == this.ultraTabControl.Tabs[3])
			{
				FormHelper.SetAndLoadUltraGridLayoutItem(this.ugReservations, LayoutPathItem);
			}

		}

		private void ugMostRecentViewedElements_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
        }

		/// <summary>
		/// While chkShowStockitems is unchecked, the Type column of the top band is hidden.
		/// </summary>
		private void ugLastModifiedItems_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			if (this.chkShowStockitems.Checked == false)
				e.Layout.Bands[0].Columns[ColumnHelper.LastModifiedStockitems.Type].Hidden = true;
		}

		#region Set and Save Layout

		/// <summary>
		/// Sets the order layout with NumberCloseWithRemark as its key column, then saves it to
		/// LayoutPathOrder for SetAndLoadUltraGridLayout to read later. The two methods below do
		/// the same for items (key ID) and stock items (key StockItemDBID).
		/// </summary>
		private void SetAndSaveUltraGridLayoutOrder(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e, Infragistics.Win.UltraWinGrid.UltraGrid ug)
		{
			FormHelper.SetUltraGridLayoutOrder(e, ug, ColumnHelper.Order.NumberCloseWithRemark);
			FormHelper.SaveUltraGridLayouts(ug, LayoutPathOrder);
		}

		private void SetAndSaveUltraGridLayoutItem(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e, Infragistics.Win.UltraWinGrid.UltraGrid ug)
		{
			FormHelper.SetUltraGridLayoutItem(e, ug, ColumnHelper.Item.ID);
			FormHelper.SaveUltraGridLayouts(ug, LayoutPathItem);
		}

		private void SetAndSaveUltraGridLayoutStockItem(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e, Infragistics.Win.UltraWinGrid.UltraGrid ug)
		{
			FormHelper.SetUltraGridLayoutStockItem(e, ug, ColumnHelper.StockItem.StockItemDBID);
			FormHelper.SaveUltraGridLayouts(ug, LayoutPathStockItem);
		}
		#endregion

		/// <summary>
		/// Sets DialogResult only; this method does not close the form itself.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click_1(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// Disposes the components container, which owns bs, before the base form is disposed.
		/// </summary>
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
		/// Creates the controls and wires every grid and tab handler in this file. Value changes of
		/// txtID, radiobtns and ultraDateBox all raise FormValueHasChanged. The toolbar layout is
		/// applied before EndInit, while layout is still suspended.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			this.txtID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.radiobtns = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.btnAdd = new Infragistics.Win.Misc.UltraButton();
			this.ultraDateBox = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ugMostRecentViewedElements = new Infragistics.Win.UltraWinGrid.UltraGrid();

			((System.ComponentModel.ISupportInitialize)(this.txtID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
			this.SuspendLayout();


			// 
			// txtID
			// 
			this.txtID.Location = new System.Drawing.Point(0, 92);
			this.txtID.Name = "txtID";
			this.txtID.Size = new System.Drawing.Size(200, 27);
			this.txtID.TabIndex = 69;
			this.txtID.ValueChanged += new System.EventHandler(this.FormValueHasChanged);
			// 
			// radiobtns
			// 
			this.radiobtns.BackColor = System.Drawing.Color.Transparent;
			this.radiobtns.Location = new System.Drawing.Point(0, 0);
			this.radiobtns.Name = "radiobtns";
			this.radiobtns.Size = new System.Drawing.Size(232, 80);
			this.radiobtns.ValueChanged += new System.EventHandler(this.FormValueHasChanged);
			// 
			// ultraDateBox
			// 
			this.ultraDateBox.Location = new System.Drawing.Point(0, 51);
			this.ultraDateBox.Name = "ultraDateBox";
			this.ultraDateBox.Size = new System.Drawing.Size(222, 35);
			this.ultraDateBox.ValueChanged += new System.EventHandler(this.FormValueHasChanged);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(193, 94);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(37, 26);
			this.btnAdd.TabIndex = 73;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);



			#region ugMostRecentViewedElements
			this.ugMostRecentViewedElements.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugMostRecentViewedElements_MouseEnterElement);
			this.ugMostRecentViewedElements.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugMostRecentViewedElements_MouseLeaveElement);
			this.ugMostRecentViewedElements.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugLastModifiedItems_ClickCell);
			this.ugMostRecentViewedElements.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugLastModifiedItems_DoubleClickRow);
			this.ugMostRecentViewedElements.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugMostRecentViewedElements_InitializeRow);
			this.ugMostRecentViewedElements.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugLastModifiedItems_InitializeLayout);
			#endregion

			#region ultraTabControl1
			this.ultraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			this.ultraTabControl.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.ultraTabControl1_SelectedTabChanging);
			#endregion

			// 
			// FMostRecentViewedElements
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1280, 600);
			this.Name = "FMostRecentViewedElements";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMostRecentViewedElements_FormClosing);
			this.Load += new System.EventHandler(this.FMostRecentViewedElements_Load);
			this.PerformLayout();

			FormHelper.SetUltraToolbarLayout(this.ultraToolbarsManager1, this.ultraDockManager1, this.components);
			((System.ComponentModel.ISupportInitialize)(this.txtID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
