/*
 * Holds imported customers as one typed DataTable inside a DataSet. The table class gives column
 * lookups and makes the table build rows of the typed row class, whose properties read and write
 * cells by column name. The table's constructor adds no columns, so the named columns must exist
 * before any row property is used. The string properties turn null into DBNull and back, while the
 * number and bool properties read an empty cell as zero or false.
 */
using System;
using System.Data;

namespace ElviZa.Data.CustomerImport
{
    /// <summary>
    /// The customer import data set: one table of customers, whose columns the importer creates
    /// (CustomerImporter.CreateNewCustomersTable), read and written through typed rows.
    /// </summary>
    public class CustomerDS : DataSet
    {
        /// <summary>
        /// Starts with no columns; each column accessor below looks its column up by name on every
        /// read, so it returns null until a column of that name has been added.
        /// </summary>
        public class CustomersDataTableDataTable : DataTable
        {
            public CustomersDataTableDataTable()
                : base("CustomersDataTable")
            {
            }

            public DataColumn Street1Column
            {
                get { return this.Columns["Street1"]; }
            }
            public DataColumn HouseNrColumn
            {
                get { return this.Columns["HouseNr"]; }
            }
            public DataColumn CountryColumn
            {
                get { return this.Columns["Country"]; }
            }
            public DataColumn CountryNameColumn
            {
                get { return this.Columns["CountryName"]; }
            }

            /// <summary>
            /// Tells DataTable which class its rows are, so the row arrays it builds are typed as
            /// CustomersDataTableRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(CustomersDataTableRow);
            }

            /// <summary>
            /// DataTable calls this from NewRow, so every row this table makes can be cast to
            /// CustomersDataTableRow; without it the table would hand out plain DataRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder x_Builder)
            {
                return new CustomersDataTableRow(x_Builder);
            }
        }

        /// <summary>
        /// A customer row; an empty field reads as null (text) or the type's default.
        /// </summary>
        public class CustomersDataTableRow : DataRow
        {
            /// <summary>
            /// Internal, so code outside the assembly gets rows only through the table's NewRow.
            /// </summary>
            internal CustomersDataTableRow(DataRowBuilder x_Builder)
                : base(x_Builder)
            {
            }

            /// <summary>
            /// Each string property reads DBNull as null and writes null as DBNull, so null
            /// round-trips; the getter's cast needs the column to hold strings, and the indexer
            /// throws if no column of that name exists.
            /// </summary>
            public string City
            {
                get { return this.IsNull("City") ? null : (string)this["City"]; }
                set { this["City"] = (object)value ?? DBNull.Value; }
            }
            public string Company
            {
                get { return this.IsNull("Company") ? null : (string)this["Company"]; }
                set { this["Company"] = (object)value ?? DBNull.Value; }
            }
            public string Country
            {
                get { return this.IsNull("Country") ? null : (string)this["Country"]; }
                set { this["Country"] = (object)value ?? DBNull.Value; }
            }
            public string CustomerNumber
            {
                get { return this.IsNull("CustomerNumber") ? null : (string)this["CustomerNumber"]; }
                set { this["CustomerNumber"] = (object)value ?? DBNull.Value; }
            }
            public string CustomergroupName
            {
                get { return this.IsNull("CustomergroupName") ? null : (string)this["CustomergroupName"]; }
                set { this["CustomergroupName"] = (object)value ?? DBNull.Value; }
            }
            /// <summary>
            /// Number and bool properties store the value as given and read DBNull as the type's
            /// default, so an unset Customertype reads 0 just like a stored 0; these setters offer
            /// no way to put DBNull back.
            /// </summary>
            public int Customertype
            {
                get { return this.IsNull("Customertype") ? default(int) : (int)this["Customertype"]; }
                set { this["Customertype"] = value; }
            }
            public int DeliveryRank
            {
                get { return this.IsNull("DeliveryRank") ? default(int) : (int)this["DeliveryRank"]; }
                set { this["DeliveryRank"] = value; }
            }
            /// <summary>
            /// An empty Discount cell reads 0m; the cast unboxes, so it needs the cell to hold a
            /// decimal exactly, and an int or double value there throws.
            /// </summary>
            public decimal Discount
            {
                get { return this.IsNull("Discount") ? default(decimal) : (decimal)this["Discount"]; }
                set { this["Discount"] = value; }
            }
            public string Ebaybuyeruserid
            {
                get { return this.IsNull("Ebaybuyeruserid") ? null : (string)this["Ebaybuyeruserid"]; }
                set { this["Ebaybuyeruserid"] = (object)value ?? DBNull.Value; }
            }
            public string Email
            {
                get { return this.IsNull("Email") ? null : (string)this["Email"]; }
                set { this["Email"] = (object)value ?? DBNull.Value; }
            }
            public string FaxNr
            {
                get { return this.IsNull("FaxNr") ? null : (string)this["FaxNr"]; }
                set { this["FaxNr"] = (object)value ?? DBNull.Value; }
            }
            public string HouseNr
            {
                get { return this.IsNull("HouseNr") ? null : (string)this["HouseNr"]; }
                set { this["HouseNr"] = (object)value ?? DBNull.Value; }
            }
            public string PaypalPayer
            {
                get { return this.IsNull("PaypalPayer") ? null : (string)this["PaypalPayer"]; }
                set { this["PaypalPayer"] = (object)value ?? DBNull.Value; }
            }
            public string PaypalPayerID
            {
                get { return this.IsNull("PaypalPayerID") ? null : (string)this["PaypalPayerID"]; }
                set { this["PaypalPayerID"] = (object)value ?? DBNull.Value; }
            }
            public string PaypalStatus
            {
                get { return this.IsNull("PaypalStatus") ? null : (string)this["PaypalStatus"]; }
                set { this["PaypalStatus"] = (object)value ?? DBNull.Value; }
            }
            public string Postalcode
            {
                get { return this.IsNull("Postalcode") ? null : (string)this["Postalcode"]; }
                set { this["Postalcode"] = (object)value ?? DBNull.Value; }
            }
            /// <summary>
            /// An empty cell reads false, the same as a stored false.
            /// </summary>
            public bool RemainderNotificationSent
            {
                get { return this.IsNull("RemainderNotificationSent") ? default(bool) : (bool)this["RemainderNotificationSent"]; }
                set { this["RemainderNotificationSent"] = value; }
            }
            public int RiskClass
            {
                get { return this.IsNull("RiskClass") ? default(int) : (int)this["RiskClass"]; }
                set { this["RiskClass"] = value; }
            }
            public string Street1
            {
                get { return this.IsNull("Street1") ? null : (string)this["Street1"]; }
                set { this["Street1"] = (object)value ?? DBNull.Value; }
            }
            public string TelephoneNr
            {
                get { return this.IsNull("TelephoneNr") ? null : (string)this["TelephoneNr"]; }
                set { this["TelephoneNr"] = (object)value ?? DBNull.Value; }
            }
            public bool UseCustomerGroupForDiscount
            {
                get { return this.IsNull("UseCustomerGroupForDiscount") ? default(bool) : (bool)this["UseCustomerGroupForDiscount"]; }
                set { this["UseCustomerGroupForDiscount"] = value; }
            }
            /// <summary>
            /// Like RiskClass and DeliveryRank, an empty WarningLevel reads 0.
            /// </summary>
            public int WarningLevel
            {
                get { return this.IsNull("WarningLevel") ? default(int) : (int)this["WarningLevel"]; }
                set { this["WarningLevel"] = value; }
            }
        }
    }
}
