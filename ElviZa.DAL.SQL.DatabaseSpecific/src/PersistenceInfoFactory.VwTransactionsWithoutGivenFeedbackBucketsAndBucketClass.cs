using System;
using System.Collections;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.SQL.FactoryClasses;
using ElviZa.DAL.SQL.EntityClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>
	/// Factory class which produces PersistenceInfo compatible objects for different Entity types in the solution.
	/// <br/><br/>
	/// This class is read-only and thread-safe.
	/// </summary>
	internal partial class PersistenceInfoFactory
	{ 
		#region class TypedView methods
		/// <summary>Creates a new PersistenceInfoBucket instance for TypedView 'VwTransactionsWithoutGivenFeedback'</summary>
		/// <returns>Ready to use PersistenceInfoBucket</returns>
		static private PersistenceInfoBucket CreateVwTransactionsWithoutGivenFeedbackTypedViewBucket()
		{
			// Every field of this bucket is mapped on the view Vw_TransactionsWithoutGivenFeedback
			// in schema dbo of catalog auctionstudio. Each entry gives the SQL type, a length (set
			// only for NVarChar, e.g. 48 for ItemID), a scale and a precision. For example, Money
			// is scale 4 and precision 19, and DateTime is scale 3 and precision 23.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();

			// field definition for field "ID" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "ItemID" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "ItemID", false, (int)SqlDbType.NVarChar, 48, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "TransactionID" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("TransactionID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "TransactionID", false, (int)SqlDbType.NVarChar, 48, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "ItemTitle" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "ItemTitle", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "CreatedDate" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "CreatedDate", false, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));

			// field definition for field "ApAppOrderId" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("ApAppOrderId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "ApAppOrderId", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "OrderNr" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("OrderNr", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "OrderNr", false, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "TotalCost" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("TotalCost", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "TotalCost", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));

			// field definition for field "AmountPaid" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "AmountPaid", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));

			// field definition for field "AppPaid" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("AppPaid", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "AppPaid", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));

			// field definition for field "EnvironmentID" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "EnvironmentID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "SiteID" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "SiteID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "BuyerUserId" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "BuyerUserId", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "DbUserID" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "DbUserID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "FeedbackLeft" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "FeedbackLeft", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "FeedbackReceived" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "FeedbackReceived", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "AppShipped" of TypedView VwTransactionsWithoutGivenFeedback
			toReturn.AddFieldPersistenceInfo("AppShipped", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedback", "AppShipped", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));

			// The fields are added in column order, and GetAllFieldPersistenceInfoObjects returns
			// them in that same order. Inserting a field in the middle therefore shifts the index
			// of every field after it.
			return toReturn;
		}
		
		/// <summary>Creates a new PersistenceInfoBucket instance for TypedView 'VwTransactionsWithoutGivenFeedbackEx'</summary>
		/// <returns>Ready to use PersistenceInfoBucket</returns>
		static private PersistenceInfoBucket CreateVwTransactionsWithoutGivenFeedbackExTypedViewBucket()
		{
			// This bucket repeats the first view's columns against
			// Vw_TransactionsWithoutGivenFeedbackEx and adds BuyerAppFeedbackId and the Buyer
			// comment columns. AppShipped and FeedbackReceived come in the opposite order from the
			// first bucket, so positions do not line up between the two views.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();

			// field definition for field "ID" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "ItemID" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "ItemID", false, (int)SqlDbType.NVarChar, 48, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "TransactionID" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("TransactionID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "TransactionID", false, (int)SqlDbType.NVarChar, 48, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "ItemTitle" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "ItemTitle", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "CreatedDate" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "CreatedDate", false, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));

			// field definition for field "ApAppOrderId" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("ApAppOrderId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "ApAppOrderId", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "OrderNr" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("OrderNr", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "OrderNr", false, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "TotalCost" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("TotalCost", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "TotalCost", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));

			// field definition for field "AmountPaid" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "AmountPaid", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));

			// field definition for field "AppPaid" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("AppPaid", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "AppPaid", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));

			// field definition for field "EnvironmentID" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "EnvironmentID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "SiteID" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "SiteID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "BuyerUserId" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerUserId", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "DbUserID" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "DbUserID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "BuyerAppFeedbackId" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("BuyerAppFeedbackId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerAppFeedbackId", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "FeedbackLeft" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "FeedbackLeft", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "AppShipped" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("AppShipped", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "AppShipped", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));

			// field definition for field "FeedbackReceived" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "FeedbackReceived", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "BuyerFeedbackRole" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("BuyerFeedbackRole", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerFeedbackRole", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "BuyerCommentText" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("BuyerCommentText", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerCommentText", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "BuyerCommentType" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("BuyerCommentType", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerCommentType", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));

			// field definition for field "BuyerCommentingUserId" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("BuyerCommentingUserId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerCommentingUserId", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "BuyerFollowup" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("BuyerFollowup", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerFollowup", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "BuyerResponse" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("BuyerResponse", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerResponse", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));

			// field definition for field "BuyerTimeOfComment" of TypedView VwTransactionsWithoutGivenFeedbackEx
			toReturn.AddFieldPersistenceInfo("BuyerTimeOfComment", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_TransactionsWithoutGivenFeedbackEx", "BuyerTimeOfComment", false, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));

			// The returned bucket holds 26 fields here and 17 in the first bucket. Field names
			// must be unique within a bucket, because Hashtable.Add throws on a duplicate key.
			return toReturn;
		}
		#endregion


		#region Private Class definition
		/// <summary>Bucket class which is used by the public factory methods to create (new) instances of PersistenceInfo objects.<br/>
		/// Within the singleton Factory class, there's one bucket object per type of persistence info object. These objects
		/// are quickly copied and returned to the caller. The copy is required because the .NET databinding system requires
		/// individual references to sortExpression and other info. 
		/// </summary>
		private class PersistenceInfoBucket
		{
			/// <summary>CTor</summary>
			public PersistenceInfoBucket()
			{
				// There are two tables because lookup by name and ordered enumeration are both
				// needed. A Hashtable keeps no insertion order, so the second table records each
				// info under its insertion position.
				_fieldPersistenceInfos = new Hashtable();
				_fieldPersistenceInfosPerIndex = new Hashtable();
			}


			/// <summary>Adds the passed in fieldPersistenceInfo object using the passed in fieldName as the key.</summary>
			/// <param name="fieldName">Name of the field object to add.</param>
			/// <param name="persistenceInfo">The field persistence info.</param>
			public void AddFieldPersistenceInfo(string fieldName, IFieldPersistenceInfo persistenceInfo)
			{
				// Hashtable.Add throws ArgumentException on a duplicate name. Because it throws
				// before the index table is touched, both tables keep the same count.
				_fieldPersistenceInfos.Add(fieldName, persistenceInfo);
				// The key is the current count, so indexes run 0, 1, 2 … without gaps. For
				// example, the third field added gets key 2.
				_fieldPersistenceInfosPerIndex.Add(_fieldPersistenceInfosPerIndex.Count, persistenceInfo);
			}


			/// <summary>Gets the fieldpersistenceinfo object for the field with the name specified.</summary>
			/// <param name="fieldName">Name of the field.</param>
			/// <returns>IFieldPersistenceInfo object if found, otherwise an empty reference.</returns>
			public IFieldPersistenceInfo GetFieldPersistenceInfo(string fieldName)
			{
				IFieldPersistenceInfo toReturn=null;
				// A missing name yields null rather than an exception, so callers must check the
				// result.
				if(_fieldPersistenceInfos.ContainsKey(fieldName))
				{
					toReturn = (IFieldPersistenceInfo)_fieldPersistenceInfos[fieldName];
				}
				return toReturn;
			}


			/// <summary>Gets all field persistenceinfo objects contained in this bucket.</summary>
			/// <returns>Array with all field persistence info object for this 'type'.</returns>
			public IFieldPersistenceInfo[] GetAllFieldPersistenceInfoObjects()
			{
				// The array is sized from the name table, and the loop runs over the index table.
				// This only works because AddFieldPersistenceInfo keeps both tables the same size.
				// The element type is FieldPersistenceInfo, so storing any other
				// IFieldPersistenceInfo implementation would throw ArrayTypeMismatchException.
				IFieldPersistenceInfo[] toReturn = new FieldPersistenceInfo[_fieldPersistenceInfos.Count];
				for(int i = 0; i < _fieldPersistenceInfosPerIndex.Count; i++)
				{
					// This relies on keys 0..Count-1 all being present, which the insertion-count
					// keys guarantee.
					toReturn[i] = (IFieldPersistenceInfo)_fieldPersistenceInfosPerIndex[i];
				}
				return toReturn;
			}


			private Hashtable _fieldPersistenceInfos;
			private Hashtable _fieldPersistenceInfosPerIndex;
		}
		#endregion
	}
}
