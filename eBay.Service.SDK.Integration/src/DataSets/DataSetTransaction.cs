/*
 * Holds transaction data in memory as a DataSet with one table, transactions, whose columns are
 * created in the table's constructor. The DataSet builds the table and returns it from a typed
 * property. The table passes its base class a factory for transactionsRow objects, and each row
 * property reads or writes one column by name. Getters cast the stored value straight to the
 * column's type, so IsXNull must be checked before reading a cell that may be DBNull; SetXNull
 * clears a cell. Only ID fills itself, counting down from -1 for rows created here until a
 * database key is assigned.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the transactions table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetTransaction : DataSet
	{
		/// <summary>
		/// Creating the table here means the transactions property finds it unless the entry in
		/// Tables is later removed or replaced.
		/// </summary>
		public DataSetTransaction()
		{
			// DataSetName is the root element name when the DataSet is written or read as XML.
			DataSetName = "DataSetTransaction";
			Tables.Add(new transactionsDataTable());
		}

		/// <summary>
		/// Each call looks the table up by name. A missing table gives null, and a table of another
		/// type under this name makes the cast throw InvalidCastException.
		/// </summary>
		public transactionsDataTable transactions { get { return (transactionsDataTable)Tables["transactions"]; } }

		public class transactionsDataTable : TypedDataTable
		{
			/// <summary>
			/// The lambda lets TypedDataTable wrap a DataRowBuilder in a transactionsRow. Every row
			/// property names its column by the same string used below, and its cast matches the
			/// type given here, so the two must change together.
			/// </summary>
			public transactionsDataTable() : base("transactions", typeof(transactionsRow), b => new transactionsRow(b))
			{
				// Amounts and their Converted counterparts are separate decimal columns. The table
				// does not derive one from the other or apply CurrencyCode, so the code filling
				// the row sets each value.
				Columns.Add("AdjustAmount", typeof(decimal));
				Columns.Add("AmountPaid", typeof(decimal));
				Columns.Add("BuyerDBID", typeof(int));
				Columns.Add("BuyerID", typeof(string));
				Columns.Add("ConvertedAdjustAmount", typeof(decimal));
				Columns.Add("ConvertedAmountPaid", typeof(decimal));
				Columns.Add("ConvertedTransactionPrice", typeof(decimal));
				// CreatedDate and ST_LastTimeModified are DateTime columns, so assigned values are
				// kept as DateTime rather than text.
				Columns.Add("CreatedDate", typeof(DateTime));
				Columns.Add("CurrencyCode", typeof(string));
				// DbItemID, DbUserID, BuyerDBID and ShippingDetailsDBID are plain ints. This
				// DataSet has no DataRelation or constraint, so nothing checks that they point at
				// existing rows anywhere.
				Columns.Add("DbItemID", typeof(int));
				Columns.Add("DbUserID", typeof(int));
				Columns.Add("DepositType", typeof(string));
				Columns.Add("EnvironmentID", typeof(int));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// Worked through: rows created before a save get ID -1, then -2, then -3. Writing
				// the database key through the ID setter replaces the placeholder. ID is not a
				// primary key or unique here, so the table does not reject duplicates.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("ItemID", typeof(string));
				Columns.Add("QuantityPurchased", typeof(int));
				Columns.Add("ShippingDetailsDBID", typeof(int));
				Columns.Add("SiteID", typeof(int));
				// The ST_ columns store status text and a modification time as given. The table
				// does not check the text against any set of allowed values.
				Columns.Add("ST_BuyerPaymentMethod", typeof(string));
				Columns.Add("ST_CheckoutStatus", typeof(string));
				Columns.Add("ST_CompleteStatus", typeof(string));
				Columns.Add("ST_eBayPaymentStatus", typeof(string));
				Columns.Add("ST_LastTimeModified", typeof(DateTime));
				Columns.Add("TransactionID", typeof(string));
				Columns.Add("TransactionPrice", typeof(decimal));
				// VATPercent is int, so a fractional rate such as 7.5 cannot be stored. The caller
				// must turn it into an int before calling the setter.
				Columns.Add("VATPercent", typeof(int));
			}

			/// <summary>
			/// Rows.Add throws ArgumentException when the row already belongs to this table or
			/// another one. Pass a row made from this table and not yet added.
			/// </summary>
			public void AddtransactionsRow(transactionsRow row) { Rows.Add(row); }
		}

		public class transactionsRow : DataRow
		{
			/// <summary>
			/// Internal, so only code in this assembly can call this constructor directly.
			/// </summary>
			internal transactionsRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// The getter unboxes to decimal, matching the column type. A DBNull cell makes the
			/// cast throw InvalidCastException, so test IsAdjustAmountNull first.
			/// </summary>
			public decimal AdjustAmount { get { return (decimal)this["AdjustAmount"]; } set { this["AdjustAmount"] = value; } }
			public bool IsAdjustAmountNull() { return IsNull("AdjustAmount"); }
			public void SetAdjustAmountNull() { this["AdjustAmount"] = DBNull.Value; }
			public decimal AmountPaid { get { return (decimal)this["AmountPaid"]; } set { this["AmountPaid"] = value; } }
			public bool IsAmountPaidNull() { return IsNull("AmountPaid"); }
			public void SetAmountPaidNull() { this["AmountPaid"] = DBNull.Value; }
			public int BuyerDBID { get { return (int)this["BuyerDBID"]; } set { this["BuyerDBID"] = value; } }
			public bool IsBuyerDBIDNull() { return IsNull("BuyerDBID"); }
			public void SetBuyerDBIDNull() { this["BuyerDBID"] = DBNull.Value; }
			/// <summary>
			/// String getters throw on DBNull as well, because (string)DBNull.Value is an invalid
			/// cast, not null.
			/// </summary>
			public string BuyerID { get { return (string)this["BuyerID"]; } set { this["BuyerID"] = value; } }
			public bool IsBuyerIDNull() { return IsNull("BuyerID"); }
			public void SetBuyerIDNull() { this["BuyerID"] = DBNull.Value; }
			public decimal ConvertedAdjustAmount { get { return (decimal)this["ConvertedAdjustAmount"]; } set { this["ConvertedAdjustAmount"] = value; } }
			public bool IsConvertedAdjustAmountNull() { return IsNull("ConvertedAdjustAmount"); }
			public void SetConvertedAdjustAmountNull() { this["ConvertedAdjustAmount"] = DBNull.Value; }
			public decimal ConvertedAmountPaid { get { return (decimal)this["ConvertedAmountPaid"]; } set { this["ConvertedAmountPaid"] = value; } }
			public bool IsConvertedAmountPaidNull() { return IsNull("ConvertedAmountPaid"); }
			public void SetConvertedAmountPaidNull() { this["ConvertedAmountPaid"] = DBNull.Value; }
			public decimal ConvertedTransactionPrice { get { return (decimal)this["ConvertedTransactionPrice"]; } set { this["ConvertedTransactionPrice"] = value; } }
			public bool IsConvertedTransactionPriceNull() { return IsNull("ConvertedTransactionPrice"); }
			public void SetConvertedTransactionPriceNull() { this["ConvertedTransactionPrice"] = DBNull.Value; }
			/// <summary>
			/// Unboxes to DateTime. An unset CreatedDate is DBNull, so reading it without
			/// IsCreatedDateNull throws.
			/// </summary>
			public DateTime CreatedDate { get { return (DateTime)this["CreatedDate"]; } set { this["CreatedDate"] = value; } }
			public bool IsCreatedDateNull() { return IsNull("CreatedDate"); }
			public void SetCreatedDateNull() { this["CreatedDate"] = DBNull.Value; }
			public string CurrencyCode { get { return (string)this["CurrencyCode"]; } set { this["CurrencyCode"] = value; } }
			public bool IsCurrencyCodeNull() { return IsNull("CurrencyCode"); }
			public void SetCurrencyCodeNull() { this["CurrencyCode"] = DBNull.Value; }
			public int DbItemID { get { return (int)this["DbItemID"]; } set { this["DbItemID"] = value; } }
			public bool IsDbItemIDNull() { return IsNull("DbItemID"); }
			public void SetDbItemIDNull() { this["DbItemID"] = DBNull.Value; }
			public int DbUserID { get { return (int)this["DbUserID"]; } set { this["DbUserID"] = value; } }
			public bool IsDbUserIDNull() { return IsNull("DbUserID"); }
			public void SetDbUserIDNull() { this["DbUserID"] = DBNull.Value; }
			public string DepositType { get { return (string)this["DepositType"]; } set { this["DepositType"] = value; } }
			public bool IsDepositTypeNull() { return IsNull("DepositType"); }
			public void SetDepositTypeNull() { this["DepositType"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			/// <summary>
			/// A new row's ID reads as its negative placeholder, such as -1. Assigning the key from
			/// the database replaces it, and after SetIDNull the getter throws until a value is set
			/// again.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public string ItemID { get { return (string)this["ItemID"]; } set { this["ItemID"] = value; } }
			public bool IsItemIDNull() { return IsNull("ItemID"); }
			public void SetItemIDNull() { this["ItemID"] = DBNull.Value; }
			public int QuantityPurchased { get { return (int)this["QuantityPurchased"]; } set { this["QuantityPurchased"] = value; } }
			public bool IsQuantityPurchasedNull() { return IsNull("QuantityPurchased"); }
			public void SetQuantityPurchasedNull() { this["QuantityPurchased"] = DBNull.Value; }
			/// <summary>
			/// Holds only the int written into it. Nothing in this DataSet resolves it to a
			/// shippingdetails row.
			/// </summary>
			public int ShippingDetailsDBID { get { return (int)this["ShippingDetailsDBID"]; } set { this["ShippingDetailsDBID"] = value; } }
			public bool IsShippingDetailsDBIDNull() { return IsNull("ShippingDetailsDBID"); }
			public void SetShippingDetailsDBIDNull() { this["ShippingDetailsDBID"] = DBNull.Value; }
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
			public string ST_BuyerPaymentMethod { get { return (string)this["ST_BuyerPaymentMethod"]; } set { this["ST_BuyerPaymentMethod"] = value; } }
			public bool IsST_BuyerPaymentMethodNull() { return IsNull("ST_BuyerPaymentMethod"); }
			public void SetST_BuyerPaymentMethodNull() { this["ST_BuyerPaymentMethod"] = DBNull.Value; }
			public string ST_CheckoutStatus { get { return (string)this["ST_CheckoutStatus"]; } set { this["ST_CheckoutStatus"] = value; } }
			public bool IsST_CheckoutStatusNull() { return IsNull("ST_CheckoutStatus"); }
			public void SetST_CheckoutStatusNull() { this["ST_CheckoutStatus"] = DBNull.Value; }
			public string ST_CompleteStatus { get { return (string)this["ST_CompleteStatus"]; } set { this["ST_CompleteStatus"] = value; } }
			public bool IsST_CompleteStatusNull() { return IsNull("ST_CompleteStatus"); }
			public void SetST_CompleteStatusNull() { this["ST_CompleteStatus"] = DBNull.Value; }
			public string ST_eBayPaymentStatus { get { return (string)this["ST_eBayPaymentStatus"]; } set { this["ST_eBayPaymentStatus"] = value; } }
			public bool IsST_eBayPaymentStatusNull() { return IsNull("ST_eBayPaymentStatus"); }
			public void SetST_eBayPaymentStatusNull() { this["ST_eBayPaymentStatus"] = DBNull.Value; }
			/// <summary>
			/// Reads the DateTime exactly as stored. Nothing here compares it with CreatedDate or
			/// updates it when other columns change.
			/// </summary>
			public DateTime ST_LastTimeModified { get { return (DateTime)this["ST_LastTimeModified"]; } set { this["ST_LastTimeModified"] = value; } }
			public bool IsST_LastTimeModifiedNull() { return IsNull("ST_LastTimeModified"); }
			public void SetST_LastTimeModifiedNull() { this["ST_LastTimeModified"] = DBNull.Value; }
			public string TransactionID { get { return (string)this["TransactionID"]; } set { this["TransactionID"] = value; } }
			public bool IsTransactionIDNull() { return IsNull("TransactionID"); }
			public void SetTransactionIDNull() { this["TransactionID"] = DBNull.Value; }
			public decimal TransactionPrice { get { return (decimal)this["TransactionPrice"]; } set { this["TransactionPrice"] = value; } }
			public bool IsTransactionPriceNull() { return IsNull("TransactionPrice"); }
			public void SetTransactionPriceNull() { this["TransactionPrice"] = DBNull.Value; }
			/// <summary>
			/// The setter accepts only int, so a rate is truncated or rounded by the caller before
			/// it gets here. The getter casts back to int and throws on DBNull.
			/// </summary>
			public int VATPercent { get { return (int)this["VATPercent"]; } set { this["VATPercent"] = value; } }
			public bool IsVATPercentNull() { return IsNull("VATPercent"); }
			public void SetVATPercentNull() { this["VATPercent"] = DBNull.Value; }
		}
	}
}
