/*
 * Defines an address DataSet holding one table, with columns added in alphabetical order for an
 * address record and its environment, site and owning-user IDs. The nested table builds its
 * columns and passes the base TypedDataTable a factory for addressRow. Each column is then exposed
 * as a typed property, an Is...Null test and a Set...Null writer. Every accessor reaches its
 * column by name through the row indexer, so the property, column and table names must stay in
 * step.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the address table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetAddress : DataSet
	{
		/// <summary>
		/// The constructor adds the table itself, so the address property has a table to find as
		/// soon as the DataSet exists.
		/// </summary>
		public DataSetAddress()
		{
			DataSetName = "DataSetAddress";
			Tables.Add(new addressDataTable());
		}

		/// <summary>
		/// DataTableCollection returns null for an unknown name, and the cast lets that null
		/// through. If the table were renamed, the failure would surface later as a
		/// NullReferenceException rather than here.
		/// </summary>
		public addressDataTable address { get { return (addressDataTable)Tables["address"]; } }

		public class addressDataTable : TypedDataTable
		{
			/// <summary>
			/// "address" is both the key the address property looks up and the name a fill must map
			/// its results to. The lambda wraps a DataRowBuilder in an addressRow.
			/// </summary>
			public addressDataTable() : base("address", typeof(addressRow), b => new addressRow(b))
			{
				Columns.Add("AddressID", typeof(string));
				Columns.Add("AddressOwner", typeof(string));
				Columns.Add("AddressStatus", typeof(string));
				Columns.Add("CityName", typeof(string));
				Columns.Add("Country", typeof(string));
				Columns.Add("CountryName", typeof(string));
				// eBayUserDBID, EnvironmentID, ID and SiteID are the only int columns. AddressID
				// and ExternalAddressID are text.
				Columns.Add("eBayUserDBID", typeof(int));
				Columns.Add("EnvironmentID", typeof(int));
				Columns.Add("ExternalAddressID", typeof(string));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("IntlName", typeof(string));
				Columns.Add("IntlStateAndCity", typeof(string));
				Columns.Add("IntlStreet", typeof(string));
				Columns.Add("Name", typeof(string));
				Columns.Add("Phone", typeof(string));
				Columns.Add("PostalCode", typeof(string));
				Columns.Add("SiteID", typeof(int));
				Columns.Add("StateOrProvince", typeof(string));
				Columns.Add("Street1", typeof(string));
				Columns.Add("Street2", typeof(string));
			}

			/// <summary>
			/// Rows.Add throws if the row belongs to another table or is already in this one, so
			/// pass a row made for this table.
			/// </summary>
			public void AddaddressRow(addressRow row) { Rows.Add(row); }
		}

		public class addressRow : DataRow
		{
			/// <summary>
			/// The constructor is internal, so code outside this assembly cannot build a row
			/// directly.
			/// </summary>
			internal addressRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// The cast fails with InvalidCastException when the column holds DBNull, so test
			/// IsAddressIDNull before reading.
			/// </summary>
			public string AddressID { get { return (string)this["AddressID"]; } set { this["AddressID"] = value; } }
			public bool IsAddressIDNull() { return IsNull("AddressID"); }
			/// <summary>
			/// Writes DBNull.Value, which is what IsAddressIDNull detects; this is how a column is
			/// cleared.
			/// </summary>
			public void SetAddressIDNull() { this["AddressID"] = DBNull.Value; }
			public string AddressOwner { get { return (string)this["AddressOwner"]; } set { this["AddressOwner"] = value; } }
			public bool IsAddressOwnerNull() { return IsNull("AddressOwner"); }
			public void SetAddressOwnerNull() { this["AddressOwner"] = DBNull.Value; }
			public string AddressStatus { get { return (string)this["AddressStatus"]; } set { this["AddressStatus"] = value; } }
			public bool IsAddressStatusNull() { return IsNull("AddressStatus"); }
			public void SetAddressStatusNull() { this["AddressStatus"] = DBNull.Value; }
			public string CityName { get { return (string)this["CityName"]; } set { this["CityName"] = value; } }
			public bool IsCityNameNull() { return IsNull("CityName"); }
			public void SetCityNameNull() { this["CityName"] = DBNull.Value; }
			public string Country { get { return (string)this["Country"]; } set { this["Country"] = value; } }
			public bool IsCountryNull() { return IsNull("Country"); }
			public void SetCountryNull() { this["Country"] = DBNull.Value; }
			public string CountryName { get { return (string)this["CountryName"]; } set { this["CountryName"] = value; } }
			public bool IsCountryNameNull() { return IsNull("CountryName"); }
			public void SetCountryNameNull() { this["CountryName"] = DBNull.Value; }
			/// <summary>
			/// The (int) unbox throws InvalidCastException on DBNull, so a row loaded without an
			/// owning user must be checked with IseBayUserDBIDNull first.
			/// </summary>
			public int eBayUserDBID { get { return (int)this["eBayUserDBID"]; } set { this["eBayUserDBID"] = value; } }
			public bool IseBayUserDBIDNull() { return IsNull("eBayUserDBID"); }
			public void SeteBayUserDBIDNull() { this["eBayUserDBID"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			public string ExternalAddressID { get { return (string)this["ExternalAddressID"]; } set { this["ExternalAddressID"] = value; } }
			public bool IsExternalAddressIDNull() { return IsNull("ExternalAddressID"); }
			public void SetExternalAddressIDNull() { this["ExternalAddressID"] = DBNull.Value; }
			/// <summary>
			/// The auto-increment fills ID on rows added to the table, for example -1 for the first
			/// and -2 for the second, so those rows can be read without a null check.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public string IntlName { get { return (string)this["IntlName"]; } set { this["IntlName"] = value; } }
			public bool IsIntlNameNull() { return IsNull("IntlName"); }
			public void SetIntlNameNull() { this["IntlName"] = DBNull.Value; }
			public string IntlStateAndCity { get { return (string)this["IntlStateAndCity"]; } set { this["IntlStateAndCity"] = value; } }
			public bool IsIntlStateAndCityNull() { return IsNull("IntlStateAndCity"); }
			public void SetIntlStateAndCityNull() { this["IntlStateAndCity"] = DBNull.Value; }
			public string IntlStreet { get { return (string)this["IntlStreet"]; } set { this["IntlStreet"] = value; } }
			public bool IsIntlStreetNull() { return IsNull("IntlStreet"); }
			public void SetIntlStreetNull() { this["IntlStreet"] = DBNull.Value; }
			public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
			public bool IsNameNull() { return IsNull("Name"); }
			public void SetNameNull() { this["Name"] = DBNull.Value; }
			public string Phone { get { return (string)this["Phone"]; } set { this["Phone"] = value; } }
			public bool IsPhoneNull() { return IsNull("Phone"); }
			public void SetPhoneNull() { this["Phone"] = DBNull.Value; }
			public string PostalCode { get { return (string)this["PostalCode"]; } set { this["PostalCode"] = value; } }
			public bool IsPostalCodeNull() { return IsNull("PostalCode"); }
			public void SetPostalCodeNull() { this["PostalCode"] = DBNull.Value; }
			/// <summary>
			/// SiteID is int like EnvironmentID, so the same DBNull rule applies: check
			/// IsSiteIDNull before reading.
			/// </summary>
			public int SiteID { get { return (int)this["SiteID"]; } set { this["SiteID"] = value; } }
			public bool IsSiteIDNull() { return IsNull("SiteID"); }
			public void SetSiteIDNull() { this["SiteID"] = DBNull.Value; }
			public string StateOrProvince { get { return (string)this["StateOrProvince"]; } set { this["StateOrProvince"] = value; } }
			public bool IsStateOrProvinceNull() { return IsNull("StateOrProvince"); }
			public void SetStateOrProvinceNull() { this["StateOrProvince"] = DBNull.Value; }
			public string Street1 { get { return (string)this["Street1"]; } set { this["Street1"] = value; } }
			public bool IsStreet1Null() { return IsNull("Street1"); }
			public void SetStreet1Null() { this["Street1"] = DBNull.Value; }
			/// <summary>
			/// Street1 and Street2 are separate columns with separate null states; clearing one
			/// leaves the other unchanged.
			/// </summary>
			public string Street2 { get { return (string)this["Street2"]; } set { this["Street2"] = value; } }
			public bool IsStreet2Null() { return IsNull("Street2"); }
			public void SetStreet2Null() { this["Street2"] = DBNull.Value; }
		}
	}
}
