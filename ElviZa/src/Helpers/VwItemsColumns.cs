/*
 * Names the item view's columns. Most are const literals; Archived, Flag, ScheduleType,
 * ScheduleTime and StockItemDBID are static fields that the static constructor fills from
 * VwItemsFieldIndex enum member names.
 */
using ElviZa.DAL;

namespace ElviZa.Helpers
{
  public class VwItemsColumns
  {
      public const string ItemID = "ItemID";
      public const string Title = "Title";
      public const string BuyItNowPrice = "BuyItNowPrice";
      public const string CurrentPrice = "CurrentPrice";
      public const string EndTime = "EndTime";
      public const string Duration = "Duration";
      public const string Quantity = "Quantity";
      public const string QuantitySold = "QuantitySold";
      public const string AdditionalShippingCosts = "AdditionalShippingCosts";
      public const string ConvertedCurrentPrice = "ConvertedCurrentPrice";
      public const string Country = "Country";
      public const string StartTime = "StartTime";
      public const string ID = "ID";
      public const string DbItemStatus = "DbItemStatus";
      public const string ErrorMessage = "ErrorMessage";
      public const string ListingFee = "ListingFee";
      public const string Currency = "Currency";
      public const string EnvironmentID = "EnvironmentID";
      public const string DbUserID = "DbUserID";
      public const string SiteID = "SiteID";
      public const string ListingType = "ListingType";
      public const string BidCount = "BidCount";
      public const string ApplyShippingDiscount = "ApplyShippingDiscount";
      /// <summary>
      /// Not const, because an enum's ToString result is not a compile-time constant; each field is
      /// null until the static constructor has run.
      /// </summary>
      public static string Archived;
      public static string Flag;
      public static string ScheduleType;
      public static string ScheduleTime;
      public static string StockItemDBID;
	  public const string WatchCount = "WatchCount";



	  /// <summary>
	  /// Runs once, before the first access to any of these static fields; reading a const member
	  /// does not trigger it, because const values are compiled into the caller.
	  /// </summary>
	  static VwItemsColumns()
    {
            // An enum value's ToString returns its member name, so VwItemsFieldIndex.Archived
            // gives "Archived", matching what a literal would give.
            Archived = VwItemsFieldIndex.Archived.ToString();
      Flag = VwItemsFieldIndex.Flag.ToString();
      ScheduleType = VwItemsFieldIndex.ScheduleType.ToString();
      ScheduleTime = VwItemsFieldIndex.ScheduleTime.ToString();
      StockItemDBID = VwItemsFieldIndex.StockItemDBID.ToString();
    }
  }
}
