/*
 * Describes how the fields of four typed views map onto columns of database views. Each private
 * Create...Bucket method builds a new PersistenceInfoBucket and adds one FieldPersistenceInfo per
 * field, in a fixed order. The bucket files every entry twice: by field name, so a single field
 * can be looked up, and by the position it was added at, so the whole set can be read back in the
 * same order. Buckets have no remove or replace operation, so each one holds exactly what its
 * creator added. Every field name within one creator must be distinct, and the order of the Add
 * calls decides the order of the returned array.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.Common;
using System.Data.SqlClient;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>Factory class to produce PersistenceInfoObjects for the various entities and typed views in this project. </summary>
	internal partial class PersistenceInfoFactory
	{
		#region Class Member Declarations
		#endregion

		#region PersistenceInfo creator per entity or typedview; Class member methods
	
		/// <summary> Creates a PersistenceInfoBucket for object of type 'VwStockItemsTypedView'.</summary>
		/// <returns>Fully populated PersistenceInfoBucket</returns>
		private static PersistenceInfoBucket CreateVwStockItemsTypedViewBucket()
		{
			// A fresh bucket per call means the creators share no state; calling one twice yields
			// two independent buckets with equal contents.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// The first string argument is the lookup key used by GetFieldPersistenceInfo, and the
			// fourth is the column name in the view; here and in most entries the two match.
			// Because the bucket records position as well as name, this ID entry becomes index 0
			// of the array GetAllFieldPersistenceInfoObjects returns.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "Vw_StockItems", "ID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("RefCode", new FieldPersistenceInfo("Default", "Vw_StockItems", "RefCode", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("Default", "Vw_StockItems", "EnvID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("Default", "Vw_StockItems", "Title", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("Default", "Vw_StockItems", "CostPrice", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("MinSalePrice", new FieldPersistenceInfo("Default", "Vw_StockItems", "MinSalePrice", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("Stock", new FieldPersistenceInfo("Default", "Vw_StockItems", "Stock", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			// Last of the eight entries for this view, so the bucket's array has length 8 with
			// CurrencyCode at index 7. Adding a field later in this list appends it at index 8,
			// while inserting it earlier shifts every later index by one.
			toReturn.AddFieldPersistenceInfo("CurrencyCode", new FieldPersistenceInfo("Default", "Vw_StockItems", "CurrencyCode", false, 202, 5,0,0, false, "", null, typeof(System.String) ));
			return toReturn;
		}

		/// <summary> Creates a PersistenceInfoBucket for object of type 'VwTransactionsTypedView'.</summary>
		/// <returns>Fully populated PersistenceInfoBucket</returns>
		private static PersistenceInfoBucket CreateVwTransactionsTypedViewBucket()
		{
			// This bucket gets 28 entries. Its order differs from the two feedback views:
			// TransactionID is added before ItemID here but after it there. Position-based results
			// from different views therefore cannot be matched up by index.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "Vw_Transactions", "ID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("DbItemID", new FieldPersistenceInfo("Default", "Vw_Transactions", "DbItemID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("TransactionID", new FieldPersistenceInfo("Default", "Vw_Transactions", "TransactionID", false, 202, 48,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", "Vw_Transactions", "ItemID", false, 202, 48,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("Default", "Vw_Transactions", "ItemTitle", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("QuantityPurchased", new FieldPersistenceInfo("Default", "Vw_Transactions", "QuantityPurchased", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("UserID", new FieldPersistenceInfo("Default", "Vw_Transactions", "UserID", false, 202, 64,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("Default", "Vw_Transactions", "AmountPaid", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("AdjustAmount", new FieldPersistenceInfo("Default", "Vw_Transactions", "AdjustAmount", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			// The lookup key "Currency" differs from the column name "CurrencyCode". Callers must
			// ask for "Currency"; asking for "CurrencyCode" finds no entry and returns null.
			toReturn.AddFieldPersistenceInfo("Currency", new FieldPersistenceInfo("Default", "Vw_Transactions", "CurrencyCode", false, 202, 16,0,0, false, "", null, typeof(System.String) ));
			// Date fields pass zero in all three numeric positions that string and number fields
			// fill in, the same pattern used for every DateTime field in this file.
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("Default", "Vw_Transactions", "CreatedDate", false, 7, 0,0,0, false, "", null, typeof(System.DateTime) ));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", "Vw_Transactions", "DbUserID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", "Vw_Transactions", "EnvironmentID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", "Vw_Transactions", "SiteID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("TransactionPrice", new FieldPersistenceInfo("Default", "Vw_Transactions", "TransactionPrice", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("OrderDbID", new FieldPersistenceInfo("Default", "Vw_Transactions", "OrderDbID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("Default", "Vw_Transactions", "Email", false, 202, 64,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("Name", new FieldPersistenceInfo("Default", "Vw_Transactions", "Name", false, 202, 64,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("Fee", new FieldPersistenceInfo("Default", "Vw_Transactions", "Fee", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("Default", "Vw_Transactions", "ListingFee", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("Default", "Vw_Transactions", "CostPrice", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo("Default", "Vw_Transactions", "FeedbackLeft", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo("Default", "Vw_Transactions", "FeedbackReceived", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("SourceType", new FieldPersistenceInfo("Default", "Vw_Transactions", "SourceType", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			// Boolean entries here and in the feedback views pass 2 in the position where string
			// entries pass their length-like value, unlike the Int32 and Decimal entries.
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("Default", "Vw_Transactions", "Archived", false, 11, 2,0,0, false, "", null, typeof(System.Boolean) ));
			toReturn.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo("Default", "Vw_Transactions", "StockItemDBID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			// The key "VatPercent" and the column "VATPercent" differ only in case. The bucket's
			// Hashtable uses the default case-sensitive comparison, so only the exact key
			// "VatPercent" finds this entry. It is the only Double field in the file.
			toReturn.AddFieldPersistenceInfo("VatPercent", new FieldPersistenceInfo("Default", "Vw_Transactions", "VATPercent", false, 5, 0,0,15, false, "", null, typeof(System.Double) ));
			// Last of the 28 entries, so Variant ends up at index 27 of the positional array.
			toReturn.AddFieldPersistenceInfo("Variant", new FieldPersistenceInfo("Default", "Vw_Transactions", "Variant", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			return toReturn;
		}

		/// <summary> Creates a PersistenceInfoBucket for object of type 'VwTransactionsWithoutGivenFeedbackTypedView'.</summary>
		/// <returns>Fully populated PersistenceInfoBucket</returns>
		private static PersistenceInfoBucket CreateVwTransactionsWithoutGivenFeedbackTypedViewBucket()
		{
			// This bucket gets 17 entries. Their names, types and order match the first 17 entries
			// of the Ex view's bucket, so indexes 0 to 16 of both arrays describe the same field
			// names.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "ID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "ItemID", false, 202, 48,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("TransactionID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "TransactionID", false, 202, 48,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "ItemTitle", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "CreatedDate", false, 7, 0,0,0, false, "", null, typeof(System.DateTime) ));
			// The key "ApAppOrderId" is used as it stands for both the field and the column; the
			// lookup must spell it the same way, including case.
			toReturn.AddFieldPersistenceInfo("ApAppOrderId", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "ApAppOrderId", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("OrderNr", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "OrderNr", false, 202, 50,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("TotalCost", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "TotalCost", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "AmountPaid", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("AppPaid", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "AppPaid", false, 11, 2,0,0, false, "", null, typeof(System.Boolean) ));
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "EnvironmentID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "SiteID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "BuyerUserId", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "DbUserID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "FeedbackLeft", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "FeedbackReceived", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			// Last of the 17 entries, placed at index 16.
			toReturn.AddFieldPersistenceInfo("AppShipped", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedback", "AppShipped", false, 11, 2,0,0, false, "", null, typeof(System.Boolean) ));
			return toReturn;
		}

		/// <summary> Creates a PersistenceInfoBucket for object of type 'VwTransactionsWithoutGivenFeedbackExTypedView'.</summary>
		/// <returns>Fully populated PersistenceInfoBucket</returns>
		private static PersistenceInfoBucket CreateVwTransactionsWithoutGivenFeedbackExTypedViewBucket()
		{
			// The bucket starts with the same 17 fields, in the same order, as the non-Ex creator
			// above. It then appends eight Buyer-prefixed fields, for 25 entries in all.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "ID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "ItemID", false, 202, 48,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("TransactionID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "TransactionID", false, 202, 48,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "ItemTitle", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "CreatedDate", false, 7, 0,0,0, false, "", null, typeof(System.DateTime) ));
			toReturn.AddFieldPersistenceInfo("ApAppOrderId", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "ApAppOrderId", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("OrderNr", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "OrderNr", false, 202, 50,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("TotalCost", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "TotalCost", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "AmountPaid", false, 6, 0,0,19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("AppPaid", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "AppPaid", false, 11, 2,0,0, false, "", null, typeof(System.Boolean) ));
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "EnvironmentID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "SiteID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerUserId", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "DbUserID", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "FeedbackLeft", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "FeedbackReceived", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("AppShipped", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "AppShipped", false, 11, 2,0,0, false, "", null, typeof(System.Boolean) ));
			// From here on the entries exist only in the Ex view. They take indexes 17 to 24, so
			// the shared fields keep the same positions in both views.
			toReturn.AddFieldPersistenceInfo("BuyerAppFeedbackId", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerAppFeedbackId", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("BuyerFeedbackRole", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerFeedbackRole", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("BuyerCommentText", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerCommentText", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("BuyerCommentType", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerCommentType", false, 3, 0,0,10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("BuyerCommentingUserId", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerCommentingUserId", false, 202, 64,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("BuyerFollowup", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerFollowup", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("BuyerResponse", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerResponse", false, 202, 255,0,0, false, "", null, typeof(System.String) ));
			// Last entry, at index 24. Adding another Buyer field after it would not move any
			// existing index.
			toReturn.AddFieldPersistenceInfo("BuyerTimeOfComment", new FieldPersistenceInfo("Default", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerTimeOfComment", false, 7, 0,0,0, false, "", null, typeof(System.DateTime) ));
			return toReturn;
		}

		#endregion
		
		/// <summary> Bucket class which is used during construction of the persistence info buckets </summary>
		private class PersistenceInfoBucket
		{
			/// <summary>
			/// Name-keyed store behind GetFieldPersistenceInfo. Hashtable.Add throws
			/// ArgumentException on a repeated key, which is what makes every name within a bucket
			/// unique.
			/// </summary>
			private Hashtable _fieldPersistenceInfos;
			/// <summary>
			/// Position-keyed store behind GetAllFieldPersistenceInfoObjects. Its integer keys are
			/// 0, 1, 2 and so on in insertion order, so the SortedList's key order equals the order
			/// in which entries were added.
			/// </summary>
			private SortedList _fieldPersistenceInfosPerIndex;

			/// <summary> CTor</summary>
			public PersistenceInfoBucket()
			{
				// Both collections start empty together. A bucket that never receives an entry
				// yields null from every lookup and a zero-length array from
				// GetAllFieldPersistenceInfoObjects.
				_fieldPersistenceInfos = new Hashtable();
				_fieldPersistenceInfosPerIndex = new SortedList();
			}
			
			/// <summary> Adds the field persistence info specified</summary>
			/// <param name="fieldName">Name of the field.</param>
			/// <param name="persistenceInfo">The persistence info.</param>
			public void AddFieldPersistenceInfo(string fieldName, IFieldPersistenceInfo persistenceInfo)
			{
				// The name goes in first. If it repeats an existing key, or is null, this Add
				// throws before the positional list is touched, so the two collections keep the
				// same count.
				_fieldPersistenceInfos.Add(fieldName, persistenceInfo);
				// The current Count serves as the next position key: the first add stores key 0,
				// the second key 1, and so on. Since entries are never removed, the keys stay
				// gap-free, which GetByIndex in GetAllFieldPersistenceInfoObjects relies on.
				_fieldPersistenceInfosPerIndex.Add(_fieldPersistenceInfosPerIndex.Count, persistenceInfo);
			}
			
			/// <summary> Gets the field persistence info for the fieldname specified</summary>
			/// <param name="fieldName">Name of the field.</param>
			/// <returns>persistence info if present, or null otherwise</returns>
			public IFieldPersistenceInfo GetFieldPersistenceInfo(string fieldName)
			{
				// The default of null is what callers receive for any name that was never added,
				// including near-misses such as a different case or the column name instead of the
				// field name.
				IFieldPersistenceInfo toReturn = null;
				// Checking ContainsKey first keeps the cast below from running on a missing entry.
				// A null fieldName makes this Hashtable call throw ArgumentNullException rather
				// than return null.
				if(_fieldPersistenceInfos.ContainsKey(fieldName))
				{
					toReturn = (IFieldPersistenceInfo)_fieldPersistenceInfos[fieldName];
				}
				return toReturn;
			}

			/// <summary>Returns all field persistence infos in this bucket.</summary>
			/// <returns>array with all persistence infos for all fields in this bucket</returns>
			public IFieldPersistenceInfo[] GetAllFieldPersistenceInfoObjects()
			{
				// The length comes from the name-keyed table, but the loop below walks the
				// positional list. The two sizes agree because AddFieldPersistenceInfo only adds
				// to the second after the first succeeds. The array's runtime element type is
				// FieldPersistenceInfo, so every stored info must be that class for the assignment
				// below to succeed; every creator in this file passes one.
				IFieldPersistenceInfo[] toReturn = new FieldPersistenceInfo[_fieldPersistenceInfos.Count];
				for(int i = 0;i < _fieldPersistenceInfosPerIndex.Count;i++)
				{
					// GetByIndex returns values in sorted key order, and the keys are the
					// insertion positions 0 to Count-1. For the stock-items bucket, i = 0 gives ID
					// and i = 7 gives CurrencyCode.
					toReturn[i] = (IFieldPersistenceInfo)_fieldPersistenceInfosPerIndex.GetByIndex(i);
				}
				// A new array is built on each call, so writing into the returned array does not
				// change the bucket's own lists. The info objects in it are the same instances the
				// bucket stores.
				return toReturn;
			}
		}
	}
}
