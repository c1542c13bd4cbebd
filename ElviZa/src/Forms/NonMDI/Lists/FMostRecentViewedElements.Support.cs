using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using SD.LLBLGen.Pro.ORMSupportClasses;

// The older generation's names FMostRecentViewedElements calls, read under the program's: its tab dialog base's controls and
// form calls (the program's FBaseDialogWithTab holds none of them), the viewed-elements list of the config container, the
// self-servicing entities (read here through the adapter) under this DAL's fields, its column keys, its form helper and
// the older cache paths of its tab layouts.
namespace ElviZa.Forms.NonMDI.Lists
{
	public partial class FMostRecentViewedElements
	{
		/// <summary>The older base's tab control: the designer makes its pages and adds none, so it holds no tab.</summary>
		private UltraTabControl ultraTabControl = new UltraTabControl();
		private UltraGrid ugReservations = new UltraGrid();
		private UltraCheckEditor chkShowStockitems = new UltraCheckEditor();
		private UltraToolbarsManager ultraToolbarsManager1 = new UltraToolbarsManager();
		private UltraDockManager ultraDockManager1 = new UltraDockManager();
		private PopupMenuTool btnTableViewCustomTool = new PopupMenuTool("btnTableViewCustomTool");

		/// <summary>Whether a value of the form was changed since it was made ready for editing.</summary>
		private bool _FormValueChanged;

		private void FormValueHasChanged(object sender, EventArgs e)
		{
			this._FormValueChanged = true;
		}

		/// <summary>The form's values count as unchanged from here on; x_Changed is what they count as.</summary>
		private void FormReadyForEditing(bool x_Changed)
		{
			this._FormValueChanged = x_Changed;
		}

		/// <summary>The binding source lists the given rows (null: none).</summary>
		private void BindingControl(BindingSource x_BindingSource, object x_List)
		{
			x_BindingSource.DataSource = x_List;
		}

		/// <summary>The designer lays none of its controls on the form and its handler of the load was the older base's: nothing to do.</summary>
		private void FMostRecentViewedElements_Load(object sender, EventArgs e)
		{
		}

		/// <summary>The designer's add button has no handler of its own: nothing to add.</summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
		}

		/// <summary>This DAL has no older reservations and new-orders views, and the tab that shows them is never made.</summary>
		private void LoadReservationsView()
		{
		}

		private void LoadNewOrdersView()
		{
		}

		/// <summary>The older column keys: ID and Picture are the rows' own; Type and the order number keep their older names.</summary>
		private static class ColumnHelper
		{
			public static class PicturesInfo
			{
				public const string PictureJPG = "Picture";
			}

			public static class LastModifiedStockitems
			{
				public const string ID = "ID";
				public const string Type = "Type";
			}

			public static class Order
			{
				public const string NumberCloseWithRemark = "NumberCloseWithRemark";
			}

			public static class Item
			{
				public const string ID = "ID";
			}

			public static class StockItem
			{
				public const string StockItemDBID = "ID";
			}
		}

		/// <summary>
		/// The older form helper. This grid draws none of the older picture cell's action areas (preview, mail, FTP), so no
		/// click is one of them; the program keeps no grid layout files and its toolbars no table view setting.
		/// </summary>
		private static class FormHelper
		{
			public static bool IsGridPicturePreviewClick(UltraGrid x_Grid, ClickCellEventArgs e) { return false; }
			public static bool IsGridPictureSendMailClick(ClickCellEventArgs e) { return false; }
			public static bool IsGridPictureSendFTPClick(ClickCellEventArgs e) { return false; }
			public static void ShowStockItemPicturePreview(Form x_Owner, int x_StockItemDBID) { }
			public static void ShowItemPicturePreview(Form x_Owner, int x_ItemDBID) { }
			public static void SendStockItemPicturesViaMail(Form x_Owner, int x_StockItemDBID) { }
			public static void SendItemPicturesViaMail(Form x_Owner, int x_ItemDBID) { }
			public static void SendStockItemPicturesViaFTP(Form x_Owner, int x_StockItemDBID) { }
			public static void SendItemPicturesViaFTP(Form x_Owner, int x_ItemDBID) { }
			public static void SetAndLoadUltraGridLayout(UltraGrid x_Grid, string x_Path) { }
			public static void SetAndLoadUltraGridLayoutItem(UltraGrid x_Grid, string x_Path) { }
			public static bool CheckIfUserChoseToolbarSetting(string x_Setting, IContainer x_Components, UltraToolbarsManager x_Toolbars, PopupMenuTool x_Tool) { return false; }
			public static void SetUltraGridLayoutOrder(InitializeLayoutEventArgs e, UltraGrid x_Grid, string x_KeyColumn) { }
			public static void SetUltraGridLayoutItem(InitializeLayoutEventArgs e, UltraGrid x_Grid, string x_KeyColumn) { }
			public static void SetUltraGridLayoutStockItem(InitializeLayoutEventArgs e, UltraGrid x_Grid, string x_KeyColumn) { }
			public static void SaveUltraGridLayouts(UltraGrid x_Grid, string x_Path) { }
			public static void SetUltraToolbarLayout(UltraToolbarsManager x_Toolbars, UltraDockManager x_DockManager, IContainer x_Components) { }
		}

		/// <summary>The older cache paths of the tab layouts: the program keeps none.</summary>
		private static class ApplicationPaths
		{
			public static string CacheItemTabsPath { get { return null; } }
			public static string CacheOrderTabsPath { get { return null; } }
			public static string CacheStockItemTabsPath { get { return null; } }
		}
	}

	/// <summary>One viewed element of the container's lists, with the kind of list it is kept in.</summary>
	internal class MostRecentlyViewedEntry
	{
		public MostRecentlyViewedEntry(string x_ElementType, MostRecentlyViewedElement x_Element)
		{
			this.ElementType = x_ElementType;
			this.ElementID = x_Element.ID;
			this.LastViewedDate = x_Element.LastViewedDate;
		}

		/// <summary>"Stockitem", "Item" or "Order": the names of MostRecentlyViewedHelper.ElementTypes.</summary>
		public string ElementType { get; }
		public int ElementID { get; }
		public DateTime LastViewedDate { get; }
	}

	/// <summary>The older container's one list of viewed elements and its loader, and the self-servicing entity names.</summary>
	internal static class FMostRecentViewedElementsExtensions
	{
		extension(MostRecentlyViewedContainer x_Container)
		{
			/// <summary>The stock items, listings and orders of the container in one list; null when it holds no list.</summary>
			public List<MostRecentlyViewedEntry> MostRecentlyViewedElements
			{
				get
				{
					if (x_Container.StockItems == null && x_Container.Items == null && x_Container.Orders == null)
						return null;
					List<MostRecentlyViewedEntry> elements = new List<MostRecentlyViewedEntry>();
					AddEntries(elements, "Stockitem", x_Container.StockItems);
					AddEntries(elements, "Item", x_Container.Items);
					AddEntries(elements, "Order", x_Container.Orders);
					return elements;
				}
			}
		}

		private static void AddEntries(List<MostRecentlyViewedEntry> x_Entries, string x_ElementType, List<MostRecentlyViewedElement> x_Elements)
		{
			if (x_Elements != null)
				foreach (MostRecentlyViewedElement element in x_Elements)
					x_Entries.Add(new MostRecentlyViewedEntry(x_ElementType, element));
		}

		/// <summary>
		/// Nothing in the program keeps the viewed elements (MostRecentlyViewedHelper.AddViewedElement is empty), so there
		/// is nothing to load: the container's lists stay as they are.
		/// </summary>
		public static void LoadMostRecentlyViewedContainer(this MostRecentlyViewedContainer x_Container)
		{
		}

		/// <summary>Reads the stock item of the ID it was made with (the self-servicing entity reads itself), with its pictures.</summary>
		public static StockItemEntity Fetched(this StockItemEntity x_StockItem)
		{
			PrefetchPath2 prefetch = new PrefetchPath2((int)ElviZa.DAL.EntityType.StockItemEntity);
			prefetch.Add(StockItemEntity.PrefetchPathApImagesCollectionViaStockItemImagesMapping);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntity(x_StockItem, prefetch);
			return x_StockItem;
		}

		/// <summary>Reads the listing of the ID it was made with.</summary>
		public static ItemsEntity Fetched(this ItemsEntity x_Item)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntity(x_Item);
			return x_Item;
		}

		/// <summary>Reads the order of the ID it was made with, with its billing and shipping addresses.</summary>
		public static ApOrdersEntity Fetched(this ApOrdersEntity x_Order)
		{
			PrefetchPath2 prefetch = new PrefetchPath2((int)ElviZa.DAL.EntityType.ApOrdersEntity);
			prefetch.Add(ApOrdersEntity.PrefetchPathBillingAddress);
			prefetch.Add(ApOrdersEntity.PrefetchPathShippingAddress);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntity(x_Order, prefetch);
			return x_Order;
		}

		extension(StockItemEntity x_StockItem)
		{
			public int StockItemDBID { get { return x_StockItem.ID; } }
			public string TitleEbay { get { return x_StockItem.Title; } }
			public decimal PriceFixed { get { return x_StockItem.SalesPrice; } }
			public ElviZa.DAL.HelperClasses.EntityCollection<ApImagesEntity> StockItemPictures { get { return x_StockItem.ApImagesCollectionViaStockItemImagesMapping; } }
		}

		extension(ApImagesEntity x_Image)
		{
			public string PictureFilename { get { return x_Image.Filename; } }
		}

		extension(ItemsEntity x_Item)
		{
			public string TitleEbay { get { return x_Item.Title; } }
			public DateTime EbayEndTime { get { return x_Item.DateEnd.GetValueOrDefault(); } }
		}

		/// <summary>The order's date, total, order number and its addresses' names and mail.</summary>
		extension(ApOrdersEntity x_Order)
		{
			public DateTime Date { get { return x_Order.OrderTime; } }
			public string BillingFirstName { get { return x_Order.BillingAddress.Firstname; } }
			public string BillingSurname { get { return x_Order.BillingAddress.Name; } }
			public string ShippingEmail { get { return x_Order.ShippingAddress.Email; } }
			public string OrderReferenceCode { get { return x_Order.OrderNr; } }
			public decimal PriceTotal { get { return x_Order.TotalCost; } }
		}
	}
}
