/*
 * Defines an in-memory DataSet that holds one table, listingdetails, with twenty columns declared
 * in the table constructor and typed properties on the row class. Creating the DataSet builds the
 * table and registers it, so the listingdetails property can find it by name straight away. Rows
 * are made by wrapping a DataRowBuilder through the factory given to TypedDataTable, are filled
 * through the row properties, and are added with AddlistingdetailsRow. The ID column numbers
 * unsaved rows by itself.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the listingdetails table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetListingDetail : DataSet
	{
		public DataSetListingDetail()
		{
			DataSetName = "DataSetListingDetail";
			// The table is registered here so that the listingdetails property works from
			// construction on; a lookup for a missing name returns null, and the property would
			// then return null as well.
			Tables.Add(new listingdetailsDataTable());
		}

		/// <summary>
		/// The table is looked up by name on every call rather than kept in a field, so this string
		/// must match the name passed to the table's base constructor.
		/// </summary>
		public listingdetailsDataTable listingdetails { get { return (listingdetailsDataTable)Tables["listingdetails"]; } }

		public class listingdetailsDataTable : TypedDataTable
		{
			/// <summary>
			/// Passes the base class the table name, the row type and a factory that wraps each
			/// DataRowBuilder in a listingdetailsRow, so rows of this table carry the typed
			/// accessors below.
			/// </summary>
			public listingdetailsDataTable() : base("listingdetails", typeof(listingdetailsRow), b => new listingdetailsRow(b))
			{
				// Each Columns.Add sets a column's name and type, and a repeated name throws
				// DuplicateNameException. The row accessors find columns by these exact strings,
				// so renaming a column here means changing the matching accessor strings too, or
				// those accessors throw ArgumentException.
				Columns.Add("Adult", typeof(int));
				Columns.Add("BindingAuction", typeof(int));
				Columns.Add("CheckoutEnabled", typeof(int));
				Columns.Add("ConvertedBuyItNowPrice", typeof(decimal));
				Columns.Add("ConvertedReservePrice", typeof(decimal));
				Columns.Add("ConvertedStartPrice", typeof(decimal));
				Columns.Add("EndTime", typeof(DateTime));
				Columns.Add("EnvironmentID", typeof(int));
				Columns.Add("HasPublicMessages", typeof(int));
				Columns.Add("HasReservePrice", typeof(int));
				Columns.Add("HasUnansweredQuestions", typeof(int));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// With seed -1 and step -1, the first new row gets ID -1, the second -2 and the
				// third -3. Unsaved rows therefore stay distinct from each other and stay
				// negative. Assigning ID later overwrites the generated number.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("ItemDBID", typeof(int));
				Columns.Add("ItemID", typeof(string));
				Columns.Add("RegionName", typeof(string));
				Columns.Add("RelistedItemID", typeof(string));
				Columns.Add("SecondChanceOriginalItemID", typeof(string));
				Columns.Add("SiteID", typeof(int));
				Columns.Add("StartTime", typeof(DateTime));
				Columns.Add("ViewItemUrl", typeof(string));
			}

			/// <summary>
			/// Rows.Add throws ArgumentException if the row already belongs to this table or to
			/// another one, so each row must come from this table and be added only once.
			/// </summary>
			public void AddlistingdetailsRow(listingdetailsRow row) { Rows.Add(row); }
		}

		/// <summary>
		/// Each column has three members: a property that casts the stored object back to the
		/// column type, an IsXNull check, and a SetXNull that stores DBNull.Value. Reading a
		/// property while its column holds DBNull throws InvalidCastException, for strings as well
		/// as for numbers, so check IsXNull first.
		/// </summary>
		public class listingdetailsRow : DataRow
		{
			/// <summary>
			/// Because this constructor is internal, code outside this assembly cannot create rows
			/// directly.
			/// </summary>
			internal listingdetailsRow(DataRowBuilder builder) : base(builder) { }
			public int Adult { get { return (int)this["Adult"]; } set { this["Adult"] = value; } }
			public bool IsAdultNull() { return IsNull("Adult"); }
			public void SetAdultNull() { this["Adult"] = DBNull.Value; }
			public int BindingAuction { get { return (int)this["BindingAuction"]; } set { this["BindingAuction"] = value; } }
			public bool IsBindingAuctionNull() { return IsNull("BindingAuction"); }
			public void SetBindingAuctionNull() { this["BindingAuction"] = DBNull.Value; }
			public int CheckoutEnabled { get { return (int)this["CheckoutEnabled"]; } set { this["CheckoutEnabled"] = value; } }
			public bool IsCheckoutEnabledNull() { return IsNull("CheckoutEnabled"); }
			public void SetCheckoutEnabledNull() { this["CheckoutEnabled"] = DBNull.Value; }
			public decimal ConvertedBuyItNowPrice { get { return (decimal)this["ConvertedBuyItNowPrice"]; } set { this["ConvertedBuyItNowPrice"] = value; } }
			public bool IsConvertedBuyItNowPriceNull() { return IsNull("ConvertedBuyItNowPrice"); }
			public void SetConvertedBuyItNowPriceNull() { this["ConvertedBuyItNowPrice"] = DBNull.Value; }
			public decimal ConvertedReservePrice { get { return (decimal)this["ConvertedReservePrice"]; } set { this["ConvertedReservePrice"] = value; } }
			public bool IsConvertedReservePriceNull() { return IsNull("ConvertedReservePrice"); }
			public void SetConvertedReservePriceNull() { this["ConvertedReservePrice"] = DBNull.Value; }
			public decimal ConvertedStartPrice { get { return (decimal)this["ConvertedStartPrice"]; } set { this["ConvertedStartPrice"] = value; } }
			public bool IsConvertedStartPriceNull() { return IsNull("ConvertedStartPrice"); }
			public void SetConvertedStartPriceNull() { this["ConvertedStartPrice"] = DBNull.Value; }
			/// <summary>
			/// EndTime and StartTime are stored exactly as they are given. Nothing here converts
			/// time zones or checks that StartTime comes before EndTime.
			/// </summary>
			public DateTime EndTime { get { return (DateTime)this["EndTime"]; } set { this["EndTime"] = value; } }
			public bool IsEndTimeNull() { return IsNull("EndTime"); }
			public void SetEndTimeNull() { this["EndTime"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			public int HasPublicMessages { get { return (int)this["HasPublicMessages"]; } set { this["HasPublicMessages"] = value; } }
			public bool IsHasPublicMessagesNull() { return IsNull("HasPublicMessages"); }
			public void SetHasPublicMessagesNull() { this["HasPublicMessages"] = DBNull.Value; }
			public int HasReservePrice { get { return (int)this["HasReservePrice"]; } set { this["HasReservePrice"] = value; } }
			public bool IsHasReservePriceNull() { return IsNull("HasReservePrice"); }
			public void SetHasReservePriceNull() { this["HasReservePrice"] = DBNull.Value; }
			public int HasUnansweredQuestions { get { return (int)this["HasUnansweredQuestions"]; } set { this["HasUnansweredQuestions"] = value; } }
			public bool IsHasUnansweredQuestionsNull() { return IsNull("HasUnansweredQuestions"); }
			public void SetHasUnansweredQuestionsNull() { this["HasUnansweredQuestions"] = DBNull.Value; }
			/// <summary>
			/// SetIDNull clears the generated placeholder, and reading ID then throws until a value
			/// is stored again.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public int ItemDBID { get { return (int)this["ItemDBID"]; } set { this["ItemDBID"] = value; } }
			public bool IsItemDBIDNull() { return IsNull("ItemDBID"); }
			public void SetItemDBIDNull() { this["ItemDBID"] = DBNull.Value; }
			public string ItemID { get { return (string)this["ItemID"]; } set { this["ItemID"] = value; } }
			public bool IsItemIDNull() { return IsNull("ItemID"); }
			public void SetItemIDNull() { this["ItemID"] = DBNull.Value; }
			public string RegionName { get { return (string)this["RegionName"]; } set { this["RegionName"] = value; } }
			public bool IsRegionNameNull() { return IsNull("RegionName"); }
			public void SetRegionNameNull() { this["RegionName"] = DBNull.Value; }
			public string RelistedItemID { get { return (string)this["RelistedItemID"]; } set { this["RelistedItemID"] = value; } }
			public bool IsRelistedItemIDNull() { return IsNull("RelistedItemID"); }
			public void SetRelistedItemIDNull() { this["RelistedItemID"] = DBNull.Value; }
			public string SecondChanceOriginalItemID { get { return (string)this["SecondChanceOriginalItemID"]; } set { this["SecondChanceOriginalItemID"] = value; } }
			public bool IsSecondChanceOriginalItemIDNull() { return IsNull("SecondChanceOriginalItemID"); }
			public void SetSecondChanceOriginalItemIDNull() { this["SecondChanceOriginalItemID"] = DBNull.Value; }
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
			public DateTime StartTime { get { return (DateTime)this["StartTime"]; } set { this["StartTime"] = value; } }
			public bool IsStartTimeNull() { return IsNull("StartTime"); }
			public void SetStartTimeNull() { this["StartTime"] = DBNull.Value; }
			public string ViewItemUrl { get { return (string)this["ViewItemUrl"]; } set { this["ViewItemUrl"] = value; } }
			public bool IsViewItemUrlNull() { return IsNull("ViewItemUrl"); }
			public void SetViewItemUrlNull() { this["ViewItemUrl"] = DBNull.Value; }
		}
	}
}
