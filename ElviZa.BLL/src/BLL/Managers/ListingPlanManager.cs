/*
 * Keeps one shared, in-memory plan of the items to be listed today, as a list of
 * PlannedListingItem sorted by start time. GetItemsForListing first calls
 * BuildListingPlanForToday, which at most once per calendar day, unless forced, runs
 * CreateListingPlan for today: LoadListingPlanData fetches seven Items columns of plan-enabled
 * rows, and each row's serialized ListingPlanEntry is checked against the date's range, weekday
 * and repetition. The RemoveItemFromListingPlan overloads cut entries out of that cached list by
 * item DBID. A public build and any removal that takes out an entry call
 * SendListingPlanChangedNotification.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using log4net;
using eBay.Service.Core.Soap;
using eBay.SDK.Model;
using SD.LLBLGen.Pro.LinqSupportClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.RelationClasses;
using Utils;
using System.Data;
using Utils.Sys;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL.Misc;

namespace ElviZa.BLL.Managers
{
    public partial class ListingPlanManager
	 {
		  /// <summary>
		  /// Session used for the current user's DbUser in GetItemsForListing and for the database
		  /// adapter in LoadListingPlanData; fixed by the first GetInstance call.
		  /// </summary>
		  EbaySessionManager _EbaySessionManager = null;
		  /// <summary>
		  /// Today's plan, sorted by Start; null until the first build, replaced as a whole by each
		  /// build and shrunk in place by RemoveItemFromListingPlan.
		  /// </summary>
		  List<PlannedListingItem> _PlannedListingItems;
		  /// <summary>
		  /// Time of the last successful build; its Date is compared with DateTime.Today to skip a
		  /// second build on the same day.
		  /// </summary>
		  DateTime? _LastRunBuildListingPlan;
		  /// <summary>
		  /// True only while BuildListingPlanForToday is creating the plan; the finally block
		  /// resets it even when creation throws.
		  /// </summary>
		  bool _IsBuildingListingPlan = false;

		  private static ListingPlanManager _Instance = null;
		  private static TraceSwitch _TraceListingPlan = new TraceSwitch(AuctionStudioConstants.TraceSwitcheBayListingPlan,
			  AuctionStudioConstants.TraceSwitcheBayListingPlan);

		  private ChangeNotificationListener _ChangeNotificationListener;

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private ListingPlanManager(EbaySessionManager x_EbaySessionManager)
		  {
			  this._EbaySessionManager = x_EbaySessionManager;
			  // Routes each change notification to ProcessChangeNotification. The listener is kept
			  // in a field so it lives as long as this manager.
			  this._ChangeNotificationListener = new ChangeNotificationListener();
			  this._ChangeNotificationListener.RegisterStatusUpdate(this.ProcessChangeNotification);
		  }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessChangeNotification(ChangeNotification message)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private void SendListingPlanChangedNotification(List<int> x_ItemDBIDs)
		  {
		  }

		  /// <summary>
		  /// The first call creates the manager with its session; later calls return that same
		  /// instance and ignore their argument.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static ListingPlanManager GetInstance(EbaySessionManager x_EbaySessionManager)
		  {
			  if (_Instance == null)
				  _Instance = new ListingPlanManager(x_EbaySessionManager);
			  return _Instance;
		  }

		  public DateTime? LastBuiltListingPlan
		  {
			  [MethodImpl(MethodImplOptions.NoInlining)]get { return _LastRunBuildListingPlan; }
		  }

		  /// <summary>
		  /// Returns the cached list itself, so a caller's changes to it alter the plan, and it is
		  /// null before the first build.
		  /// </summary>
		  public List<PlannedListingItem> PlannedListingItems
		  {
			  [MethodImpl(MethodImplOptions.NoInlining)]get { return _PlannedListingItems; }
		  }

		  /// <summary>
		  /// All of today's entries in the range are returned; nothing is removed and no user
		  /// filter applies.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public List<PlannedListingItem> GetItemsForListing(DateTime x_From, DateTime x_To)
		  {
			  return GetItemsForListing(x_From, x_To, false, false);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public List<PlannedListingItem> GetItemsForListing(DateTime x_From, DateTime x_To, bool x_RemoveFromListingPlan, bool x_OnlyForCurrentUser)
		  {
			  // Today's plan entries starting within x_From..x_To (of the session's DbUser only, if asked).
			  BuildListingPlanForToday(false);
			  // Without a DbUser the id is 0, so with x_OnlyForCurrentUser only entries whose
			  // DbUserDBID is 0 match, which includes items stored without a DbUserID.
			  int dbUserId = _EbaySessionManager.EbayConfig.DbUser == null ? 0 : _EbaySessionManager.EbayConfig.DbUser.User.ID;
			  // Both bounds are inclusive: with x_From 10:00 and x_To 11:00 an entry starting at
			  // 11:00 is kept; FindAll keeps the plan's sorted order.
			  List<PlannedListingItem> items = _PlannedListingItems.FindAll(pli => pli.Start >= x_From && pli.Start <= x_To
				  && (!x_OnlyForCurrentUser || pli.DbUserDBID == dbUserId));
			  // Takes the returned entries out of the cache so a later call does not hand them out
			  // again, and sends a changed notification naming their DBIDs if any was removed.
			  if (x_RemoveFromListingPlan)
				  RemoveItemFromListingPlan(items.ConvertAll(pli => pli.ItemDBID));
			  return items;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void FilterListingPlanItems(List<PlannedListingItem> x_Items, bool x_IgnoreErrors, StatusPublisherHelper x_StatusHelper)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void BuildListingPlanForToday(bool x_Force)
		  {
			  BuildListingPlanForToday(x_Force, true);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private void BuildListingPlanForToday(bool x_Force, bool x_SendChangedNotification)
		  {
			  // Once a day, unless forced.
			  if (!x_Force && _LastRunBuildListingPlan.HasValue && _LastRunBuildListingPlan.Value.Date == DateTime.Today)
				  return;
			  _IsBuildingListingPlan = true;
			  try
			  {
				  _PlannedListingItems = CreateListingPlanForToday((int?)null);
				  // Stamped only after the plan was created; if CreateListingPlanForToday throws,
				  // list and timestamp stay as they were and the next call tries again.
				  _LastRunBuildListingPlan = DateTime.Now;
			  }
			  finally
			  {
				  _IsBuildingListingPlan = false;
			  }
			  // Sent with null instead of item DBIDs, and only when a build ran, since the
			  // same-day return above skips it.
			  if (x_SendChangedNotification)
				  SendListingPlanChangedNotification(null);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void RefreshListingPlanForToday(int x_ItemDBID)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void RefreshListingPlanForToday(IIntCollection x_ItemDBIDs)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void RefreshListingPlanForToday(List<int> x_ItemDBIDs)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private void RefreshListingPlanForToday(List<int> x_ItemDBIDs, bool x_SendChangedNotification)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int RemoveItemFromListingPlan(int x_ItemDBID)
		  {
			  return RemoveItemFromListingPlan(new List<int> { x_ItemDBID }, true);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int RemoveItemFromListingPlan(IIntCollection x_ItemDBIDs)
		  {
			  // Copies the collection into a List<int>; each element must unbox to int.
			  return RemoveItemFromListingPlan(new List<int>(System.Linq.Enumerable.Cast<int>(x_ItemDBIDs)), true);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int RemoveItemFromListingPlan(List<int> x_ItemDBIDs)
		  {
			  return RemoveItemFromListingPlan(x_ItemDBIDs, true);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private int RemoveItemFromListingPlan(List<int> x_ItemDBIDs, bool x_SendChangedNotification)
		  {
			  // Before the first build there is nothing to remove, so 0 is returned and no
			  // notification is sent.
			  if (_PlannedListingItems == null)
				  return 0;
			  // Removes every entry whose ItemDBID is in the list; e.g. a plan with items 3, 5 and
			  // 8 and a list {5, 9} loses one entry and returns 1.
			  int removed = _PlannedListingItems.RemoveAll(pli => x_ItemDBIDs.Contains(pli.ItemDBID));
			  if (removed > 0 && x_SendChangedNotification)
				  SendListingPlanChangedNotification(x_ItemDBIDs);
			  return removed;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private List<PlannedListingItem> CreateListingPlanForToday(int? x_ItemDBID)
		  {
			  // Null means every plan-enabled item; a value narrows the plan to that one item.
			  return CreateListingPlanForToday(x_ItemDBID.HasValue ? new List<int> { x_ItemDBID.Value } : null);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private List<PlannedListingItem> CreateListingPlanForToday(List<int> x_ItemDBIDs)
		  {
			  return CreateListingPlan(DateTime.Today, x_ItemDBIDs);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public List<PlannedListingItem> CreateListingPlan(DateTime x_Date, List<int> x_ItemDBIDs)
		  {
			  // An item is planned on x_Date when x_Date lies within its plan's StartDate..EndDate, its weekday is one
			  // of the plan's Weekdays and it is a run of the plan's repetition (every RepetitionInterval days, weeks or
			  // months from StartDate). It starts on x_Date at StartDate's time of day (the ListingPlan control keeps the
			  // start time in StartDate).
			  List<PlannedListingItem> plan = new List<PlannedListingItem>();
			  // Drops the time of day so all range checks below compare whole dates.
			  DateTime date = x_Date.Date;
			  foreach (DataRow row in LoadListingPlanData(x_ItemDBIDs).Rows)
			  {
				  // The ListingPlan column holds a serialized ListingPlanEntry; rows whose value
				  // gives no entry are skipped.
				  ListingPlanEntry entry = Utils.DataManipulation.Serializer.Deserialize<ListingPlanEntry>(row[ItemsFields.ListingPlan.Name] as string);
				  // Both range ends are inclusive by date, and a plan without Weekdays never runs.
				  if (entry == null || date < entry.StartDate.Date || date > entry.EndDate.Date || entry.Weekdays == null || !entry.Weekdays.Contains(date.DayOfWeek))
					  continue;
				  int runs;
				  // runs counts whole intervals between StartDate and the date; a run is due when
				  // it is a multiple of RepetitionInterval.
				  switch ((ListingDurationIntervalType)entry.ListingDurationInterval)
				  {
					  case ListingDurationIntervalType.Weeks:
						  // E.g. StartDate on Monday the 1st and date on Monday the 15th: 14 days
						  // / 7 = 2.
						  runs = (date - entry.StartDate.Date).Days / 7;
						  break;
					  case ListingDurationIntervalType.Months:
						  // Counts calendar months and ignores the day: StartDate 31 January and
						  // date 1 February give 1.
						  runs = (date.Year - entry.StartDate.Year) * 12 + date.Month - entry.StartDate.Month;
						  break;
					  default:
						  // Days and any other interval type count days: StartDate the 1st and
						  // date the 4th give 3.
						  runs = (date - entry.StartDate.Date).Days;
						  break;
				  }
				  // An interval of 0 or 1 lets every qualifying date through; with 2 and weeks,
				  // runs 0 and 2 pass and run 1 is skipped.
				  if (entry.RepetitionInterval > 1 && runs % entry.RepetitionInterval != 0)
					  continue;
				  ListingTypeCodeType listingType;
				  // ListingTypeBasevalue is parsed as an enum name; a null or unknown value falls
				  // back to CustomCode.
				  if (!Enum.TryParse(row[ItemsFields.ListingTypeBasevalue.Name] as string, out listingType))
					  listingType = ListingTypeCodeType.CustomCode;
				  // Null DbUserID, StockItemDBID or Quantity become 0; the start is the date plus
				  // StartDate's time, e.g. 9:30 on the planned day.
				  plan.Add(new PlannedListingItem((int)row[ItemsFields.ID.Name], row[ItemsFields.DbUserID.Name] as int? ?? 0, date + entry.StartDate.TimeOfDay,
					  row[ItemsFields.Title.Name] as string, listingType, row[ItemsFields.StockItemDBID.Name] as int? ?? 0, row[ItemsFields.Quantity.Name] as int? ?? 0));
			  }
			  // Sorts by Start through PlannedListingItem.CompareTo; entries with the same start
			  // have no fixed order, as List.Sort is not stable.
			  plan.Sort();
			  return plan;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private DataTable LoadListingPlanData(int? x_ItemDBID)
		  {
			  return LoadListingPlanData(x_ItemDBID.HasValue ? new List<int> { x_ItemDBID.Value } : null);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private DataTable LoadListingPlanData(List<int> x_ItemDBIDs)
		  {
			  // The items whose listing plan is on (all, or those of x_ItemDBIDs).
			  ResultsetFields fields = new ResultsetFields(7);
			  // Each column is named after its ItemsFields name, so CreateListingPlan reads each
			  // row by those names; indexes 0 to 6 fill the seven slots given to ResultsetFields.
			  fields.DefineField(ItemsFields.ID, 0, ItemsFields.ID.Name);
			  fields.DefineField(ItemsFields.DbUserID, 1, ItemsFields.DbUserID.Name);
			  fields.DefineField(ItemsFields.Title, 2, ItemsFields.Title.Name);
			  fields.DefineField(ItemsFields.ListingTypeBasevalue, 3, ItemsFields.ListingTypeBasevalue.Name);
			  fields.DefineField(ItemsFields.StockItemDBID, 4, ItemsFields.StockItemDBID.Name);
			  fields.DefineField(ItemsFields.Quantity, 5, ItemsFields.Quantity.Name);
			  fields.DefineField(ItemsFields.ListingPlan, 6, ItemsFields.ListingPlan.Name);
			  RelationPredicateBucket filter = new RelationPredicateBucket(ItemsFields.ListingPlanEnabled == true);
			  if (x_ItemDBIDs != null)
				  filter.PredicateExpression.AddWithAnd(ItemsFields.ID == x_ItemDBIDs);
			  DataTable table = new DataTable();
			  // A limit of 0 fetches all rows; no sort clause is given and duplicates are not
			  // allowed.
			  _EbaySessionManager.DBConnector.Adapter.FetchTypedList(fields, table, filter, 0, null, false);
			  return table;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private void LogToFile(bool x_bLog, string x_Heading, string x_Text)
		  {
		  }

		  /// <summary>
		  /// This class is for internal usage inside the bll
		  /// </summary>
		  public partial class PlannedListingItem : IComparable
		  {
			  private int _Quantity;
			  private int _StockItemDBID;
			  private ListingTypeCodeType _ListingType;
			  private int _ItemDBID;
			  private int _DbUserDBID;
			  private DateTime _Start;
			  private string _Title;

			  [MethodImpl(MethodImplOptions.NoInlining)]
			  public PlannedListingItem(int x_ItemDBID, int x_DbUserDBID, DateTime x_Start, string x_Title, ListingTypeCodeType x_ListingType, int x_StockItemDBID, int x_Quantity)
			  {
				  this._ItemDBID = x_ItemDBID;
				  this._DbUserDBID = x_DbUserDBID;
				  this._Start = x_Start;
				  this._Title = x_Title;
				  this._ListingType = x_ListingType;
				  this._StockItemDBID = x_StockItemDBID;
				  this._Quantity = x_Quantity;
			  }

			  public int ItemDBID
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  get { return _ItemDBID; }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { _ItemDBID = value; }
			  }

			  public DateTime Start
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  get { return _Start; }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { _Start = value; }
			  }

			  public string Title
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  get { return _Title; }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { _Title = value; }
			  }

			  public eBay.Service.Core.Soap.ListingTypeCodeType ListingType
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  get { return _ListingType; }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { _ListingType = value; }
			  }

			  public int DbUserDBID
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  get { return _DbUserDBID; }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { _DbUserDBID = value; }
			  }

			  [MethodImpl(MethodImplOptions.NoInlining)]
			  public int CompareTo(object obj)
			  {
				  // Orders by Start alone; obj must be a PlannedListingItem, otherwise the cast
				  // throws.
				  return _Start.CompareTo(((PlannedListingItem)obj)._Start);
			  }

			  public int StockItemDBID
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]get { return _StockItemDBID; }
				  [MethodImpl(MethodImplOptions.NoInlining)]set { _StockItemDBID = value; }
			  }

			  public int Quantity
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]get { return _Quantity; }
				  [MethodImpl(MethodImplOptions.NoInlining)]set { _Quantity = value; }
			  }

		  }
	 }
}
