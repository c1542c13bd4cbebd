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

namespace ElviZa.BLL.Managers
{
    public partial class ListingPlanManager
	 {
		  EbaySessionManager _EbaySessionManager = null;
		  List<PlannedListingItem> _PlannedListingItems;
		  /// <summary>
		  /// Stays null until a plan has been built. LastBuiltListingPlan passes it out unchanged,
		  /// so callers must handle null.
		  /// </summary>
		  DateTime? _LastRunBuildListingPlan;
		  /// <summary>
		  /// Starts false, meaning no build is in progress when the manager is created.
		  /// </summary>
		  bool _IsBuildingListingPlan = false;

		  private static ListingPlanManager _Instance = null;
		  private static TraceSwitch _TraceListingPlan = new TraceSwitch(AuctionStudioConstants.TraceSwitcheBayListingPlan,
			  AuctionStudioConstants.TraceSwitcheBayListingPlan);

		  private ChangeNotificationListener _ChangeNotificationListener;

		  /// <summary>
		  /// The constructor is private, so other code gets the shared instance through
		  /// GetInstance.
		  /// </summary>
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

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static ListingPlanManager GetInstance(EbaySessionManager x_EbaySessionManager)
		  {
			  if (_Instance == null)
				  _Instance = new ListingPlanManager(x_EbaySessionManager);
			  return _Instance;
		  }

		  /// <summary>
		  /// Null means no listing plan has been built yet by this instance.
		  /// </summary>
		  public DateTime? LastBuiltListingPlan
		  {
			  [MethodImpl(MethodImplOptions.NoInlining)]get { return _LastRunBuildListingPlan; }
		  }

		  public List<PlannedListingItem> PlannedListingItems
		  {
			  [MethodImpl(MethodImplOptions.NoInlining)]get { return null; }
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public List<PlannedListingItem> GetItemsForListing(DateTime x_From, DateTime x_To)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public List<PlannedListingItem> GetItemsForListing(DateTime x_From, DateTime x_To, bool x_RemoveFromListingPlan, bool x_OnlyForCurrentUser)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void FilterListingPlanItems(List<PlannedListingItem> x_Items, bool x_IgnoreErrors, StatusPublisherHelper x_StatusHelper)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void BuildListingPlanForToday(bool x_Force)
		  {
		  }

		  /// <summary>
		  /// The public overload forwards here. The extra flag lets internal callers rebuild
		  /// without sending a change notification.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private void BuildListingPlanForToday(bool x_Force, bool x_SendChangedNotification)
		  {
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

		  /// <summary>
		  /// The list and IIntCollection overloads share this path. The flag controls whether
		  /// listeners hear about the refresh.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private void RefreshListingPlanForToday(List<int> x_ItemDBIDs, bool x_SendChangedNotification)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int RemoveItemFromListingPlan(int x_ItemDBID)
		  {
			  return 0;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int RemoveItemFromListingPlan(IIntCollection x_ItemDBIDs)
		  {
			  return 0;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int RemoveItemFromListingPlan(List<int> x_ItemDBIDs)
		  {
			  return 0;
		  }

		  /// <summary>
		  /// Shared removal path. The int result is a count, so a caller passing an empty list
		  /// should expect zero.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private int RemoveItemFromListingPlan(List<int> x_ItemDBIDs, bool x_SendChangedNotification)
		  {
			  return 0;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private List<PlannedListingItem> CreateListingPlanForToday(int? x_ItemDBID)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private List<PlannedListingItem> CreateListingPlanForToday(List<int> x_ItemDBIDs)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public List<PlannedListingItem> CreateListingPlan(DateTime x_Date, List<int> x_ItemDBIDs)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private DataTable LoadListingPlanData(int? x_ItemDBID)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private DataTable LoadListingPlanData(List<int> x_ItemDBIDs)
		  {
			  return null;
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

			  /// <summary>
			  /// Stores every value exactly as given. No range or null checks are made, so a null
			  /// title or a zero stock item DBID is kept as is.
			  /// </summary>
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
				  get { return 0; }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { }
			  }

			  public DateTime Start
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  get { return default(DateTime); }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { }
			  }

			  public string Title
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  get { return null; }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { }
			  }

			  public eBay.Service.Core.Soap.ListingTypeCodeType ListingType
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  get { return default(eBay.Service.Core.Soap.ListingTypeCodeType); }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { }
			  }

			  public int DbUserDBID
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  get { return 0; }
				  [MethodImpl(MethodImplOptions.NoInlining)]
				  set { }
			  }

			  [MethodImpl(MethodImplOptions.NoInlining)]
			  public int CompareTo(object obj)
			  {
				  return 0;
			  }

			  public int StockItemDBID
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]get { return 0; }
				  [MethodImpl(MethodImplOptions.NoInlining)]set { }
			  }

			  public int Quantity
			  {
				  [MethodImpl(MethodImplOptions.NoInlining)]get { return 0; }
				  [MethodImpl(MethodImplOptions.NoInlining)]set { }
			  }

		  }
	 }
}
