/*
 * Keeps item selling-status data in memory as a DataSet holding one table, sellingstatus, whose
 * sixteen columns are all created in that table's constructor. The outer DataSet builds the table
 * and returns it from a typed property. The table passes its base class a factory that builds
 * sellingstatusRow objects, and each row property reads or writes one column by name. Getters cast
 * the stored value straight to the column's type, so IsXNull must be checked before reading a cell
 * that may be DBNull; SetXNull clears a cell. Only the ID column fills itself, with negative
 * numbers, until a database key is written in.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the sellingstatus table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetSellingStatus : DataSet
	{
		/// <summary>
		/// Building the table here means every instance already holds it, so the sellingstatus
		/// property returns it unless code later removes or replaces the entry in Tables.
		/// </summary>
		public DataSetSellingStatus()
		{
			// DataSetName is the root element name used when the DataSet is written or read as
			// XML.
			DataSetName = "DataSetSellingStatus";
			Tables.Add(new sellingstatusDataTable());
		}

		/// <summary>
		/// Looks the table up by name on each call. If the table was removed, the lookup gives
		/// null. If a different DataTable type was stored under the same name, the cast throws
		/// InvalidCastException.
		/// </summary>
		public sellingstatusDataTable sellingstatus { get { return (sellingstatusDataTable)Tables["sellingstatus"]; } }

		public class sellingstatusDataTable : TypedDataTable
		{
			/// <summary>
			/// The lambda is the factory handed to TypedDataTable for wrapping a DataRowBuilder in
			/// a sellingstatusRow. Each row accessor addresses its column by the exact name added
			/// below, so renaming a column means renaming the string in the accessor too.
			/// </summary>
			public sellingstatusDataTable() : base("sellingstatus", typeof(sellingstatusRow), b => new sellingstatusRow(b))
			{
				Columns.Add("BidCount", typeof(int));
				Columns.Add("BidIncrement", typeof(decimal));
				Columns.Add("ConvertedCurrentPrice", typeof(decimal));
				Columns.Add("CurrentPrice", typeof(decimal));
				Columns.Add("EnvironmentID", typeof(int));
				Columns.Add("HighBidderDBID", typeof(int));
				Columns.Add("HighBidderUserID", typeof(string));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// Worked through: three rows created before any save get ID -1, -2 and -3, and
				// writing the database key through the ID setter replaces the negative value. ID
				// is not made a primary key or unique here, so the table itself does not reject a
				// repeated ID.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("ItemDBID", typeof(int));
				Columns.Add("ItemID", typeof(string));
				Columns.Add("LeadCount", typeof(int));
				Columns.Add("MinimumToBid", typeof(decimal));
				Columns.Add("QuantitySold", typeof(int));
				Columns.Add("ReserveMet", typeof(int));
				Columns.Add("SecondChanceEligible", typeof(int));
				Columns.Add("SiteID", typeof(int));
			}

			/// <summary>
			/// Rows.Add throws ArgumentException if the row already belongs to this table or
			/// another one. Pass a row created from this table and not yet added.
			/// </summary>
			public void AddsellingstatusRow(sellingstatusRow row) { Rows.Add(row); }
		}

		public class sellingstatusRow : DataRow
		{
			/// <summary>
			/// Internal, so only code in this assembly can call this constructor directly.
			/// </summary>
			internal sellingstatusRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// Every getter unboxes with a cast that must match the column type set in the
			/// constructor, int here. A DBNull cell throws InvalidCastException, so call
			/// IsBidCountNull first.
			/// </summary>
			public int BidCount { get { return (int)this["BidCount"]; } set { this["BidCount"] = value; } }
			public bool IsBidCountNull() { return IsNull("BidCount"); }
			public void SetBidCountNull() { this["BidCount"] = DBNull.Value; }
			public decimal BidIncrement { get { return (decimal)this["BidIncrement"]; } set { this["BidIncrement"] = value; } }
			public bool IsBidIncrementNull() { return IsNull("BidIncrement"); }
			public void SetBidIncrementNull() { this["BidIncrement"] = DBNull.Value; }
			public decimal ConvertedCurrentPrice { get { return (decimal)this["ConvertedCurrentPrice"]; } set { this["ConvertedCurrentPrice"] = value; } }
			public bool IsConvertedCurrentPriceNull() { return IsNull("ConvertedCurrentPrice"); }
			public void SetConvertedCurrentPriceNull() { this["ConvertedCurrentPrice"] = DBNull.Value; }
			public decimal CurrentPrice { get { return (decimal)this["CurrentPrice"]; } set { this["CurrentPrice"] = value; } }
			public bool IsCurrentPriceNull() { return IsNull("CurrentPrice"); }
			public void SetCurrentPriceNull() { this["CurrentPrice"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			public int HighBidderDBID { get { return (int)this["HighBidderDBID"]; } set { this["HighBidderDBID"] = value; } }
			public bool IsHighBidderDBIDNull() { return IsNull("HighBidderDBID"); }
			public void SetHighBidderDBIDNull() { this["HighBidderDBID"] = DBNull.Value; }
			public string HighBidderUserID { get { return (string)this["HighBidderUserID"]; } set { this["HighBidderUserID"] = value; } }
			public bool IsHighBidderUserIDNull() { return IsNull("HighBidderUserID"); }
			public void SetHighBidderUserIDNull() { this["HighBidderUserID"] = DBNull.Value; }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public int ItemDBID { get { return (int)this["ItemDBID"]; } set { this["ItemDBID"] = value; } }
			public bool IsItemDBIDNull() { return IsNull("ItemDBID"); }
			public void SetItemDBIDNull() { this["ItemDBID"] = DBNull.Value; }
			public string ItemID { get { return (string)this["ItemID"]; } set { this["ItemID"] = value; } }
			public bool IsItemIDNull() { return IsNull("ItemID"); }
			public void SetItemIDNull() { this["ItemID"] = DBNull.Value; }
			public int LeadCount { get { return (int)this["LeadCount"]; } set { this["LeadCount"] = value; } }
			public bool IsLeadCountNull() { return IsNull("LeadCount"); }
			public void SetLeadCountNull() { this["LeadCount"] = DBNull.Value; }
			public decimal MinimumToBid { get { return (decimal)this["MinimumToBid"]; } set { this["MinimumToBid"] = value; } }
			public bool IsMinimumToBidNull() { return IsNull("MinimumToBid"); }
			public void SetMinimumToBidNull() { this["MinimumToBid"] = DBNull.Value; }
			public int QuantitySold { get { return (int)this["QuantitySold"]; } set { this["QuantitySold"] = value; } }
			public bool IsQuantitySoldNull() { return IsNull("QuantitySold"); }
			public void SetQuantitySoldNull() { this["QuantitySold"] = DBNull.Value; }
			/// <summary>
			/// ReserveMet and SecondChanceEligible are int columns, not bool, so callers read and
			/// write numbers, and no range is checked here.
			/// </summary>
			public int ReserveMet { get { return (int)this["ReserveMet"]; } set { this["ReserveMet"] = value; } }
			public bool IsReserveMetNull() { return IsNull("ReserveMet"); }
			public void SetReserveMetNull() { this["ReserveMet"] = DBNull.Value; }
			public int SecondChanceEligible { get { return (int)this["SecondChanceEligible"]; } set { this["SecondChanceEligible"] = value; } }
			public bool IsSecondChanceEligibleNull() { return IsNull("SecondChanceEligible"); }
			public void SetSecondChanceEligibleNull() { this["SecondChanceEligible"] = DBNull.Value; }
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			/// <summary>
			/// SiteID, like EnvironmentID, is a plain int with no check against any list of allowed
			/// values.
			/// </summary>
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
		}
	}
}
