// What the customer import (CustomerImporter) uses: its file loader (the other half of the partial class), the older
// customer model's types and the managers it calls.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using ElviZa.BLL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.DataMapping.Mapping;
using Utils.Sys;

namespace ElviZa.Helpers.Import
{
    /// <summary>The type of a customer (stored in memory only: the contact table has no column for it).</summary>
    public enum CustomerType
    {
        Customer_Private = 0,
        Customer_Trader = 1,
        Customer_Forwarder = 2
    }

    /// <summary>The verification state of an address (in memory only: the address table has no column for it).</summary>
    public enum AddressVerificationState
    {
        UnableToVerify = 1,
        VerifiedByEvsaZa = 2
    }

    public partial class CustomerImporter
    {
        /// <summary>
        /// Reads the import file (CSV, header line naming the columns, through Utils' CSV reader) into a new customers
        /// table by the import format file (a DataTableMappingConfig: a destination column takes the source column its
        /// field mapping names, else the source column of its own name). Text columns get the cell's text (empty when the
        /// file has no such column), the others the cell's value when it has one.
        /// </summary>
        private CustomerImportData GetDatafileContentFromFile(string x_ImportFile, string x_ImportFileFormat, bool x_Async, StatusPublisherHelper x_Sph)
        {
            if (x_Async)
                return Task.Run(() => GetDatafileContentFromFile(x_ImportFile, x_ImportFileFormat, false, x_Sph)).Result;

            DataTableMappingConfig config;
            using (StreamReader reader = File.OpenText(x_ImportFileFormat))
                config = (DataTableMappingConfig)new XmlSerializer(typeof(DataTableMappingConfig)).Deserialize(reader);
            DataTable source = Csv.ImportCsvFile(x_ImportFile, config);

            var data = new CustomerImportData();
            data.DataTable = data.CreateNewCustomersTable();

            foreach (DataRow sourceRow in source.Rows)
            {
                DataRow row = data.DataTable.NewRow();

                foreach (DataColumn column in data.DataTable.Columns)
                {
                    DataTableMappingFieldDefinition field = config.FieldMappingCollection.FirstOrDefault(f => f.DestinationColumn.Name == column.ColumnName && !string.IsNullOrEmpty(f.ForeignColumnName));
                    string sourceName = field != null ? field.ForeignColumnName : column.ColumnName;
                    string value = source.Columns.Contains(sourceName) ? sourceRow[sourceName].ToString() : string.Empty;

                    if (column.DataType == typeof(string))
                        row[column] = value;
                    else if (value.Length > 0)
                        row[column] = ConvertImportValue(value, column.DataType, config.DecimalChar);
                }

                data.DataTable.Rows.Add(row);
            }

            data.RowsToProcess = data.DataTable.Rows.Count;

            return data;
        }

        /// <summary>
        /// A new customer contact (a buyer contact, as the order imports make them) of the database's default
        /// environment (else its first; 0 when it holds none) and that environment's home site: this table needs both.
        /// </summary>
        internal static EbayuserEntity NewCustomer()
        {
            var environments = new EntityCollection<EnvironmentEntity>();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(environments, null);
            EnvironmentEntity environment = environments.OrderByDescending(e => e.IsDefaultEnvironment).ThenBy(e => e.ID).FirstOrDefault();

            return new EbayuserEntity { BuyerContact = true, EnvironmentID = environment?.ID ?? 0, SiteID = environment?.HomeSiteId ?? 0, LastUpdate = DateTime.Now };
        }

        /// <summary>A new address of the contact's environment and site (this table needs the environment).</summary>
        internal static AddressEntity NewAddress(EbayuserEntity x_EbayUser)
        {
            return new AddressEntity { EnvironmentID = x_EbayUser.EnvironmentID, SiteID = x_EbayUser.SiteID };
        }

        /// <summary>A cell's text as the column's type: numbers with the format's decimal char, flags as 1/0 or true/false.</summary>
        private static object ConvertImportValue(string x_Value, Type x_Type, string x_DecimalChar)
        {
            if (x_Type == typeof(bool))
                return x_Value == "1" || x_Value.Equals("true", StringComparison.InvariantCultureIgnoreCase);

            if (!string.IsNullOrEmpty(x_DecimalChar))
                x_Value = x_Value.Replace(x_DecimalChar, ".");

            return Convert.ChangeType(x_Value, x_Type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    internal static class CustomerImportExtensions
    {
        /// <summary>Progress as a fraction (0..1) of the helper's range, with the message; the counts are part of the message's context.</summary>
        public static void Update(this StatusPublisherHelper x_Sph, double x_Progress, string x_Message, int x_Current = 0, int x_Total = 0)
        {
            x_Sph.UpdateStatus(x_Message, x_Sph.StartProgress + (int)(x_Progress * (x_Sph.EndProgress - x_Sph.StartProgress)));
        }

        public static bool IsNullOrEmptyString(this string x_Text)
        {
            return string.IsNullOrEmpty(x_Text);
        }

        /// <summary>
        /// The contact's order statistics: when x_Recalculate is set and the contact is stored, its number of orders and
        /// their total (TotalNumberOfOrders, TotalSumOfOrders) are counted again from its stored orders.
        /// </summary>
        public static void CalculateTotalBalance(this EbayuserEntity x_EbayUser, bool x_Recalculate)
        {
            if (!x_Recalculate || x_EbayUser.IsNew)
                return;

            var orders = new EntityCollection<ApOrdersEntity>();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(orders, new RelationPredicateBucket(ApOrdersFields.BuyerDbID == x_EbayUser.ID & ApOrdersFields.DocumentType == (short)ElviZa.Config.DocumentType.Order));

            x_EbayUser.TotalNumberOfOrders = orders.Count;
            x_EbayUser.TotalSumOfOrders = orders.Sum(o => o.TotalCost);
        }
    }

    /// <summary>Writes the import's entries to the application log (log4net).</summary>
    public static class LogManager
    {
        public static void AddLogEntry(string x_Text)
        {
            log4net.LogManager.GetLogger(typeof(CustomerImporter)).Info(x_Text);
        }

        public static void AddLogEntry(string x_Text, Exception x_Exception)
        {
            log4net.LogManager.GetLogger(typeof(CustomerImporter)).Error(x_Text, x_Exception);
        }
    }

    /// <summary>Runs a method on the UI thread (the first open form's), so that it may show message boxes.</summary>
    public static class ThreadManager
    {
        /// <summary>Through the form when called from another thread (waiting for it when x_Wait is set), else at once.</summary>
        public static void RunUIMethod(bool x_Wait, Action x_Method)
        {
            Form form = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;

            if (form != null && form.InvokeRequired)
            {
                if (x_Wait)
                    form.Invoke(x_Method);
                else
                    form.BeginInvoke(x_Method);
            }
            else
                x_Method();
        }
    }

    /// <summary>The customer type of a stored contact, for the import's detection.</summary>
    public static class EbayuserManager
    {
        /// <summary>
        /// The stored contact with that eBay user id, else that customer number, else that e-mail is a trader when it
        /// names a company, else a private customer; null when no contact has any of them.
        /// </summary>
        public static CustomerType? GetCustomerTypeForCustomer(string x_EbayUserId, string x_CustomerNr, string x_Email, string x_CountryCode, string x_PostalCode)
        {
            EbayuserEntity contact = FindContact(EbayuserFields.UserID, x_EbayUserId) ?? FindContact(EbayuserFields.CustomerNr, x_CustomerNr) ?? FindContact(EbayuserFields.Email, x_Email);

            if (contact == null)
                return null;

            return string.IsNullOrEmpty(contact.Companyname) ? CustomerType.Customer_Private : CustomerType.Customer_Trader;
        }

        private static EbayuserEntity FindContact(EntityField2 x_Field, string x_Value)
        {
            if (string.IsNullOrEmpty(x_Value))
                return null;

            return LLBLGenHelper.GetCollectionWithPredicates<EbayuserEntity>(new RelationPredicateBucket(x_Field == x_Value), false).FirstOrDefault();
        }
    }

    /// <summary>Customer groups: the program keeps them as the group key on the contacts (CustomerGroupKey).</summary>
    public static class CustomergroupManager
    {
        /// <summary>The group key when a stored contact carries it, else null.</summary>
        public static string GetCustomerGroup(string x_Name)
        {
            return LLBLGenHelper.GetCollectionWithPredicates<EbayuserEntity>(new RelationPredicateBucket(EbayuserFields.CustomerGroupKey == x_Name), false)
                                .Select(e => e.CustomerGroupKey).FirstOrDefault();
        }
    }
}
