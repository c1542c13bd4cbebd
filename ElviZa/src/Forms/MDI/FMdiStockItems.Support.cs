// The members of the older list-form generation FMdiStockItems is written against (its grid ugMain,
// TasksToolbar, PageParameters, QuickFilter, Connection, the message boxes and the refresh calls) and
// the helpers it calls (data loader, DAOs, change notifications, the dialogs of its toolbar), built
// on what the program holds: FBaseMdiList's grid ugLeft and toolbar tb, the
// adapter, the view VwStockItems, the translator and the program's item dialogs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.Forms.NonMDI.Item;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms.MDI
{
	public partial class FMdiStockItems
	{
		private DataAccessAdapter _Connection;
		private PageParameters _PageParameters;
		private TasksToolbar _TasksToolbar;
		private QuickFilter _QuickFilter;
		private readonly SearchFiltersControl _SearchFiltersControl1 = new SearchFiltersControl();
		private SmartControl _fmSMartControl;
		private DbLoadOptions _DbLoadOptions;
		private ImageList _ImageList32;
		protected Refresh_Flags _Refresh_Flags = Refresh_Flags.ReloadData;
		protected bool _DataInitialized;
		protected ContextMenuStrip contextMenu1 = new ContextMenuStrip();

		/// <summary>
		/// The list's background: the designer sets it transparent (the pane shows through), which a
		/// form takes only with SupportsTransparentBackColor.
		/// </summary>
		public override System.Drawing.Color BackColor
		{
			get { return base.BackColor; }
			set
			{
				if (value.A < 255)
					SetStyle(ControlStyles.SupportsTransparentBackColor, true);
				base.BackColor = value;
			}
		}

		/// <summary>
		/// Hooks the list's handlers to its grid, toolbar and edit pane (the older base hooked them by
		/// name; InitializeComponent names none). ugLeft_InitializeLayout stays unhooked: it hides
		/// the title column of the older grouped grid's header band, which in this flat list is the
		/// band of the items themselves.
		/// </summary>
		private void InitializeStockListEvents()
		{
			this.ugLeft.AfterSelectChange += this.ugLeft_AfterSelectChange;
			this.ugLeft.DoubleClickRow += this.ugLeft_DoubleClickRow;
			this.ugLeft.InitializeRow += this.ugLeft_InitializeRow;
			this.ugLeft.BeforeRowDeactivate += this.ugLeft_BeforeRowDeactivate;
			this.ugLeft.BeforeRowsDeleted += this.ugLeft_BeforeRowsDeleted;
			this.ugLeft.Error += this.ugLeft_Error;
			this.ugLeft.MouseMove += this.ugLeft_MouseMove;
			// the list hands a click to its base itself (tb_ToolClick, after its new-item check)
			this.tb.ToolClick -= base.tb_ToolClick;
			this.tb.ToolClick += this.tb_ToolClick;
			this.tb.BeforeToolDropdown += this.tb_BeforeToolDropdown;
			this.stockItemDetails1.AfterAddNew += this.stockItemDetails1_AfterAddNew;
			_TasksToolbar = new TasksToolbar(this.tb, this.ugLeft);
		}

		/// <summary>The list's load options (FBaseMdiList's own keeps none).</summary>
		public new DbLoadOptions DbLoadOptions
		{
			get { return _DbLoadOptions; }
			protected set { _DbLoadOptions = value; }
		}

		/// <summary>Whether the grid holds data loaded from the database.</summary>
		public bool DbLoadHasBeenDone { get; set; }

		/// <summary>Applies the group type to the load options.</summary>
		protected void SetSelectedGroupType(GroupTypeCode x_GroupType)
		{
			((DbLoadStockItemOptions)this.DbLoadOptions).GroupType = x_GroupType;
		}

		/// <summary>The kind of list this form is (the stock item list).</summary>
		public FormClass FormClass
		{
			get { return FormClass.StockItems; }
		}

		/// <summary>What the list selects after its next refresh.</summary>
		public PageParameters PageParameters
		{
			get { return _PageParameters ?? (_PageParameters = new PageParameters(this.FormClass)); }
		}

		/// <summary>The connection (adapter) the list loads and saves through.</summary>
		public DataAccessAdapter Connection
		{
			get { return _Connection ?? (_Connection = new DataAccessAdapter()); }
		}

		/// <summary>The list's grid.</summary>
		protected UltraGrid ugMain
		{
			get { return this.ugLeft; }
		}

		/// <summary>The list's toolbar (FBaseMdiList's tb).</summary>
		protected TasksToolbar TasksToolbar
		{
			get { return _TasksToolbar ?? (_TasksToolbar = new TasksToolbar(this.tb, this.ugLeft)); }
		}

		/// <summary>The quick search over the grid's rows.</summary>
		protected QuickFilter QuickFilter
		{
			get { return _QuickFilter ?? (_QuickFilter = new QuickFilter()); }
		}

		/// <summary>The fields the search dialog offers.</summary>
		protected SearchFiltersControl SearchFiltersControl1
		{
			get { return _SearchFiltersControl1; }
		}

		/// <summary>The texts of the list in the user's language.</summary>
		protected SmartControl fmSMartControl
		{
			get { return _fmSMartControl ?? (_fmSMartControl = new SmartControl()); }
		}

		/// <summary>Row images: 0 a stock item, 1 a stock item without pictures.</summary>
		protected ImageList ImageList32
		{
			get { return _ImageList32 ?? (_ImageList32 = new ImageList()); }
		}

		/// <summary>The refresher of the running task (the program runs none).</summary>
		public object TaskRefresher { get; set; }

		/// <summary>The data row of the grid's active item row, null when none.</summary>
		protected DataRow DataRow
		{
			get
			{
				DataRowView view = this.ugLeft == null || this.ugLeft.ActiveRow == null ? null : this.ugLeft.ActiveRow.ListObject as DataRowView;
				return view == null ? null : view.Row;
			}
		}

		/// <summary>The IDs of the selected item rows (the active one when none is selected).</summary>
		protected ArrayList GetSelectedIDs()
		{
			ArrayList ids = new ArrayList();
			IEnumerable<UltraGridRow> rows = this.ugLeft.Selected.Rows.Cast<UltraGridRow>();
			if (!rows.Any() && this.ugLeft.ActiveRow != null)
				rows = new[] { this.ugLeft.ActiveRow };
			foreach (UltraGridRow row in rows)
			{
				DataRowView view = row.ListObject as DataRowView;
				if (view != null && !ids.Contains(System.Convert.ToInt32(view.Row[VwStockItemsFieldIndex.ID.ToString()])))
					ids.Add(System.Convert.ToInt32(view.Row[VwStockItemsFieldIndex.ID.ToString()]));
			}
			return ids;
		}

		#region Refresh
		public void RefreshContent(SelectAction x_SelectAction)
		{
			RefreshContent(x_SelectAction, this.PageParameters.SelectItemDBID, Refresh_Flags.ReloadData | Refresh_Flags.UpdateView);
		}

		/// <summary>
		/// Reloads (Refresh_Flags.ReloadData) or updates the list and then selects the item x_ItemDBID
		/// when x_SelectAction asks for it.
		/// </summary>
		public void RefreshContent(SelectAction x_SelectAction, int x_ItemDBID, Refresh_Flags x_Flags)
		{
			this.PageParameters.SelectAction = x_SelectAction;
			this.PageParameters.SelectItemDBID = x_ItemDBID;
			this._Refresh_Flags = (x_Flags & Refresh_Flags.ReloadData) == Refresh_Flags.ReloadData || !this.DbLoadHasBeenDone ? Refresh_Flags.ReloadData : x_Flags;
			this.RefreshContentInternal();
			this.DbLoadHasBeenDone = true;
			this._DataInitialized = true;
		}

		/// <summary>Updates the rows the grid shows from the database without rebinding it.</summary>
		private void RefreshContentWithDb(StockItemDataLoader x_Loader)
		{
			if (_dt == null)
			{
				_dt = x_Loader.LoadDataCompletelyCorrect(false);
				DoDataBinding(_dt);
				return;
			}
			List<int> ids = _dt.Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r[VwStockItemsFieldIndex.ID.ToString()])).ToList();
			RefreshRow(ids, false);
		}

		/// <summary>Shows the load options' group in the form's caption.</summary>
		private void CatenateFilterOptionsGroups()
		{
			DbLoadStockItemOptions options = (DbLoadStockItemOptions)this.DbLoadOptions;
			string caption = fmSMartControl.translationProvider.Translate("Items");
			if (options != null && options.GroupDBID > 0)
				caption += " - " + options.GroupType + " " + options.GroupDBID;
			this.Text = caption;
		}

		/// <summary>Updates the row count the list shows after rows were hidden, added or removed.</summary>
		private void RefreshGroupCounts()
		{
			int visible = this.ugLeft.Rows.Cast<UltraGridRow>().Count(r => !r.Hidden);
			this.UpdatePager(visible);
		}

		/// <summary>
		/// The grid's data source went out of step with its table (rows removed while the grid
		/// bound them): rebinds once and drops the error.
		/// </summary>
		private void TryToResolveAsynchronDataSourceError(Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
		{
			if (!_DataSourceAsynchronErrorHandled)
			{
				_DataSourceAsynchronErrorHandled = true;
				e.Cancel = true;
				DoDataBinding(_dt);
			}
		}
		#endregion

		/// <summary>The ID of the stock item the edit pane shows, -1 when it shows none.</summary>
		private int whichSTockItemInMDIIsShowP1()
		{
			return this.stockItemDetails1.Visible && this.stockItemDetails1.ItemDBID > 0 ? this.stockItemDetails1.ItemDBID : -1;
		}

		/// <summary>A count as a word (one to twelve), else as digits.</summary>
		public string ZahlToWord(int x_Number, object x_TranslationSource)
		{
			string[] words = { "No", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve" };
			return x_Number >= 0 && x_Number < words.Length ? fmSMartControl.translationProvider.Translate(words[x_Number]) : x_Number.ToString();
		}

		#region ShowMessage
		public DialogResult ShowMessage(string x_Message)
		{
			return MessageBoxAuctionStudio.Show(this, x_Message, fmSMartControl.translationProvider.Translate("Information"), MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Information);
		}

		public DialogResult ShowMessage(Exception x_Exception)
		{
			return MessageBoxAuctionStudio.Show(this, x_Exception.Message, fmSMartControl.translationProvider.Translate("Error"), MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Error);
		}

		public DialogResult ShowMessage(string x_Message, string x_Caption, MessageBoxButtons x_Buttons, MessageBoxDefaultButton x_DefaultButton, MessageBoxIcon x_Icon)
		{
			return MessageBoxAuctionStudio.Show(this, x_Message, fmSMartControl.translationProvider.Translate(x_Caption), x_Buttons, x_DefaultButton, x_Icon);
		}

		public DialogResult ShowMessage(string x_Message, MessageBoxButtons x_Buttons, MessageBoxDefaultButton x_DefaultButton, MessageBoxIcon x_Icon)
		{
			return ShowMessage(x_Message, "Question", x_Buttons, x_DefaultButton, x_Icon);
		}

		/// <summary>Asks; true when the answer is Yes or OK.</summary>
		public bool ShowMessage(string x_Message, MessageBoxButtons x_Buttons, MessageBoxDefaultButton x_DefaultButton, MessageBoxIcon x_Icon, out DialogResult x_DialogResult)
		{
			x_DialogResult = ShowMessage(x_Message, x_Buttons, x_DefaultButton, x_Icon);
			return x_DialogResult == DialogResult.Yes || x_DialogResult == DialogResult.OK;
		}
		#endregion
	}

	/// <summary>The images of the list's buttons (the program has no resource file for them: blank placeholders).</summary>
	internal static class Images
	{
		public static System.Drawing.Image Edit_Undo_32
		{
			get { return null; }
		}
	}

	public enum SelectAction
	{
		Default,
		SelectItemDBID
	}

	[Flags]
	public enum Refresh_Flags
	{
		None = 0,
		ReloadData = 1,
		UpdateView = 2
	}

	/// <summary>The bands of the grouped list: groups, then their items.</summary>
	public enum Bands
	{
		Header = 0,
		Data = 1
	}

	/// <summary>What a list selects after its next refresh.</summary>
	public class PageParameters
	{
		public PageParameters(FormClass x_FormClass)
		{
			this.FormClass = x_FormClass;
		}

		public FormClass FormClass { get; private set; }
		public SelectAction SelectAction { get; set; }
		public int SelectItemDBID { get; set; }
	}

	/// <summary>
	/// The toolbar of a list as its form uses it: the tools of the form's toolbar by key (one per
	/// ButtonAction, made when missing), dragging from the list, and the tool last clicked.
	/// </summary>
	public class TasksToolbar
	{
		private readonly UltraToolbarsManager _Manager;
		private readonly Control _DragSource;

		public TasksToolbar(UltraToolbarsManager x_Manager, Control x_DragSource)
		{
			_Manager = x_Manager ?? new UltraToolbarsManager();
			_DragSource = x_DragSource;
			foreach (string key in Enum.GetNames(typeof(ButtonAction)))
			{
				if (!_Manager.Tools.Exists(key))
					_Manager.Tools.Add(key == ButtonAction.Tools_UpdateItemsOnAuctionPlatform.ToString() ? (ToolBase)new PopupMenuTool(key) : new ButtonTool(key));
			}
			// the toolbar the list shows them on
			if (_Manager.Toolbars[nameof(TasksToolbar)] == null)
			{
				UltraToolbar toolbar = new UltraToolbar(nameof(TasksToolbar));
				_Manager.Toolbars.Add(toolbar);
				toolbar.Tools.AddToolRange(Enum.GetNames(typeof(ButtonAction)));
			}
		}

		public RootToolsCollection Tools
		{
			get { return _Manager.Tools; }
		}

		/// <summary>The tool clicked while a drag ran (the drag swallows its click).</summary>
		public ToolBase ClickedTool { get; set; }

		public DragDropEffects DoDragDrop(object x_Data, DragDropEffects x_AllowedEffects)
		{
			return _DragSource == null ? DragDropEffects.None : _DragSource.DoDragDrop(x_Data, x_AllowedEffects);
		}
	}

	/// <summary>A toolbar click as an action of the form: the ButtonAction the tool's key names.</summary>
	public class FormActionButtonClickedEventArgs : EventArgs
	{
		public FormActionButtonClickedEventArgs(ToolClickEventArgs e)
		{
			ButtonAction action;
			this.Tool = new FormActionTool(e == null ? null : e.Tool);
			if (e != null && e.Tool != null && Enum.TryParse(e.Tool.Key, out action))
			{
				this.Action = action;
				this.Tool.FromAction = true;
			}
		}

		public FormActionTool Tool { get; private set; }
		public ButtonAction Action { get; private set; }

		public class FormActionTool
		{
			public FormActionTool(ToolBase x_Tool)
			{
				this.ToolBase = x_Tool;
			}

			public ToolBase ToolBase { get; private set; }

			/// <summary>Whether the tool stands for a ButtonAction.</summary>
			public bool FromAction { get; set; }
		}
	}

	/// <summary>The quick search: the fields it searches and the text searched for.</summary>
	public class QuickFilter
	{
		private readonly List<string> _Fields = new List<string>();

		public string QuickText { get; set; } = "";

		public void ClearFields()
		{
			_Fields.Clear();
		}

		public void AddField(string x_FieldName)
		{
			_Fields.Add(x_FieldName);
		}

		/// <summary>The rows one of whose fields holds the text (case ignored).</summary>
		public DataRow[] Fits(DataRow[] x_Rows)
		{
			return x_Rows.Where(r => r != null && _Fields.Any(f => r.Table.Columns.Contains(f)
				&& System.Convert.ToString(r[f]).IndexOf(this.QuickText ?? "", StringComparison.OrdinalIgnoreCase) >= 0)).ToArray();
		}
	}

	/// <summary>The field names the search dialog offers.</summary>
	public class SearchFilterFieldCollection : List<string>
	{
		public void Reset(SearchFilterFieldCollection x_Fields)
		{
			this.Clear();
			if (x_Fields != null)
				this.AddRange(x_Fields);
		}
	}

	public class SearchFiltersControl
	{
		public SearchFilterFieldCollection FilterFields { get; } = new SearchFilterFieldCollection();
	}

	/// <summary>
	/// The stock list's load options: the group (BLL's options) and a row filter over the view's
	/// columns (a DataColumn expression; empty: every row fits).
	/// </summary>
	public class DbLoadStockItemOptions : ElviZa.BLL.Misc.DbLoadStockItemOptions
	{
		public DbLoadStockItemOptions()
		{
			this.Filters = new RowFilter();
		}

		public RowFilter Filters { get; private set; }

		public bool UseFilters
		{
			get { return !string.IsNullOrEmpty(this.Filters.Expression); }
		}

		public GroupTypeCode DataGroupTypeCode
		{
			get { return this.GroupType; }
			set { this.GroupType = value; }
		}

		/// <summary>The view's fields, each one a field the search may filter on.</summary>
		public SearchFilterFieldCollection GetFilterFields()
		{
			SearchFilterFieldCollection fields = new SearchFilterFieldCollection();
			foreach (VwStockItemsFieldIndex field in Enum.GetValues(typeof(VwStockItemsFieldIndex)))
				if (field != VwStockItemsFieldIndex.AmountOfFields)
					fields.Add(field.ToString());
			return fields;
		}

		public class RowFilter
		{
			public string Expression { get; set; }

			/// <summary>The rows the expression selects.</summary>
			public DataRow[] Fits(DataRow[] x_Rows)
			{
				if (string.IsNullOrEmpty(this.Expression))
					return x_Rows;
				return x_Rows.Where(r => r != null && r.Table.Select(this.Expression).Contains(r)).ToArray();
			}
		}
	}

	/// <summary>Loads the stock item view for the list (filtered by the options' group).</summary>
	public class StockItemDataLoader : IDisposable
	{
		private readonly DbLoadStockItemOptions _Options;
		private readonly DataAccessAdapter _Adapter;

		public StockItemDataLoader(DbLoadStockItemOptions x_Options, DataAccessAdapter x_Connection, FormClass x_FormClass)
		{
			_Options = x_Options;
			_Adapter = x_Connection;
		}

		public StockItemDataLoader(bool x_UseOptions, DataAccessAdapter x_Connection, FormClass x_FormClass)
			: this((DbLoadStockItemOptions)null, x_Connection, x_FormClass)
		{
		}

		/// <summary>The item the list shows active.</summary>
		public int ItemDBID { get; set; }

		/// <summary>The relations the view is loaded with (none: the view holds its joins).</summary>
		public RelationCollection GetRelationsToLoad()
		{
			return new RelationCollection();
		}

		/// <summary>The view's rows of the options' group (all rows without a group).</summary>
		public VwStockItemsTypedView LoadDataCompletelyCorrect(bool x_AllowDuplicates)
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();
			if (_Options != null && _Options.GroupDBID > 0)
				filter.PredicateExpression.Add(new FieldCompareValuePredicate(new VwStockItemsTypedView().GetFieldsInfo()[(int)VwStockItemsFieldIndex.GroupDBID], null, ComparisonOperator.Equal, _Options.GroupDBID));
			VwStockItemsTypedView view = new VwStockItemsTypedView();
			_Adapter.FetchTypedView(view, filter, x_AllowDuplicates);
			return view;
		}

		public VwStockItemsTypedView LoadData(StockItemDAO x_Dao, RelationCollection x_Relations)
		{
			VwStockItemsTypedView view = new VwStockItemsTypedView();
			RelationPredicateBucket filter = new RelationPredicateBucket();
			foreach (IRelation relation in x_Relations)
				filter.Relations.Add(relation);
			x_Dao.Connection.FetchTypedView(view, filter, true);
			return view;
		}

		public void Dispose()
		{
		}
	}

	/// <summary>Data access to stock items through a connection.</summary>
	public class StockItemDAO
	{
		public StockItemDAO(DataAccessAdapter x_Connection)
		{
			this.Connection = x_Connection;
		}

		public DataAccessAdapter Connection { get; private set; }
	}

	/// <summary>Data access to listings (eBay items) through a connection.</summary>
	public class EbayListingDAO
	{
		public EbayListingDAO(DataAccessAdapter x_Connection)
		{
			this.Connection = x_Connection;
		}

		public DataAccessAdapter Connection { get; private set; }
	}

	/// <summary>One stock item, loaded and saved through a connection.</summary>
	public class StockItem
	{
		private readonly DataAccessAdapter _Connection;

		public StockItem(int x_StockItemDBID, DataAccessAdapter x_Connection)
		{
			_Connection = x_Connection;
			this.Entity = new StockItemEntity(x_StockItemDBID);
			// With its per-site details: the texts the translation reads and writes.
			PrefetchPath2 prefetch = new PrefetchPath2(EntityType.StockItemEntity);
			prefetch.Add(StockItemEntity.PrefetchPathStockItemDetails);
			_Connection.FetchEntity(this.Entity, prefetch);
		}

		public StockItemEntity Entity { get; private set; }

		public void Save()
		{
			_Connection.SaveEntity(this.Entity, true);
		}

		/// <summary>Deletes the stock items from the database.</summary>
		public static void Delete(EntityCollection x_StockItems, DataAccessAdapter x_Connection)
		{
			foreach (StockItemEntity stockItem in x_StockItems)
				x_Connection.DeleteEntitiesDirectly(typeof(StockItemEntity), new RelationPredicateBucket(StockItemFields.ID == stockItem.ID));
		}
	}

	/// <summary>Empty entity collections by entity type.</summary>
	public class CollectionClassFactory
	{
		public EntityCollection GetCollection(EntityType x_EntityType)
		{
			return new EntityCollection(EntityFactoryFactory.GetFactory(x_EntityType));
		}
	}

	/// <summary>Rows of the list's view as entities.</summary>
	public static class ConvertParser
	{
		/// <summary>The stock item of the row: its ID, to act on the stored item.</summary>
		public static StockItemEntity VwStockItemsRowToStockItemEntity(VwStockItemsRow x_Row)
		{
			StockItemEntity stockItem = new StockItemEntity(x_Row.ID);
			stockItem.IsNew = false;
			stockItem.RefCode = x_Row.RefCode;
			stockItem.Title = x_Row.Title;
			return stockItem;
		}
	}

	/// <summary>What changed about the items a change notification names.</summary>
	public enum ChangeType
	{
		Changed,
		Added,
		Deleted,
		UpdateItemToEbay,
		RiseAuctionQuantity,
		RemoveItemMessages
	}

	/// <summary>A change of stock items or listings, sent to the lists that show them.</summary>
	public class ChangeNotification
	{
		public ChangeNotification(Type x_Type, List<int> x_ItemDBIDs, ChangeType x_ChangeType, object x_Data)
		{
			this.Type = x_Type;
			this.ItemDBIDs = x_ItemDBIDs;
			this.ChangeType = x_ChangeType;
			this.Data = x_Data;
		}

		/// <summary>The DAO type of the changed items (StockItemDAO, EbayListingDAO).</summary>
		public Type Type { get; private set; }
		public List<int> ItemDBIDs { get; private set; }
		public ChangeType ChangeType { get; private set; }
		/// <summary>The task that made the change, if any.</summary>
		public object Data { get; private set; }
	}

	public delegate void ChangeNotificationHandler(ChangeNotification x_ChangeNotification);

	/// <summary>Hands the change notifications it is given on to its handler.</summary>
	public class ChangeNotificationListener : IDisposable
	{
		private ChangeNotificationHandler _Handler;

		public ChangeNotificationListener(ChangeNotificationHandler x_Handler)
		{
			_Handler = x_Handler;
		}

		public void Notify(ChangeNotification x_ChangeNotification)
		{
			if (_Handler != null)
				_Handler(x_ChangeNotification);
		}

		public void Dispose()
		{
			_Handler = null;
		}
	}

	/// <summary>The listeners that get change notifications.</summary>
	public static class FChangeNotificationManager
	{
		private static readonly List<ChangeNotificationListener> _Listeners = new List<ChangeNotificationListener>();

		public static void Unregister(ChangeNotificationListener x_Listener)
		{
			lock (_Listeners)
				_Listeners.Remove(x_Listener);
		}
	}

	/// <summary>Applies a change notification to a list: removes deleted rows, reloads changed ones.</summary>
	public static class DialogResponseItemList
	{
		public delegate void RefreshRowHandler(List<int> x_ItemDBIDs, bool x_AddIfNotExists);
		public delegate int RemoveRowsHandler(List<int> x_ItemDBIDs);

		public static void HandleStockItems(List<int> x_StockItemDBIDs, ChangeType x_ChangeType, DataAccessAdapter x_Connection, RefreshRowHandler x_RefreshRow, RemoveRowsHandler x_RemoveRows)
		{
			if (x_ChangeType == ChangeType.Deleted)
				x_RemoveRows(x_StockItemDBIDs);
			else
				x_RefreshRow(x_StockItemDBIDs, x_ChangeType == ChangeType.Added);
		}

		/// <summary>A listing changed: reloads the rows of the stock items it was made from.</summary>
		public static void HandleEbayListings(List<int> x_ItemDBIDs, ChangeType x_ChangeType, DataAccessAdapter x_Connection, RefreshRowHandler x_RefreshRow, RemoveRowsHandler x_RemoveRows)
		{
			EntityCollection<ItemsEntity> items = new EntityCollection<ItemsEntity>();
			x_Connection.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ID == x_ItemDBIDs));
			List<int> stockItemDBIDs = items.Select(i => i.StockItemDBID).Where(id => id > 0).Distinct().ToList();
			x_RefreshRow(stockItemDBIDs, false);
		}
	}

	/// <summary>The tasks that run over the list's items and the notifications they cause.</summary>
	public static class TaskExecuter
	{
		/// <summary>
		/// Whether the notification comes from the running task itself (its own changes are
		/// applied when it ends, not one by one).
		/// </summary>
		public static bool IsPerformingTaskHandleException(object x_Data, object x_Task, object x_TaskRefresher, object x_Arguments)
		{
			return x_Data != null && x_Task != null && ReferenceEquals(x_Data, x_Task);
		}
	}

	public static class SearchAndReplaceHandler
	{
		/// <summary>The search-and-replace task (the program runs none).</summary>
		public static object SearchTask { get; set; }
	}

	/// <summary>The list's texts in the user's language.</summary>
	public class SmartControl
	{
		public readonly TranslationProvider translationProvider = new TranslationProvider();

		public class TranslationProvider
		{
			/// <summary>The text of the application's strings for x_Text, else x_Text itself.</summary>
			public string Translate(string x_Text)
			{
				return ElviZa.Controls.Translator.GetText(x_Text) ?? x_Text;
			}
		}
	}

	/// <summary>The list's message box: the answer as return value or out parameter.</summary>
	public static class MessageBoxAuctionStudio
	{
		public static DialogResult Show(IWin32Window x_Owner, string x_Message, string x_Caption, MessageBoxButtons x_Buttons, MessageBoxDefaultButton x_DefaultButton, MessageBoxIcon x_Icon)
		{
			return System.Windows.Forms.MessageBox.Show(x_Owner, x_Message, x_Caption, x_Buttons, x_Icon, x_DefaultButton);
		}

		public static void Show(string x_Message, string x_Caption, MessageBoxButtons x_Buttons, MessageBoxDefaultButton x_DefaultButton, MessageBoxIcon x_Icon, out DialogResult x_DialogResult)
		{
			x_DialogResult = Show(null, x_Message, x_Caption, x_Buttons, x_DefaultButton, x_Icon);
		}
	}

	public delegate DialogResult ShowMessageHandler(string x_Message, MessageBoxButtons x_Buttons, MessageBoxDefaultButton x_DefaultButton, MessageBoxIcon x_Icon);

	/// <summary>Makes listings from the chosen stock items (this generation's FItemGenerator).</summary>
	public static class GenerateItemsDialog
	{
		public static bool Check(DataRow[] x_Rows, ShowMessageHandler x_ShowMessage, DataAccessAdapter x_Connection)
		{
			if (x_Rows != null && x_Rows.Length > 0)
				return true;
			x_ShowMessage("", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Information);
			return false;
		}

		public static void Execute(UltraGrid x_Grid, UltraGridColumn x_IDColumn, DataRow[] x_Rows, DataRow[] x_OtherRows, ChangeNotificationListener x_Listener, IWin32Window x_Owner, DataAccessAdapter x_Connection)
		{
			List<int> ids = x_Rows.Concat(x_OtherRows).Select(r => System.Convert.ToInt32(r[x_IDColumn.Key])).Distinct().ToList();
			FItemGenerator.ShowForm(x_Owner as Form, ids);
		}
	}

	/// <summary>Edits several stock items at once (this generation's FMultipleItemEditor).</summary>
	public class MultiEditDialog : IDisposable
	{
		private readonly List<int> _StockItemDBIDs;

		public static bool Check(ArrayList x_StockItemDBIDs, ShowMessageHandler x_ShowMessage, DataAccessAdapter x_Connection)
		{
			if (x_StockItemDBIDs != null && x_StockItemDBIDs.Count > 0)
				return true;
			x_ShowMessage("", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Information);
			return false;
		}

		public MultiEditDialog(ArrayList x_StockItemDBIDs, DataAccessAdapter x_Connection, FormClass x_FormClass, IWin32Window x_Owner)
		{
			_StockItemDBIDs = x_StockItemDBIDs.Cast<int>().ToList();
		}

		/// <summary>
		/// Opens this generation's multiple item editor on the stock items (FMultipleItemEditor.ShowFormForStockItems).
		/// </summary>
		public void ShowDialog(IWin32Window x_Owner)
		{
			ElviZa.Forms.NonMDI.Item.FMultipleItemEditor.ShowFormForStockItems(x_Owner as Form, _StockItemDBIDs);
		}

		public void Dispose()
		{
		}
	}

	/// <summary>Updates the listings of the stock items on eBay (FUpdateItemsOnEbay).</summary>
	public static class UpdateItemsDialog
	{
		public static bool Check(int[] x_StockItemDBIDs)
		{
			return x_StockItemDBIDs != null && x_StockItemDBIDs.Length > 0;
		}

		/// <summary>
		/// Opens the update dialog on the stock items: FUpdateItemsOnEbay (ShowForm).
		/// </summary>
		public static void Execute(int[] x_StockItemDBIDs, ChangeType x_ChangeType, DataAccessAdapter x_Connection, ToolClickEventHandler x_ToolClick, bool x_UpdateAllSelected, IWin32Window x_Owner)
		{
			ElviZa.Forms.NonMDI.Item.FUpdateItemsOnEbay.ShowForm(x_Owner as Form, x_StockItemDBIDs.ToList());
		}
	}

	/// <summary>Revises the quantities of the stock items' listings on eBay (FUpdateItemsOnEbay).</summary>
	public static class RisedQuantitesDialog
	{
		public static bool Check(int[] x_StockItemDBIDs, ShowMessageHandler x_ShowMessage)
		{
			if (x_StockItemDBIDs != null && x_StockItemDBIDs.Length > 0)
				return true;
			x_ShowMessage("", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Information);
			return false;
		}

		/// <summary>Hands on to FUpdateItemsOnEbay like UpdateItemsDialog.</summary>
		public static void Execute(int[] x_StockItemDBIDs, ChangeType x_ChangeType, DataAccessAdapter x_Connection)
		{
			UpdateItemsDialog.Execute(x_StockItemDBIDs, x_ChangeType, x_Connection, null, true, null);
		}
	}

	/// <summary>Clears the error messages stored on the stock items.</summary>
	public static class RemoveMessagesDialog
	{
		public static bool Check(int[] x_StockItemDBIDs, ShowMessageHandler x_ShowMessage)
		{
			if (x_StockItemDBIDs != null && x_StockItemDBIDs.Length > 0)
				return true;
			x_ShowMessage("", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Information);
			return false;
		}

		public static void Execute(int[] x_StockItemDBIDs, ChangeType x_ChangeType, DataAccessAdapter x_Connection, IWin32Window x_Owner)
		{
			StockItemEntity values = new StockItemEntity();
			values.Error = null;
			// null set on a new entity's null field is no change: marked changed, the update writes it
			values.Fields[(int)StockItemFieldIndex.Error].IsChanged = true;
			x_Connection.UpdateEntitiesDirectly(values, new RelationPredicateBucket(StockItemFields.ID == x_StockItemDBIDs.ToList()));
		}
	}

	/// <summary>Translates stock items with this generation's translator (DeepL).</summary>
	public static class TranslaterHelper
	{
		public enum TranslationStatus
		{
			TRANSLATION_SUCCESS,
			TRANSLATION_INCOMPLETE,
			TRANSLATION_ERROR
		}

		/// <summary>Translates the item's texts in the translator dialog (German into English preselected): OK translated,
		/// Cancel stops the rest of the items, Abort is an error of the engine (e.g. no DeepL key).</summary>
		public static int Translate(StockItem x_StockItem, out bool x_IgnoreRest)
		{
			x_IgnoreRest = false;
			try
			{
				DialogResult result = ElviZa.Forms.NonMDI.Connectors.Translation.FTranslator.ShowDialog(null, x_StockItem.Entity, eBay.SDK.Model.SiteIdEnum.Germany, eBay.SDK.Model.SiteIdEnum.US);
				x_IgnoreRest = result == DialogResult.Cancel;
				return (int)(result == DialogResult.OK ? TranslationStatus.TRANSLATION_SUCCESS
					: result == DialogResult.Abort ? TranslationStatus.TRANSLATION_ERROR : TranslationStatus.TRANSLATION_INCOMPLETE);
			}
			catch (Exception)
			{
				return (int)TranslationStatus.TRANSLATION_ERROR;
			}
		}

		/// <summary>Tells how the translation of x_Count items ended (by the last item's status).</summary>
		public static void TranslationStatusDialog(int x_Status, int x_Count, SmartControl x_Texts)
		{
			string text = x_Status == (int)TranslationStatus.TRANSLATION_SUCCESS ? "Translation finished."
				: x_Status == (int)TranslationStatus.TRANSLATION_INCOMPLETE ? "Translation incomplete." : "Translation failed.";
			System.Windows.Forms.MessageBox.Show(x_Texts.translationProvider.Translate(text) + " (" + x_Count + ")");
		}
	}

	internal static class StockListGridExtensions
	{
		/// <summary>The grid row showing the item x_ItemDBID, null when none.</summary>
		public static UltraGridRow GetContainingRow(this UltraGrid x_Grid, int x_ItemDBID)
		{
			foreach (UltraGridRow row in x_Grid.Rows)
			{
				DataRowView view = row.ListObject as DataRowView;
				if (view != null && System.Convert.ToInt32(view.Row[VwStockItemsFieldIndex.ID.ToString()]) == x_ItemDBID)
					return row;
			}
			return null;
		}

		public static DataRow GetDataRow(this UltraGrid x_Grid, int x_ItemDBID)
		{
			UltraGridRow row = x_Grid.GetContainingRow(x_ItemDBID);
			return row == null ? null : ((DataRowView)row.ListObject).Row;
		}

		/// <summary>Removes the row from the grid's table (not from the database).</summary>
		public static void DeleteRow(this UltraGrid x_Grid, UltraGridRow x_Row)
		{
			DataRowView view = x_Row.ListObject as DataRowView;
			if (view != null)
			{
				DataTable table = view.Row.Table;
				table.Rows.Remove(view.Row);
				table.AcceptChanges();
			}
		}

		/// <summary>Makes the row of x_Row the active and only selected row.</summary>
		public static void SetSelectedRow(this UltraGrid x_Grid, DataRow x_Row)
		{
			foreach (UltraGridRow row in x_Grid.Rows)
			{
				DataRowView view = row.ListObject as DataRowView;
				if (view != null && view.Row == x_Row)
				{
					x_Grid.Selected.Rows.Clear();
					x_Grid.ActiveRow = row;
					row.Selected = true;
					return;
				}
			}
		}

		public static void ResetActiveAppearance(this UltraGrid x_Grid)
		{
			x_Grid.Refresh();
		}
	}
}
