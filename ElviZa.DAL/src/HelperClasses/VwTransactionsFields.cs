using ElviZa.DAL; 
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VwTransactionsEntity</summary>
	public class VwTransactionsFields
	{
		/// <summary>Creates a new VwTransactionsEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Every read of this property calls the provider again, so each access returns its own
			// field object. Setting an alias or expression on one instance does not change what
			// later reads of ID return.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.ID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.DbItemID field instance</summary>
		public static EntityField2 DbItemID
		{
			// The field is resolved by its VwTransactionsFieldIndex value. That index must match
			// the entry the model provider was built with, or the field gets another column's
			// metadata.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.DbItemID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.TransactionID field instance</summary>
		public static EntityField2 TransactionID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.TransactionID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.ItemID field instance</summary>
		public static EntityField2 ItemID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.ItemID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.ItemTitle field instance</summary>
		public static EntityField2 ItemTitle
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.ItemTitle); }
		}
		/// <summary>Creates a new VwTransactionsEntity.QuantityPurchased field instance</summary>
		public static EntityField2 QuantityPurchased
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.QuantityPurchased); }
		}
		/// <summary>Creates a new VwTransactionsEntity.UserID field instance</summary>
		public static EntityField2 UserID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.UserID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.AmountPaid field instance</summary>
		public static EntityField2 AmountPaid
		{
			// AmountPaid, AdjustAmount, TransactionPrice, Fee, ListingFee and CostPrice are
			// separate view columns. Any sum or difference of them has to be built in the query,
			// because this class only hands out the columns.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.AmountPaid); }
		}
		/// <summary>Creates a new VwTransactionsEntity.AdjustAmount field instance</summary>
		public static EntityField2 AdjustAmount
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.AdjustAmount); }
		}
		/// <summary>Creates a new VwTransactionsEntity.Currency field instance</summary>
		public static EntityField2 Currency
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.Currency); }
		}
		/// <summary>Creates a new VwTransactionsEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new VwTransactionsEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID
		{
			// DbUserID and EnvironmentID are ordinary view columns here. A query that should cover
			// only one user or one environment has to add a filter on them itself.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.DbUserID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.EnvironmentID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.SiteID field instance</summary>
		public static EntityField2 SiteID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.SiteID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.TransactionPrice field instance</summary>
		public static EntityField2 TransactionPrice
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.TransactionPrice); }
		}
		/// <summary>Creates a new VwTransactionsEntity.OrderDbID field instance</summary>
		public static EntityField2 OrderDbID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.OrderDbID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.Email field instance</summary>
		public static EntityField2 Email
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.Email); }
		}
		/// <summary>Creates a new VwTransactionsEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.Name); }
		}
		/// <summary>Creates a new VwTransactionsEntity.Fee field instance</summary>
		public static EntityField2 Fee
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.Fee); }
		}
		/// <summary>Creates a new VwTransactionsEntity.ListingFee field instance</summary>
		public static EntityField2 ListingFee
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.ListingFee); }
		}
		/// <summary>Creates a new VwTransactionsEntity.CostPrice field instance</summary>
		public static EntityField2 CostPrice
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.CostPrice); }
		}
		/// <summary>Creates a new VwTransactionsEntity.FeedbackLeft field instance</summary>
		public static EntityField2 FeedbackLeft
		{
			// FeedbackLeft and FeedbackReceived are separate columns. Filtering on one says
			// nothing about the other.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.FeedbackLeft); }
		}
		/// <summary>Creates a new VwTransactionsEntity.FeedbackReceived field instance</summary>
		public static EntityField2 FeedbackReceived
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.FeedbackReceived); }
		}
		/// <summary>Creates a new VwTransactionsEntity.SourceType field instance</summary>
		public static EntityField2 SourceType
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.SourceType); }
		}
		/// <summary>Creates a new VwTransactionsEntity.Archived field instance</summary>
		public static EntityField2 Archived
		{
			// Archived is exposed like any other column. This class never adds it as a filter, so
			// queries see archived rows unless they filter on it.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.Archived); }
		}
		/// <summary>Creates a new VwTransactionsEntity.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.StockItemDBID); }
		}
		/// <summary>Creates a new VwTransactionsEntity.VatPercent field instance</summary>
		public static EntityField2 VatPercent
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.VatPercent); }
		}
		/// <summary>Creates a new VwTransactionsEntity.Variant field instance</summary>
		public static EntityField2 Variant
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.Variant); }
		}
		/// <summary>Creates a new VwTransactionsEntity.Sku field instance</summary>
		public static EntityField2 Sku
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.Sku); }
		}

		/// <summary>Creates a new VwTransactionsEntity.OrderPos field instance</summary>
		public static EntityField2 OrderPos
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsFieldIndex.OrderPos); }
		}

	}
}
