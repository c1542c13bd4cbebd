/*
 * Holds category finance offer rows in memory as a DataSet with one table of five columns and a
 * typed row class over it. The constructor builds the table and registers it, the
 * categoryfinanceoffers property fetches it back by name, and each row property reads or writes
 * one column through the DataRow indexer. Getters unbox straight to the column type, so reading a
 * column that holds DBNull throws InvalidCastException; test the matching Is...Null method first.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the categoryfinanceoffers table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetCategoryFinanceOffer : DataSet
	{
		public DataSetCategoryFinanceOffer()
		{
			DataSetName = "DataSetCategoryFinanceOffer";
			Tables.Add(new categoryfinanceoffersDataTable());
		}

		public categoryfinanceoffersDataTable categoryfinanceoffers { get { return (categoryfinanceoffersDataTable)Tables["categoryfinanceoffers"]; } }

		public class categoryfinanceoffersDataTable : TypedDataTable
		{
			/// <summary>
			/// The table name given to the base must match the string the categoryfinanceoffers
			/// property looks up; if the two differ, that property finds no table and returns null.
			/// </summary>
			public categoryfinanceoffersDataTable() : base("categoryfinanceoffers", typeof(categoryfinanceoffersRow), b => new categoryfinanceoffersRow(b))
			{
				Columns.Add("CategoryID", typeof(string));
				Columns.Add("EnvironmentID", typeof(int));
				Columns.Add("FinanceOfferIDs", typeof(string));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// For example, three rows created before any save get IDs -1, -2 and -3, so they
				// stay apart from non-negative keys already in the table.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("SiteID", typeof(int));
			}

			public void AddcategoryfinanceoffersRow(categoryfinanceoffersRow row) { Rows.Add(row); }
		}

		public class categoryfinanceoffersRow : DataRow
		{
			internal categoryfinanceoffersRow(DataRowBuilder builder) : base(builder) { }
			public string CategoryID { get { return (string)this["CategoryID"]; } set { this["CategoryID"] = value; } }
			public bool IsCategoryIDNull() { return IsNull("CategoryID"); }
			public void SetCategoryIDNull() { this["CategoryID"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			public string FinanceOfferIDs { get { return (string)this["FinanceOfferIDs"]; } set { this["FinanceOfferIDs"] = value; } }
			public bool IsFinanceOfferIDsNull() { return IsNull("FinanceOfferIDs"); }
			public void SetFinanceOfferIDsNull() { this["FinanceOfferIDs"] = DBNull.Value; }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
		}
	}
}
