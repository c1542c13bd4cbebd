// THIS CODE WILL BE REPLACED WITH EVERY GENERATION RUN

using System;
using System.ComponentModel;
using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.Firebird;

using ElviZa.DAL.TypeClasses.TypeConverters;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary> Creates and initializes the actual persistence information.</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		#region Class Methods
		/// <summary>
		/// Registers the persistence layout of the Vw_EbayUsers view under the element name
		/// "VwEbayUsersTypedView". It makes one element mapping call followed by one field mapping
		/// call per column. The fields are matched by name and by their final index argument, so
		/// the element name string must be identical in every call.
		/// </summary>
		private void InitVwEbayUsersTypedViewMappings()
		{
			// The last argument, 22, is the field count for this element and matches the 22 field
			// mappings below, which use indexes 0 through 21. Adding or removing a column means
			// changing this count and keeping the indexes consecutive. "AUCTIONSTUDIO" and
			// "Default" are the catalog and schema that the view name is qualified with.
			this.AddElementMapping("VwEbayUsersTypedView",@"AUCTIONSTUDIO", @"Default", "Vw_EbayUsers", 22);
			// Each field call passes the field name, the source column name, a nullable flag, the
			// database type name, the maximum length, two numeric settings, an identity flag, a
			// sequence name, an optional type converter, the .NET type and the field index. Every
			// field here is mapped as not nullable and not an identity, with an empty sequence
			// name.
			this.AddElementFieldMapping("VwEbayUsersTypedView", "ID", "ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "UserID", "UserID", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "Email", "Email", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 2);
			// TimeStamp columns are given length 8 and map to System.DateTime. Integer columns use
			// length 0 and map to System.Int32.
			this.AddElementFieldMapping("VwEbayUsersTypedView", "RegistrationDate", "RegistrationDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 3);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "IDVerified", "IDVerified", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "NewUser", "NewUser", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "FeedbackPrivate", "FeedbackPrivate", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "FeedbackScore", "FeedbackScore", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "FeedbackRatingStar", "FeedbackRatingStar", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "DbUserRole", "DbUserRole", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "LastPurchaseDate", "LastPurchaseDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 11);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "UserType", "UserType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "DbUserID", "DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "CustomerNr", "CustomerNr", false, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "PaymentMorality", "PaymentMorality", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "Name", "Name", false, "VarChar", 230, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "PostalCode", "PostalCode", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "CityName", "CityName", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 18);
			this.AddElementFieldMapping("VwEbayUsersTypedView", "Country", "Country", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 19);
			// HasNotes is a one-character Char column with no converter, so its value stays a
			// System.String. This differs from Archived on the next line, which has the same
			// column type.
			this.AddElementFieldMapping("VwEbayUsersTypedView", "HasNotes", "HasNotes", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 20);
			// Archived attaches a new BooleanStringConverter instance to the Char(1) column. The
			// .NET type argument still names System.String, so that string type describes the
			// column side, and the converter sits between the column and the field value.
			this.AddElementFieldMapping("VwEbayUsersTypedView", "Archived", "Archived", false, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 21);
		}
		/// <summary>
		/// Registers the Vw_ExportFeedbacks view as "VwExportFeedbacksTypedView" in the same
		/// catalog and schema as the other views. It follows the same pattern: one element mapping,
		/// then one field mapping per column in index order.
		/// </summary>
		private void InitVwExportFeedbacksTypedViewMappings()
		{
			// The count 15 matches the field mappings below, which have indexes 0 through 14.
			this.AddElementMapping("VwExportFeedbacksTypedView",@"AUCTIONSTUDIO", @"Default", "Vw_ExportFeedbacks", 15);
			// In this view every field name equals its column name, and no field has a type
			// converter.
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "AppFeedbackId", "AppFeedbackId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			// ItemId and TransactionId are kept as VarChar(20) strings instead of numbers, so any
			// numeric handling of them has to happen outside this mapping.
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "ItemId", "ItemId", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "TransactionId", "TransactionId", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "FeedbackID", "FeedbackID", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "TargetUser", "TargetUser", false, "VarChar", 70, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "CommentingUserId", "CommentingUserId", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "FeedbackRole", "FeedbackRole", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "CommentType", "CommentType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "CommentText", "CommentText", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "Followup", "Followup", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "Response", "Response", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 11);
			// TimeOfComment is the only date column in this view; like the other TimeStamp columns
			// it uses length 8 and maps to DateTime.
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "TimeOfComment", "TimeOfComment", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 12);
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "AppPending", "AppPending", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			// AppUserId is the last field, at index 14, one less than the count given to the
			// element mapping.
			this.AddElementFieldMapping("VwExportFeedbacksTypedView", "AppUserId", "AppUserId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
		}
		/// <summary>
		/// Registers the Vw_ExportItems view as "VwExportItemsTypedView", which is the largest of
		/// the three views. Several of its field names differ from their column names, and three of
		/// its fields use a converter.
		/// </summary>
		private void InitVwExportItemsTypedViewMappings()
		{
			// The count 65 matches the field mappings below, which run from index 0 to 64. A new
			// column must be appended as index 65 and the count raised to 66, or the indexes and
			// the count will disagree.
			this.AddElementMapping("VwExportItemsTypedView",@"AUCTIONSTUDIO", @"Default", "Vw_ExportItems", 65);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ID", "ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("VwExportItemsTypedView", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("VwExportItemsTypedView", "DbUserID", "DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("VwExportItemsTypedView", "DbItemStatus", "DbItemStatus", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ApplicationData", "ApplicationData", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 4);
			// Decimal columns are the only ones whose two numeric settings after the length are
			// nonzero (18 and 4); their length stays 0. They map to System.Decimal. The same
			// values repeat for ReservePrice, StartPrice, ListingFee and CurrentPrice.
			this.AddElementFieldMapping("VwExportItemsTypedView", "BuyItNowPrice", "BuyItNowPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Country", "Country", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("VwExportItemsTypedView", "CurrencyCode", "CurrencyCode", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 7);
			// Text columns use 2147483647, which is Int32.MaxValue, as their maximum length. This
			// means effectively no length limit, and the value maps to System.String.
			this.AddElementFieldMapping("VwExportItemsTypedView", "Description", "Description", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("VwExportItemsTypedView", "HitCounter", "HitCounter", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ItemID", "ItemID", false, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ListingType", "ListingType", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Duration", "Duration", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ListingEnhancements", "ListingEnhancements", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Location", "Location", false, "VarChar", 45, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("VwExportItemsTypedView", "BuyerPaymentMethods", "BuyerPaymentMethods", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			this.AddElementFieldMapping("VwExportItemsTypedView", "PayPalEmailAddress", "PayPalEmailAddress", false, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("VwExportItemsTypedView", "PrimaryCategory", "PrimaryCategory", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("VwExportItemsTypedView", "SecondaryCategory", "SecondaryCategory", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 18);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Quantity", "Quantity", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ReservePrice", "ReservePrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 20);
			this.AddElementFieldMapping("VwExportItemsTypedView", "StartPrice", "StartPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 21);
			// BigInt columns such as StoreCategoryID and StoreCategory2ID map to System.Int64, not
			// Int32, so code reading these fields must expect a long.
			this.AddElementFieldMapping("VwExportItemsTypedView", "StoreCategoryID", "StoreCategoryID", false, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 22);
			// StoreURL is declared as a Char column but with the Int32.MaxValue length used by the
			// Text columns, not the length 1 of the other Char columns.
			this.AddElementFieldMapping("VwExportItemsTypedView", "StoreURL", "StoreURL", false, "Char", 2147483647, 0, 0, false, "", null, typeof(System.String), 23);
			this.AddElementFieldMapping("VwExportItemsTypedView", "SubTitle", "SubTitle", false, "VarChar", 55, 0, 0, false, "", null, typeof(System.String), 24);
			// The field is named ItemsTitle but reads the view column Title; the second argument
			// is the field name and the third is the column name.
			this.AddElementFieldMapping("VwExportItemsTypedView", "ItemsTitle", "Title", false, "VarChar", 80, 0, 0, false, "", null, typeof(System.String), 25);
			this.AddElementFieldMapping("VwExportItemsTypedView", "UUID", "UUID", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 26);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ListingFee", "ListingFee", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 27);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ScheduleTime", "ScheduleTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 28);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ApplyShippingDiscount", "ApplyShippingDiscount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 29);
			this.AddElementFieldMapping("VwExportItemsTypedView", "LotSize", "LotSize", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			this.AddElementFieldMapping("VwExportItemsTypedView", "NowAndNew", "NowAndNew", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 31);
			this.AddElementFieldMapping("VwExportItemsTypedView", "PictureServiceType", "PictureServiceType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 32);
			// AlwaysUseEpsForFirstImage is a Char(1) column with a BooleanStringConverter, like
			// Archived and ExpressListing.
			this.AddElementFieldMapping("VwExportItemsTypedView", "AlwaysUseEpsForFirstImage", "AlwaysUseEpsForFirstImage", false, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 33);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Sku", "Sku", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 34);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Notes", "Notes", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 35);
			this.AddElementFieldMapping("VwExportItemsTypedView", "SellerUserID", "SellerUserID", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 36);
			this.AddElementFieldMapping("VwExportItemsTypedView", "StoreFrontItem", "StoreFrontItem", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 37);
			this.AddElementFieldMapping("VwExportItemsTypedView", "AppOriginalItemID", "AppOriginalItemID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 38);
			this.AddElementFieldMapping("VwExportItemsTypedView", "RelistedItemDbId", "RelistedItemDbId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 39);
			// The field ItemsRelistedItemID reads the column RelistedItemId, which differs in both
			// prefix and letter case. It is a separate field from RelistedItemDbId at index 39,
			// which is an Integer.
			this.AddElementFieldMapping("VwExportItemsTypedView", "ItemsRelistedItemID", "RelistedItemId", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 40);
			this.AddElementFieldMapping("VwExportItemsTypedView", "OrgItemDbId", "OrgItemDbId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 41);
			this.AddElementFieldMapping("VwExportItemsTypedView", "OrgItemId", "OrgItemId", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 42);
			this.AddElementFieldMapping("VwExportItemsTypedView", "WatchCount", "WatchCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 43);
			// Archived is handled here the same way as in the users view: a Char(1) column with
			// its own new BooleanStringConverter and System.String as the declared type.
			this.AddElementFieldMapping("VwExportItemsTypedView", "Archived", "Archived", false, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 44);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Flag", "Flag", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 45);
			// The Pics_ prefix is part of both the field name and the column name. Pics_PictureURL
			// is a Text column with no length limit, while Pics_GalleryURL is capped at 255.
			this.AddElementFieldMapping("VwExportItemsTypedView", "Pics_PictureURL", "Pics_PictureURL", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 46);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Pics_GalleryURL", "Pics_GalleryURL", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 47);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Pics_PhotoDisplay", "Pics_PhotoDisplay", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 48);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Pics_GalleryType", "Pics_GalleryType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 49);
			this.AddElementFieldMapping("VwExportItemsTypedView", "LastModified", "LastModified", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 50);
			this.AddElementFieldMapping("VwExportItemsTypedView", "Zip", "Zip", false, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 51);
			this.AddElementFieldMapping("VwExportItemsTypedView", "StoreCategory2ID", "StoreCategory2ID", false, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 52);
			this.AddElementFieldMapping("VwExportItemsTypedView", "RefCode", "RefCode", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 53);
			// The column name contains a dot, "StockItem.Title", so the view exposes a column with
			// that literal name. Only the field name StockItemTitle drops the dot.
			this.AddElementFieldMapping("VwExportItemsTypedView", "StockItemTitle", "StockItem.Title", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 54);
			this.AddElementFieldMapping("VwExportItemsTypedView", "EAN", "EAN", false, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 55);
			this.AddElementFieldMapping("VwExportItemsTypedView", "ManufacturerItemRefCode", "ManufacturerItemRefCode", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 56);
			this.AddElementFieldMapping("VwExportItemsTypedView", "MatchCode", "MatchCode", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 57);
			this.AddElementFieldMapping("VwExportItemsTypedView", "BidCount", "BidCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 58);
			this.AddElementFieldMapping("VwExportItemsTypedView", "QuantitySold", "QuantitySold", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 59);
			this.AddElementFieldMapping("VwExportItemsTypedView", "CurrentPrice", "CurrentPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 60);
			// ExpressListing is the third Char(1) field in this view that uses a
			// BooleanStringConverter.
			this.AddElementFieldMapping("VwExportItemsTypedView", "ExpressListing", "ExpressListing", false, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 61);
			this.AddElementFieldMapping("VwExportItemsTypedView", "StartTime", "StartTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 62);
			this.AddElementFieldMapping("VwExportItemsTypedView", "EndTime", "EndTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 63);
			// Last field, at index 64. Its field name ListingdetailsRelistedItemID differs in case
			// and underscore from the column ListingDetails_RelistedItemID. It is a third
			// relisted-item field alongside ItemsRelistedItemID and RelistedItemDbId.
			this.AddElementFieldMapping("VwExportItemsTypedView", "ListingdetailsRelistedItemID", "ListingDetails_RelistedItemID", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 64);
		}

		#endregion
	}
}
