/*
 * Holds finance offer rows in memory as a DataSet with one financeoffers table and a typed row
 * class over it. The constructor builds and registers the table, the financeoffers property
 * fetches it by name, and each row property casts the DataRow indexer value for one column to that
 * column's type. Money sits in a decimal column and the rate in a double column, so each getter's
 * cast must match the type given to Columns.Add, or reads throw InvalidCastException.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the financeoffers table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetFinanceOffer : DataSet
	{
		public DataSetFinanceOffer()
		{
			DataSetName = "DataSetFinanceOffer";
			Tables.Add(new financeoffersDataTable());
		}

		public financeoffersDataTable financeoffers { get { return (financeoffersDataTable)Tables["financeoffers"]; } }

		public class financeoffersDataTable : TypedDataTable
		{
			/// <summary>
			/// The table name given to the base is the key the financeoffers property uses, so
			/// renaming one without the other leaves that property returning null.
			/// </summary>
			public financeoffersDataTable() : base("financeoffers", typeof(financeoffersRow), b => new financeoffersRow(b))
			{
				Columns.Add("BuyerTerms", typeof(string));
				Columns.Add("EnvironmentID", typeof(int));
				Columns.Add("FinanceOfferID", typeof(string));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// Example: rows created in the order A then B give A the ID -1 and B the ID -2.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("LastModifiedDate", typeof(DateTime));
				// MinimumAmount is decimal, so an amount such as 10.05 is stored exactly;
				// RateFactor below is double and holds the nearest binary value instead.
				Columns.Add("MinimumAmount", typeof(decimal));
				Columns.Add("Priority", typeof(int));
				Columns.Add("RateFactor", typeof(double));
				Columns.Add("SellerTerms", typeof(string));
				Columns.Add("SiteID", typeof(int));
				Columns.Add("StartDate", typeof(DateTime));
			}

			/// <summary>
			/// Rows.Add throws ArgumentException if the row is already in a table, so pass a row
			/// made by this table's NewRow and add it once.
			/// </summary>
			public void AddfinanceoffersRow(financeoffersRow row) { Rows.Add(row); }
		}

		public class financeoffersRow : DataRow
		{
			internal financeoffersRow(DataRowBuilder builder) : base(builder) { }
			public string BuyerTerms { get { return (string)this["BuyerTerms"]; } set { this["BuyerTerms"] = value; } }
			public bool IsBuyerTermsNull() { return IsNull("BuyerTerms"); }
			public void SetBuyerTermsNull() { this["BuyerTerms"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			public string FinanceOfferID { get { return (string)this["FinanceOfferID"]; } set { this["FinanceOfferID"] = value; } }
			public bool IsFinanceOfferIDNull() { return IsNull("FinanceOfferID"); }
			public void SetFinanceOfferIDNull() { this["FinanceOfferID"] = DBNull.Value; }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			/// <summary>
			/// Both date columns unbox to DateTime, so a row whose LastModifiedDate or StartDate is
			/// DBNull throws here; call IsLastModifiedDateNull or IsStartDateNull first.
			/// </summary>
			public DateTime LastModifiedDate { get { return (DateTime)this["LastModifiedDate"]; } set { this["LastModifiedDate"] = value; } }
			public bool IsLastModifiedDateNull() { return IsNull("LastModifiedDate"); }
			public void SetLastModifiedDateNull() { this["LastModifiedDate"] = DBNull.Value; }
			public decimal MinimumAmount { get { return (decimal)this["MinimumAmount"]; } set { this["MinimumAmount"] = value; } }
			public bool IsMinimumAmountNull() { return IsNull("MinimumAmount"); }
			public void SetMinimumAmountNull() { this["MinimumAmount"] = DBNull.Value; }
			public int Priority { get { return (int)this["Priority"]; } set { this["Priority"] = value; } }
			public bool IsPriorityNull() { return IsNull("Priority"); }
			public void SetPriorityNull() { this["Priority"] = DBNull.Value; }
			/// <summary>
			/// Returns double because the column was added with typeof(double); changing that type
			/// without changing this cast makes every read throw InvalidCastException.
			/// </summary>
			public double RateFactor { get { return (double)this["RateFactor"]; } set { this["RateFactor"] = value; } }
			public bool IsRateFactorNull() { return IsNull("RateFactor"); }
			public void SetRateFactorNull() { this["RateFactor"] = DBNull.Value; }
			public string SellerTerms { get { return (string)this["SellerTerms"]; } set { this["SellerTerms"] = value; } }
			public bool IsSellerTermsNull() { return IsNull("SellerTerms"); }
			public void SetSellerTermsNull() { this["SellerTerms"] = DBNull.Value; }
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
			public DateTime StartDate { get { return (DateTime)this["StartDate"]; } set { this["StartDate"] = value; } }
			public bool IsStartDateNull() { return IsNull("StartDate"); }
			public void SetStartDateNull() { this["StartDate"] = DBNull.Value; }
		}
	}
}
