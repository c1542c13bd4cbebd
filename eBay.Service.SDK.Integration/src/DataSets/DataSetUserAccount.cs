/*
 * Builds an in-memory DataSet holding one table, dbuser, whose rows are dbuserRow objects with a
 * typed property per column. The table derives from TypedDataTable and gives it this file's row
 * factory, so NewRow() on the table returns a dbuserRow. Each property casts the stored object
 * straight to its type, so reading a null column throws. UserAccountMapper therefore tests the
 * matching Is...Null method first and clears a column through Set...Null.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the dbuser table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetUserAccount : DataSet
	{
		/// <summary>
		/// Registers the table under the name dbuser; the dbuser property finds it again by that
		/// string, so both must stay equal.
		/// </summary>
		public DataSetUserAccount()
		{
			DataSetName = "DataSetUserAccount";
			Tables.Add(new dbuserDataTable());
		}

		public dbuserDataTable dbuser { get { return (dbuserDataTable)Tables["dbuser"]; } }

		public class dbuserDataTable : TypedDataTable
		{
			/// <summary>
			/// Must stay public and parameterless, because TypedDataTable.CreateInstance makes new
			/// tables with Activator.CreateInstance(GetType()). The lambda is what lets NewRow
			/// return a dbuserRow.
			/// </summary>
			public dbuserDataTable() : base("dbuser", typeof(dbuserRow), b => new dbuserRow(b))
			{
				// No column sets DefaultValue, so each column of a new row apart from ID starts as
				// DBNull.
				Columns.Add("ApiToken", typeof(string));
				Columns.Add("AuthType", typeof(int));
				Columns.Add("Description", typeof(string));
				Columns.Add("eBayUser", typeof(string));
				Columns.Add("eBayUserDBID", typeof(int));
				Columns.Add("EnvironmentID", typeof(int));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// UserAccountMapper.mapToDataRow never writes ID, so a row keeps the number this
				// setting gave it until something else replaces it.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("Password", typeof(string));
				Columns.Add("TokenCreationDate", typeof(DateTime));
				Columns.Add("TokenExpirationDate", typeof(DateTime));
				Columns.Add("TokenSecretCreationDate", typeof(DateTime));
				Columns.Add("TokenSecret", typeof(string));
			}

			/// <summary>
			/// DataTable rejects a row that belongs to another table or is already added, so create
			/// the row with this table's NewRow() first.
			/// </summary>
			public void AdddbuserRow(dbuserRow row) { Rows.Add(row); }
		}

		public class dbuserRow : DataRow
		{
			internal dbuserRow(DataRowBuilder builder) : base(builder) { }
			/// <summary>
			/// The getter throws InvalidCastException while the column holds DBNull, because DBNull
			/// cannot be cast to string; check IsApiTokenNull first.
			/// </summary>
			public string ApiToken { get { return (string)this["ApiToken"]; } set { this["ApiToken"] = value; } }
			public bool IsApiTokenNull() { return IsNull("ApiToken"); }
			public void SetApiTokenNull() { this["ApiToken"] = DBNull.Value; }
			public int AuthType { get { return (int)this["AuthType"]; } set { this["AuthType"] = value; } }
			public bool IsAuthTypeNull() { return IsNull("AuthType"); }
			public void SetAuthTypeNull() { this["AuthType"] = DBNull.Value; }
			public string Description { get { return (string)this["Description"]; } set { this["Description"] = value; } }
			public bool IsDescriptionNull() { return IsNull("Description"); }
			public void SetDescriptionNull() { this["Description"] = DBNull.Value; }
			public string eBayUser { get { return (string)this["eBayUser"]; } set { this["eBayUser"] = value; } }
			public bool IseBayUserNull() { return IsNull("eBayUser"); }
			public void SeteBayUserNull() { this["eBayUser"] = DBNull.Value; }
			public int eBayUserDBID { get { return (int)this["eBayUserDBID"]; } set { this["eBayUserDBID"] = value; } }
			public bool IseBayUserDBIDNull() { return IsNull("eBayUserDBID"); }
			public void SeteBayUserDBIDNull() { this["eBayUserDBID"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			/// <summary>
			/// UserAccountMapper copies this into DBID with no IsIDNull test; a row from NewRow()
			/// already has a number here.
			/// </summary>
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			public string Password { get { return (string)this["Password"]; } set { this["Password"] = value; } }
			public bool IsPasswordNull() { return IsNull("Password"); }
			public void SetPasswordNull() { this["Password"] = DBNull.Value; }
			/// <summary>
			/// UserAccountMapper pairs the three DateTime columns with DateTime.MinValue: a null
			/// column reads as MinValue, and MinValue is written back as null.
			/// </summary>
			public DateTime TokenCreationDate { get { return (DateTime)this["TokenCreationDate"]; } set { this["TokenCreationDate"] = value; } }
			public bool IsTokenCreationDateNull() { return IsNull("TokenCreationDate"); }
			public void SetTokenCreationDateNull() { this["TokenCreationDate"] = DBNull.Value; }
			public DateTime TokenExpirationDate { get { return (DateTime)this["TokenExpirationDate"]; } set { this["TokenExpirationDate"] = value; } }
			public bool IsTokenExpirationDateNull() { return IsNull("TokenExpirationDate"); }
			public void SetTokenExpirationDateNull() { this["TokenExpirationDate"] = DBNull.Value; }
			public DateTime TokenSecretCreationDate { get { return (DateTime)this["TokenSecretCreationDate"]; } set { this["TokenSecretCreationDate"] = value; } }
			public bool IsTokenSecretCreationDateNull() { return IsNull("TokenSecretCreationDate"); }
			public void SetTokenSecretCreationDateNull() { this["TokenSecretCreationDate"] = DBNull.Value; }
			public string TokenSecret { get { return (string)this["TokenSecret"]; } set { this["TokenSecret"] = value; } }
			public bool IsTokenSecretNull() { return IsNull("TokenSecret"); }
			public void SetTokenSecretNull() { this["TokenSecret"] = DBNull.Value; }
		}
	}
}
