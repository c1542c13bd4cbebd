/*
 * Describes to the persistence layer how four Firebird tables (Feedbacks, Filter, History and
 * ItemImages) map to entity fields, all under "AUCTIONSTUDIO" and "Default". Each Init method
 * first declares the table with its field count and then adds one field mapping per column. A
 * field mapping gives the column name, nullability, database type, length, an optional key
 * generator, an optional type converter, the .NET type and the field's index. Every call repeats
 * the same entity name string, so renaming an entity means changing it in each call of that
 * method.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;

using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.DQE.Firebird;
using ElviZa.DAL.HelperClasses;

using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.TypeClasses.TypeConverters;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// PersistenceInfoProvider for the Firebird database.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Registers the Feedbacks table with 20 fields. The count passed to AddElementMapping has
		/// to match the number of field mappings below, and each field's last argument is its
		/// 0-based position, so here it runs from 0 to 19.
		/// </summary>
		private void InitFeedbacksEntityMappings()
		{
			this.AddElementMapping("FeedbacksEntity", @"AUCTIONSTUDIO", @"Default", "Feedbacks", 20, 0);
			// Every Feedbacks column here is nullable (fourth argument true) except AppFeedbackId.
			// The sixth argument is the column length: 255 for these VarChar texts and 0 for
			// Integer columns.
			this.AddElementFieldMapping("FeedbacksEntity", "CommentText", @"CommentText", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 0);
			// The field name and the column name differ here: the field CommentTypeBaseValue reads
			// and writes the column CommentType. AppPendingBaseValue and AppPending further down
			// differ in the same way.
			this.AddElementFieldMapping("FeedbacksEntity", "CommentTypeBaseValue", @"CommentType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("FeedbacksEntity", "CommentingUserId", @"CommentingUserId", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("FeedbacksEntity", "FeedbackRole", @"FeedbackRole", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("FeedbacksEntity", "Followup", @"Followup", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("FeedbacksEntity", "ItemId", @"ItemId", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("FeedbacksEntity", "Response", @"Response", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 6);
			// TimeStamp columns pass 8 as their length and map to DateTime.
			this.AddElementFieldMapping("FeedbacksEntity", "TimeOfComment", @"TimeOfComment", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 7);
			this.AddElementFieldMapping("FeedbacksEntity", "TransactionId", @"TransactionId", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 8);
			// AppFeedbackId is the only non-nullable Feedbacks field and the only one that names a
			// generator. Its value therefore comes from G_FEEDBACKSAPPFEEDBACKIDGEN19 on insert
			// rather than from the caller.
			this.AddElementFieldMapping("FeedbacksEntity", "AppFeedbackId", @"AppFeedbackId", false, "Integer", 0, 0, 0, false, "G_FEEDBACKSAPPFEEDBACKIDGEN19", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping("FeedbacksEntity", "AppSaleId", @"AppSaleId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("FeedbacksEntity", "AppUserId", @"AppUserId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping("FeedbacksEntity", "AppPendingBaseValue", @"AppPending", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			// Text columns pass int.MaxValue as their length, so the mapping puts no practical
			// limit on how long the string can be.
			this.AddElementFieldMapping("FeedbacksEntity", "AppError", @"AppError", true, "Text", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("FeedbacksEntity", "AppEnvId", @"AppEnvId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
			this.AddElementFieldMapping("FeedbacksEntity", "FeedbackID", @"FeedbackID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("FeedbacksEntity", "SiteID", @"SiteID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 16);
			this.AddElementFieldMapping("FeedbacksEntity", "TargetUser", @"TargetUser", true, "VarChar", 70, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("FeedbacksEntity", "Tries", @"Tries", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			// This is the last index, 19, which is 20 minus 1 and so matches the count given to
			// AddElementMapping. The Char(1) column is declared as a String on the database side,
			// and the BooleanStringConverter instance sits between that string and the entity's
			// value.
			this.AddElementFieldMapping("FeedbacksEntity", "LeavecommentForBuyer", "LeavecommentForBuyer", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 19);		
		}
		
		private void InitFilterEntityMappings()
		{
			// Registers the Filter table with 25 fields, numbered 0 to 24. When a column is added,
			// the count here has to go up and the new index has to follow on.
			this.AddElementMapping("FilterEntity", @"AUCTIONSTUDIO", @"Default", "Filter", 25, 0);
			// ID is non-nullable and filled from the generator G_FILTERIDGEN on insert.
			this.AddElementFieldMapping("FilterEntity", "ID", @"ID", false, "Integer", 0, 0, 0, false, "G_FILTERIDGEN", null, typeof(System.Int32), 0);
			// EnvID and DBUserID are nullable Int32 columns with no generator. Their values are
			// set by the caller.
			this.AddElementFieldMapping("FilterEntity", "EnvID", @"EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("FilterEntity", "DBUserID", @"DBUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("FilterEntity", "Name", @"Name", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 3);
			// SmallInt columns map to Int16 rather than Int32. Code reading TypeID or SortOrder
			// gets short values.
			this.AddElementFieldMapping("FilterEntity", "TypeID", @"TypeID", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 4);
			this.AddElementFieldMapping("FilterEntity", "SortOrder", @"SortOrder", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 5);
			// These five Text columns, FilterData through Notes, are unbounded strings, each with
			// int.MaxValue as its length.
			this.AddElementFieldMapping("FilterEntity", "FilterData", @"FilterData", true, "Text", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("FilterEntity", "ColumnData", @"ColumnData", true, "Text", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("FilterEntity", "TooltipData", @"TooltipData", true, "Text", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("FilterEntity", "IconData", @"IconData", true, "Text", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("FilterEntity", "Notes", @"Notes", true, "Text", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 10);
			// Ten Filter flags are Char(1) columns with a BooleanStringConverter. Half of them
			// write the short type name and half write the full namespace, but both forms name the
			// same converter type through the using directive.
			this.AddElementFieldMapping("FilterEntity", "ShowCount", @"ShowCount", true, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 11);
			this.AddElementFieldMapping("FilterEntity", "ShowInQuickFilterList", @"ShowInQuickFilterList", true, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 12);
			this.AddElementFieldMapping("FilterEntity", "ShowRowsForCurrentUserOnly", @"ShowRowsForCurrentUserOnly", true, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 13);
			this.AddElementFieldMapping("FilterEntity", "IncludeInFolderList", @"IncludeInFolderList", true, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 14);
			// ParentFolderKey is capped at 99 characters, unlike the 100 used for Name.
			this.AddElementFieldMapping("FilterEntity", "ParentFolderKey", @"ParentFolderKey", true, "VarChar", 99, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("FilterEntity", "IncludeParentFilter", @"IncludeParentFilter", true, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 16);
			this.AddElementFieldMapping("FilterEntity", "Axcdembranches", "Axcdembranches", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 17);
			this.AddElementFieldMapping("FilterEntity", "Bulkoffer", "Bulkoffer", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 18);
			this.AddElementFieldMapping("FilterEntity", "Groupsale", "Groupsale", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 19);
			this.AddElementFieldMapping("FilterEntity", "Posbuyer", "Posbuyer", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 20);
			// Winningtype and Viewtype are plain Integer fields placed among the converter flags.
			// Their indexes, 21 and 23, have to stay in sequence with their neighbours.
			this.AddElementFieldMapping("FilterEntity", "Winningtype", "Winningtype", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("FilterEntity", "Usenextbidandbillingaddress", "Usenextbidandbillingaddress", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 22);
			this.AddElementFieldMapping("FilterEntity", "Viewtype", "Viewtype", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
			// At index 24 this is the last Filter field, which matches the count of 25 declared
			// above. Unlike the TimeStamp columns in Feedbacks and History, it passes 0 as its
			// length.
			this.AddElementFieldMapping("FilterEntity", "LastUpdate", "LastUpdate", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 24);		
		}
		
		/// <summary>
		/// Registers the History table with 18 fields, numbered 0 to 17.
		/// </summary>
		private void InitHistoryEntityMappings()
		{
			this.AddElementMapping("HistoryEntity", @"AUCTIONSTUDIO", @"Default", "History", 18, 0);
			// This BigInt key is typed Int64, while the other entities use Int32 keys. Its value comes
			// from the generator G_HISTORYIDGEN on insert.
			this.AddElementFieldMapping("HistoryEntity", "ID", @"ID", false, "BigInt", 0, 0, 0, false, "G_HISTORYIDGEN", null, typeof(System.Int64), 0);
			// The six ID-style columns from EnvID to StockItemDBID are nullable Int32 values with
			// no generator. Each one only holds a number the caller supplies.
			this.AddElementFieldMapping("HistoryEntity", "EnvID", @"EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("HistoryEntity", "AppUserDBID", @"AppUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("HistoryEntity", "DBUserDBID", @"DBUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("HistoryEntity", "EbayUserDBID", @"EbayUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("HistoryEntity", "OrderDBID", @"OrderDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("HistoryEntity", "StockItemDBID", @"StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("HistoryEntity", "DateCreated", @"DateCreated", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 7);
			// Type and Importance are SmallInt columns and surface as Int16.
			this.AddElementFieldMapping("HistoryEntity", "Type", @"Type", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 8);
			this.AddElementFieldMapping("HistoryEntity", "Importance", @"Importance", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 9);
			this.AddElementFieldMapping("HistoryEntity", "DescrShort", @"DescrShort", true, "Text", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("HistoryEntity", "DescrLong", @"DescrLong", true, "Text", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 11);		
			// The literal 2147483647 is equal to int.MaxValue, so OldData, NewData and Notes get
			// the same unbounded Text length as DescrShort and DescrLong.
			this.AddElementFieldMapping("HistoryEntity", "OldData", "OldData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("HistoryEntity", "NewData", "NewData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("HistoryEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("HistoryEntity", "DocumentDisplayValue", "DocumentDisplayValue", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("HistoryEntity", "Context", "Context", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 16);
			// IsSecurityRelated is at index 17, the last History field, matching the count of 18.
			// Unlike the Char(1) flags in Feedbacks and Filter, it is a SmallInt mapped to Int16
			// with no converter.
			this.AddElementFieldMapping("HistoryEntity", "IsSecurityRelated", "IsSecurityRelated", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 17);
		}
		
		/// <summary>
		/// Registers the ItemImages table with 7 fields, numbered 0 to 6, which store image bytes
		/// or a URL for each item.
		/// </summary>
		private void InitItemImagesEntityMappings()
		{
			this.AddElementMapping("ItemImagesEntity", @"AUCTIONSTUDIO", @"Default", "ItemImages", 7, 0);
			// The non-nullable key is filled from the generator G_ITEMIMAGESIDGEN20 on insert.
			// Every other ItemImages column is nullable.
			this.AddElementFieldMapping("ItemImagesEntity", "ID", @"ID", false, "Integer", 0, 0, 0, false, "G_ITEMIMAGESIDGEN20", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ItemImagesEntity", "ItemID", @"ItemID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ItemImagesEntity", "ItemImageID", @"ItemImageID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// ImageLength is a separate Integer column. Nothing in this mapping ties its value to
			// the actual size of ImageData, so code that writes the bytes has to set it as well.
			this.AddElementFieldMapping("ItemImagesEntity", "ImageLength", @"ImageLength", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			// The Binary column maps to a byte array with int.MaxValue as its length, so images of
			// any size fit the mapping.
			this.AddElementFieldMapping("ItemImagesEntity", "ImageData", @"ImageData", true, "Binary", int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 4);
			this.AddElementFieldMapping("ItemImagesEntity", "ImageFlags", @"ImageFlags", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			// ImageUrl is the final index, 6, so adding a column means raising the count of 7 and
			// using index 7.
			this.AddElementFieldMapping("ItemImagesEntity", "ImageUrl", @"ImageUrl", true, "Text", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 6);		
		}
	}
}
