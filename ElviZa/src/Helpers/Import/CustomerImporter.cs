/*
 * Imports customers from a file. Loading fills a typed customer table inside a CustomerImportData,
 * and ImportCustomers then writes its rows to the database in blocks of 500. For each row, the
 * code looks up an existing user by email and/or customer number, depending on
 * CustomerImportOptions. It then creates or updates the user and adds a new address when no
 * matching address is found or the user is new. The counters on CustomerImportData are the shared
 * state: they are reset at the start of an import, raised per row and used for progress reports.
 * The first failing row or a cancellation stops the whole import.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.Data.CustomerImport;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.DataManipulation;
using Utils.DataTypes;
using Utils.Sys;
using static ElviZa.Data.CustomerImport.CustomerDS;

namespace ElviZa.Helpers.Import
{
    /// <summary>
    /// Carries the loaded rows and the import counters between loading and importing.
    /// ImportCustomers resets the counters, so one instance can be imported more than once.
    /// </summary>
    public class CustomerImportData
    {
        #region properties

        public CustomersDataTableDataTable DataTable { get; set; }

        /// <summary>
        /// For every row handled without an exception, ProcessedRows goes up by one, and so does
        /// exactly one of InsertCounter, UpdateCounter and Skippedcounter.
        /// </summary>
        public int InsertCounter { get; set; }
        public int UpdateCounter { get; set; }
        public int Skippedcounter { get; set; }
        public int ProcessedRows { get; set; }
        /// <summary>
        /// This is the denominator for progress. ImportCustomers sets it to the number of loaded
        /// rows.
        /// </summary>
        public int RowsToProcess { get; set; }

        #endregion

        //--------------------------------------------------------------

        public CustomersDataTableDataTable CreateNewCustomersTable()
        {
            // Builds the customer table by adding each column by name and type. The names match
            // the row properties and indexer keys read during import, such as "FirstName" and
            // "LastName".
            var dt = new CustomersDataTableDataTable();

            DataColumn col;

            col = new DataColumn("Email", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("Customertype", typeof(Int32));
            dt.Columns.Add(col);

            col = new DataColumn("Ebaybuyeruserid", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("CustomergroupName", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("TaxIDnr", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("TaxIDNrType", typeof(Int32));
            dt.Columns.Add(col);

            col = new DataColumn("Discount", typeof(decimal));
            dt.Columns.Add(col);

            col = new DataColumn("Country", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("CountryName", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("Street1", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("HouseNr", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("Street2", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("City", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("Postalcode", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("Postalcodeextension", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("Company", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("District", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("Ebayaddressstate", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("AddressType", typeof(Int32));
            dt.Columns.Add(col);

            col = new DataColumn("FirstName", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("LastName", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("CustomerNumber", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("TelephoneNr", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("FaxNr", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("Remark", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("PaypalPayer", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("PaypalStatus", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("PaypalPayerID", typeof(string));
            dt.Columns.Add(col);

            col = new DataColumn("UseCustomerGroupForDiscount", typeof(bool));
            dt.Columns.Add(col);

            col = new DataColumn("DeliveryRank", typeof(Int32));
            dt.Columns.Add(col);

            col = new DataColumn("WarningLevel", typeof(Int32));
            dt.Columns.Add(col);

            col = new DataColumn("RiskClass", typeof(Int32));
            dt.Columns.Add(col);

            col = new DataColumn("RemainderNotificationSent", typeof(bool));
            dt.Columns.Add(col);

            return dt;
        }
    }

    /// <summary>
    /// Three switches that control import: skipping rows without an email, and matching existing
    /// users by email and/or by customer number. When both matching options are on and both match,
    /// the customer-number match wins.
    /// </summary>
    public class CustomerImportOptions : SerializeableObject
    {
        #region properties

        private bool _SkipRowsWithoutEmail;
        private bool _UpdateExistingCustomersByEmail;
        private bool _UpdateExistingCustomersByCustomerNumber;

        public bool SkipRowsWithoutEmail
        {
            get { return _SkipRowsWithoutEmail; }
            set { _SkipRowsWithoutEmail = value; }
        }

        public bool UpdateExistingCustomersByEmail
        {
            get { return _UpdateExistingCustomersByEmail; }
            set { _UpdateExistingCustomersByEmail = value; }
        }

        public bool UpdateExistingCustomersByCustomerNumber
        {
            get { return _UpdateExistingCustomersByCustomerNumber; }
            set { _UpdateExistingCustomersByCustomerNumber = value; }
        }

        #endregion
    }

    public partial class CustomerImporter
    {
        //--------------------------------------------------------------
        #region constructor

        public CustomerImporter(EbaySessionManager x_Esm)
        {

        }

        #endregion


        /// <summary>
        /// Creates a second importer with a null manager, which the constructor does not read, and
        /// returns its result directly on the calling thread.
        /// </summary>
        public CustomerImportData LoadDataFromFileAsync(string x_ImportFile, string x_ImportFileFormat, StatusPublisherHelper x_Sph)
        {
            CustomerImportData data = null;

            var importer = new CustomerImporter(null);
            data = importer.LoadDataFromFile(x_ImportFile, x_ImportFileFormat, x_Sph);

            return data;
        }

        public CustomerImportData LoadDataFromFile(string x_ImportFile, string x_ImportFileFormat, StatusPublisherHelper x_Sph)
        {
            CustomerImportData retsetAndData = null;
            // The false argument and the status publisher are passed through unchanged.
            retsetAndData = GetDatafileContentFromFile(x_ImportFile, x_ImportFileFormat, false, x_Sph);

            return retsetAndData;
        }

        //--------------------------------------------------------------

        public void ImportCustomersAsync(CustomerImportData x_ImportData, CustomerImportOptions x_Options, StatusPublisherHelper x_StatusPublisher,
                                         CancelableObject x_CancelObject)
        {
            // Wraps ImportCustomers in a ThreadManager.RunUIMethod call with true as the first
            // argument. Progress and results come only through the status publisher and the
            // counters.
            ThreadManager.RunUIMethod(true,
                () => { ImportCustomers(x_ImportData, x_Options, x_StatusPublisher, x_CancelObject); });
        }

        /// <summary>
        /// Validates the data, resets the counters, splits the table into blocks and imports them
        /// in order until a block fails or the import is cancelled.
        /// </summary>
        public void ImportCustomers(CustomerImportData x_ImportData, CustomerImportOptions x_Options, StatusPublisherHelper x_StatusPublisher,
                                    CancelableObject x_CancelObject)
        {

            /* ****************************************************************************************** */
            if (x_ImportData == null || x_ImportData.DataTable == null || x_ImportData.DataTable.Rows.Count == 0)
            {
                // A null data object, a missing table or an empty table only writes a log entry;
                // the counters are not reset in this case.
                LogManager.AddLogEntry("ImportFileDoesNotContainAnyData");
                return;
            }

            x_ImportData.InsertCounter = 0;
            x_ImportData.ProcessedRows = 0;
            x_ImportData.Skippedcounter = 0;
            x_ImportData.UpdateCounter = 0;
            // Every loaded row counts here, including rows that end up being skipped.
            x_ImportData.RowsToProcess = x_ImportData.DataTable.Rows.Count;

            var listTableRows = new List<CustomersDataTableRow>();

            listTableRows.AddRange(x_ImportData.DataTable.Rows.OfType<CustomersDataTableRow>());


            /* ****************************************************************************************** */
            x_StatusPublisher?.Update(0, "ImportCustomerRecordsCount");

            // The blocks are built again from the DataTable rows, not from listTableRows. For
            // example, 1234 rows give blocks of 500, 500 and 234.
            var listRows = SplitList(x_ImportData, 500);

            try
            {
                bool bExceptionOccured = false;

                // Once cancelled, the remaining iterations do nothing; the loop is not exited
                // early.
                for (int i = 0; i < listRows.Count; i++)
                    if (x_CancelObject == null || !x_CancelObject.Cancel)
                    {
                        listTableRows = (List<CustomersDataTableRow>)listRows[i];

                        // ImportCustomerBlock returns false on cancellation, a row error or an
                        // adapter error, and all three stop the remaining blocks.
                        bExceptionOccured |= !ImportCustomerBlock(listTableRows, x_ImportData, x_Options, x_StatusPublisher, x_CancelObject);

                        if (bExceptionOccured)
                            break; // Stop since exception is unknown
                    }
            }
            catch (Exception ex)
            {
                // Only exceptions that escape the block import reach this handler, which shows the
                // message in a dialog.
                MessageBox.Show(ex.Message);
            }
        }

        #region Insert/Update UploadRecords

        /// <summary>
        /// Imports one block through a single adapter whose connection stays open. Each handled row
        /// is removed from x_RowsToProcess, so on failure the list keeps only the rows not yet
        /// handled. Returns false on cancellation or on the first exception.
        /// </summary>
        private bool ImportCustomerBlock(List<CustomersDataTableRow> x_RowsToProcess, CustomerImportData x_ImportData,
                                         CustomerImportOptions x_Options, StatusPublisherHelper x_StatusPublisher, CancelableObject x_CancelObject)
        {
            bool bDataAddedCompleted = false;

            while (!bDataAddedCompleted)
            {
                try
                {
                    using (var adapter = new DataAccessAdapter())
                    {
                        adapter.KeepConnectionOpen = true;

                        // Walking backwards lets RemoveAt(i) drop the current row without shifting
                        // rows that are still to be visited. Rows are therefore processed from
                        // last to first.
                        for (int i = x_RowsToProcess.Count - 1; i >= 0; i--)
                        {
                            // Cancellation is checked before every row and leaves the rest of the
                            // block in the list.
                            if (x_CancelObject != null)
                                if (x_CancelObject.Cancel)
                                    return false;

                            var row = x_RowsToProcess[i];

                            try
                            {
                                if (string.IsNullOrEmpty(row.Email) && x_Options.SkipRowsWithoutEmail)
                                {
                                    x_ImportData.ProcessedRows++;
                                    x_ImportData.Skippedcounter++;

                                    x_RowsToProcess.RemoveAt(i);
                                }
                                else
                                {
                                    EbayuserEntity eBayuser = null;

                                    // Search for existing users by email - if email is given - And given parameter was set!
                                    if (x_Options.UpdateExistingCustomersByEmail && !string.IsNullOrEmpty(row.Email))
                                    {
                                        // Update only if given user id not exists

                                        var filter = new PredicateExpression();

                                        // Only runs when the row has an email, so an empty email
                                        // never matches an existing user.
                                        filter.AddWithAnd(new FieldCompareValuePredicate(
                                                                                         EbayuserFields.Email,
                                                                                         null, ComparisonOperator.Equal,
                                                                                         row.Email));

                                        // When several users share the email, the first one
                                        // returned is used.
                                        var listEntities = LLBLGenHelper.GetCollectionWithPredicates<EbayuserEntity>(adapter, new RelationPredicateBucket(filter), true);

                                        if (listEntities != null && listEntities.Count > 0)
                                        {
                                            eBayuser = listEntities[0];
                                        }
                                    }

                                    // Search for existing users by customer number - if it is given - And given parameter was set!
                                    if (x_Options.UpdateExistingCustomersByCustomerNumber)
                                    {
                                        // Update only if given user id not exists

                                        var filter = new PredicateExpression();

                                        // Rows without a customer number add no
                                        // condition and skip the lookup. An empty filter would
                                        // otherwise return every user.
                                        if ((row.Customertype != (int) CustomerType.Customer_Private ||
                                            !(row.CustomerNumber is null)) && !string.IsNullOrWhiteSpace(row.CustomerNumber))
                                            filter.AddWithAnd(new FieldCompareValuePredicate(
                                                                                             EbayuserFields.
                                                                                                 CustomerNr,
                                                                                             null, ComparisonOperator.Equal,
                                                                                             row.CustomerNumber));

                                        // A filter with no conditions skips the query, so blank
                                        // customer numbers never match.
                                        if (filter.Count > 0)
                                        {
                                            var listEntities = LLBLGenHelper.GetCollectionWithPredicates<EbayuserEntity>(adapter, new RelationPredicateBucket(filter), true);

                                            if (listEntities != null && listEntities.Count > 0)
                                            {
                                                eBayuser = listEntities[0];
                                            }
                                        }
                                    }


                                    AddressEntity address = null;

                                    // The user counts as new only when neither lookup found a
                                    // match, and this drives the insert/update counters and the
                                    // address handling.
                                    bool bNewUser = eBayuser == null;
                                    if (eBayuser == null)
                                        // No user was found - create a new one!
                                        eBayuser = NewCustomer();


                                    // MapCustomerImportData always returns true, so the user is
                                    // saved after every mapping, including mappings for existing
                                    // users.
                                    if (MapCustomerImportData(eBayuser, row))
                                        adapter.SaveEntity(eBayuser, true);

                                    if (eBayuser != null)
                                    {
                                        if (bNewUser)
                                            x_ImportData.InsertCounter++;
                                        else
                                            x_ImportData.UpdateCounter++;
                                        x_ImportData.ProcessedRows++;

                                        // Progress is reported only when InsertCounter is a
                                        // multiple of 10.
                                        if (x_ImportData.InsertCounter % 10 == 0)
                                            if (x_StatusPublisher != null)
                                                x_StatusPublisher.Update(x_ImportData.ProcessedRows /
                                                                         (double) x_ImportData.RowsToProcess,
                                                                         "ImportingCustomers",
                                                                         x_ImportData.ProcessedRows, x_ImportData.RowsToProcess);

                                        #region Add or change address

                                        // Get the country
                                        var predicateNewAddress = new PredicateExpression();
                                        var filterNewAddress = new PredicateExpression();

                                        // The switch uses the user's type after mapping, which may
                                        // come from autodetection or from the row.
                                        switch ((CustomerType)(eBayuser.Customertype))
                                        {
                                            case CustomerType.Customer_Private:
                                                // Dont filter by company name - since private users have no company name. This would lead to an error
                                                break;
                                            case CustomerType.Customer_Trader:
                                                filterNewAddress.AddWithAnd(new FieldCompareValuePredicate(
                                                                                                           AddressFields
                                                                                                               .Company,
                                                                                                           null, ComparisonOperator.Equal,
                                                                                                           row.Company));
                                                break;
                                            case CustomerType.Customer_Forwarder:
                                                filterNewAddress.AddWithAnd(new FieldCompareValuePredicate(
                                                                                                           AddressFields
                                                                                                               .Company,
                                                                                                           null, ComparisonOperator.Equal,
                                                                                                           row.Company));
                                                break;
                                            default:
                                                // Any other type value throws. The exception reaches
                                                // the per-row catch, which logs it and ends the
                                                // whole import.
                                                throw new ArgumentOutOfRangeException();
                                        }

                                        // An address is reused only when street, country, city
                                        // and postal code all match exactly (the house number has
                                        // no column here, so the street line stands in its place). The
                                        // lookup is not limited to this customer's addresses.
                                        filterNewAddress.AddWithAnd(new FieldCompareValuePredicate(
                                                                                                   AddressFields.Street1,
                                                                                                   null, ComparisonOperator.Equal,
                                                                                                   row.Street1));

                                        filterNewAddress.AddWithAnd(new FieldCompareValuePredicate(AddressFields.Street1, null, ComparisonOperator.Equal, row.Street1));

                                        filterNewAddress.AddWithAnd(new FieldCompareValuePredicate(
                                                                                                   AddressFields.CountryBasevalue,
                                                                                                   null, ComparisonOperator.Equal,
                                                                                                   row.Country));

                                        filterNewAddress.AddWithAnd(new FieldCompareValuePredicate(
                                                                                                   AddressFields.CityName,
                                                                                                   null, ComparisonOperator.Equal,
                                                                                                   row.City));

                                        filterNewAddress.AddWithAnd(new FieldCompareValuePredicate(
                                                                                                   AddressFields.PostalCode,
                                                                                                   null, ComparisonOperator.Equal,
                                                                                                   row.Postalcode));


                                        predicateNewAddress.AddWithAnd(filterNewAddress);

                                        var listEntitiesNewAddress = LLBLGenHelper.GetCollectionWithPredicates<AddressEntity>(adapter,
                                                                                               new RelationPredicateBucket(predicateNewAddress), true);

                                        // When several addresses match, the first one returned is
                                        // used.
                                        address = listEntitiesNewAddress.Count > 0 ? listEntitiesNewAddress[0] : null;


                                        // For an existing user, an existing matching address is left
                                        // as it is and is not linked again; a new user always gets a
                                        // new address.
                                        if (address == null || bNewUser)
                                        {
                                            address = NewAddress(eBayuser);
                                            // The street and house number come from their own
                                            // columns, and Street2 is cleared.
                                            MapAddressStreet1(address, row, x_ImportData.DataTable.Street1Column, x_ImportData.DataTable.HouseNrColumn);
                                            MapAddressCountry(address, row, x_ImportData.DataTable.CountryColumn, x_ImportData.DataTable.CountryNameColumn);
                                            address.CityName = row.City;
                                            address.PostalCode = row.Postalcode;
                                            address.Company = row.Company;
                                            // The as string cast turns DBNull into null instead of
                                            // throwing.
                                            address.Firstname = row["FirstName"] as string;
                                            address.Name = row["LastName"] as string;

                                            // A new German address of a trader or forwarder whose
                                            // street contains "Zur " or "zur " is marked
                                            // unverifiable and invalid, unless it is already
                                            // UnableToVerify or VerifiedByEvsaZa. For example,
                                            // "Zur Muehle 3" for a trader in DE is flagged, but
                                            // the same street for a private customer is not.
                                            if (address.CountryBasevalue == "DE" &&
                                                (address.AddressVerificationState is null ||
                                                 (address.AddressVerificationState != (int) AddressVerificationState.UnableToVerify &&
                                                  address.AddressVerificationState !=
                                                  (int) AddressVerificationState.VerifiedByEvsaZa)) &&
                                                (address.Street1.Contains("Zur ") || address.Street1.Contains("zur ")) &&
                                                (CustomerType) eBayuser.Customertype != CustomerType.Customer_Private
                                            )
                                            {
                                                address.AddressVerificationState =
                                                    (int) AddressVerificationState.UnableToVerify;
                                                address.IsValid = false;
                                                address.AddressStatusBasevalue = "Invalid";
                                            }

                                            // The address is saved before it is attached, and the
                                            // user is then saved again recursively with the new
                                            // collection.
                                            adapter.SaveEntity(address);

                                            // ------------------------------------------------
                                            // Assign the address to the user
                                            eBayuser.AddressList = new EntityCollection<AddressEntity>();
                                            // The in-memory AddressList of the user is replaced by
                                            // a collection holding only the new address.
                                            eBayuser.AddressList.Add(address);
                                            adapter.SaveEntity(eBayuser, true);
                                        }

                                        #endregion

                                        // The row is removed only after the user and address work
                                        // has finished without an exception.
                                        x_RowsToProcess.RemoveAt(i); // Item was processed completed!
                                    }
                                    else
                                    {
                                        x_ImportData.ProcessedRows++;
                                        x_ImportData.Skippedcounter++;

                                        x_RowsToProcess.RemoveAt(i);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The first failing row ends the block and the import. Rows
                                // already saved stay saved, and counters raised before the failure
                                // stay raised.
                                LogManager.AddLogEntry("ErrorDuringCustomerImport", ex);
                                return false;
                            }
                        }
                    }
                    bDataAddedCompleted = true;
                }
                catch (Exception e)
                {
                    // Catches failures outside the per-row handler, such as creating or disposing
                    // the adapter.
                    Debug.WriteLine(e);
                    LogManager.AddLogEntry("ErrorDuringCustomerImport", e);
                    return false;
                }
            }


            return true;
        }

        /// <summary>
        /// Copies row values onto the user. Customertype is auto-detected first, then overwritten
        /// by the row's own value further down when the row sets a non-zero type.
        /// </summary>
        private bool MapCustomerImportData(EbayuserEntity x_eBayuser, CustomersDataTableRow x_Row)
        {
            // If the ebayuserid is filled in but the user type is wrong or not set - try to autodetect
            if (!string.IsNullOrWhiteSpace(x_Row.Ebaybuyeruserid) || (x_Row.Customertype == 0))
            {
                // Whitespace-only numbers become null only in this branch, and this also changes
                // the row itself. Outside this branch, a blank number is later copied as it is.
                if (x_Row.CustomerNumber?.Trim() == "")
                    x_Row.CustomerNumber = null;

                // The country argument is a code looked up from the row's Country text, and a null
                // customer number is passed as an empty string.
                var type = EbayuserManager.GetCustomerTypeForCustomer(x_Row.Ebaybuyeruserid, x_Row.CustomerNumber ?? "", x_Row.Email,
                    CountryCodeHelper.GetCountryCodeByCountryName(x_Row.Country),
                    x_Row.Postalcode);

                if (type != null)
                {
                    switch (type)
                    {
                        case CustomerType.Customer_Private:
                            x_eBayuser.Customertype = (int) CustomerType.Customer_Private;
                            break;
                        case CustomerType.Customer_Trader:
                            x_eBayuser.Customertype = (int) CustomerType.Customer_Trader;
                            break;
                        case CustomerType.Customer_Forwarder:
                            x_eBayuser.Customertype = (int) CustomerType.Customer_Forwarder;
                            break;
                        default:
                            // Any other detected type falls back to private; a null result leaves
                            // the type unchanged.
                            x_eBayuser.Customertype = (int) CustomerType.Customer_Private;
                            break;
                    }
                }
            }

            // FirstTradeTime is reset to now (UTC) when any clause holds. Because a null
            // Ebaybuyeruserid also differs from "", only rows with an empty-string eBay ID can
            // avoid the first clause.
            if ((x_Row.Ebaybuyeruserid != "") || (x_eBayuser.Email != x_Row.Email) ||
                ((x_Row.CustomerNumber.IsNullOrEmptyString() && x_eBayuser.CustomerNr != "") ||
                (x_Row.Customertype == (int)CustomerType.Customer_Private && x_eBayuser.CustomerNr != x_Row.CustomerNumber)))
            {
                x_eBayuser.FirstTradeTime = DateTime.Now.ToUniversalTime();
            }

            // A null number keeps the user's existing CustomerNr.
            if(x_Row.CustomerNumber != null)
                x_eBayuser.CustomerNr = x_Row.CustomerNumber;

            x_eBayuser.UserID = x_Row.Ebaybuyeruserid;
            x_eBayuser.Email = x_Row.Email;

            x_eBayuser.Discount = x_Row.Discount;
            x_eBayuser.Paypalpayerid = x_Row.PaypalPayerID;
            x_eBayuser.Paypalpayer = x_Row.PaypalPayer;
            x_eBayuser.Paypalstatus = x_Row.PaypalStatus;
            x_eBayuser.Telephonenr = x_Row.TelephoneNr;
            x_eBayuser.Faxnr = x_Row.FaxNr;
            // A row type of 0 keeps the autodetected or existing type.
            if (x_Row.Customertype != 0)
                x_eBayuser.Customertype = x_Row.Customertype;
            x_eBayuser.WarningLevel = x_Row.WarningLevel;
            x_eBayuser.DeliveryRank = x_Row.DeliveryRank;
            x_eBayuser.RiskClass = x_Row.RiskClass;
            x_eBayuser.RemainderNotificationSent = x_Row.RemainderNotificationSent;

            x_eBayuser.CalculateTotalBalance(true);
            x_eBayuser.UseCustomerGroupForDiscount = false;
            // The group starts as "[None]" with the group discount off, and both change only when
            // a non-blank group name matches an existing customer group.
            x_eBayuser.CustomerGroupKey = "[None]";

            if (x_Row.CustomergroupName.Trim() != "")
            {
                var customerGroup = CustomergroupManager.GetCustomerGroup(x_Row.CustomergroupName.Trim());
                if (customerGroup != null)
                {
                    x_eBayuser.CustomerGroupKey = x_Row.CustomergroupName.Trim();
                    // UseCustomerGroupForDiscount is taken from the row only when the group
                    // exists.
                    x_eBayuser.UseCustomerGroupForDiscount = x_Row.UseCustomerGroupForDiscount;
                }
            }


            return true;
        }

        /// <summary>
        /// Sets the address country code. A non-blank CountryName is matched against the German
        /// names first and then the English names, ignoring case, and the GermanCountryCode of the
        /// match is used. A blank CountryName falls back to looking up the Country column. Both
        /// paths default to "EN" when nothing is found, so a name such as "Atlantis" yields "EN".
        /// </summary>
        private void MapAddressCountry(AddressEntity x_Entity, CustomersDataTableRow x_Row, DataColumn x_CountryCol, DataColumn x_CountryNameCol)
        {
            var sLanguageCode = string.Empty;

            // Indexing by column plus ToString() gives an empty string for DBNull, so a missing
            // value takes the blank-name path.
            var sCountryName = x_Row[x_CountryNameCol].ToString();

            if (string.IsNullOrWhiteSpace(sCountryName))
            {
                sLanguageCode = CountryCodeHelper.GetCountryCodeByCountryName(x_Row[x_CountryCol].ToString());

                if (string.IsNullOrWhiteSpace(sLanguageCode))
                    sLanguageCode = "EN";
            }
            else
            {
                CountryCodeHelper.CountryInfo language =
                    CountryCodeHelper.DT_COUNTRY_CODES.Find(c => c.Name_German.Equals(sCountryName, StringComparison.InvariantCultureIgnoreCase));

                if (language == null)
                    language =
                        CountryCodeHelper.DT_COUNTRY_CODES.Find(c => c.Name_English.Equals(sCountryName, StringComparison.InvariantCultureIgnoreCase));

                if (language == null)
                    sLanguageCode = "EN";
                else
                    sLanguageCode = language.GermanCountryCode;
            }

            x_Entity.CountryBasevalue = sLanguageCode;
        }

        /// <summary>
        /// bUseTwoFields is always true, so street and house number are always taken from their two
        /// columns. A DBNull value becomes an empty string through ToString(), and Street2 is
        /// always cleared.
        /// </summary>
        private static void MapAddressStreet1(AddressEntity x_Entity, CustomersDataTableRow x_Row, DataColumn x_Street1Col, DataColumn x_HouseNrCol)
        {
            var bUseTwoFields = true;

            if (bUseTwoFields)
            {
                x_Entity.Street1 = x_Row[x_Street1Col].ToString();
                x_Entity.HouseNr = x_Row[x_HouseNrCol].ToString();
                x_Entity.Street2 = string.Empty;
            }
        }

        #endregion
        #region Helper functions

        /// <summary>
        /// Returns an ArrayList whose elements are List&lt;CustomersDataTableRow&gt; chunks, which
        /// is why ImportCustomers casts each one. The rows are read from the table each time this
        /// is called.
        /// </summary>
        public static ArrayList SplitList(CustomerImportData x_ImportData, int x_MaxItemsPerList)
        {
            var listEntriesToSplit = new List<CustomersDataTableRow>();

            listEntriesToSplit.AddRange(x_ImportData.DataTable.Rows.OfType<CustomersDataTableRow>());

            var arData = new ArrayList();

            // Example with 1234 rows and a size of 500: GetRange(0,500), GetRange(500,500),
            // GetRange(1000,234). The size must be positive, since 0 never advances i.
            for (var i = 0; i < listEntriesToSplit.Count; i += x_MaxItemsPerList) arData.Add(listEntriesToSplit.GetRange(i, Math.Min(x_MaxItemsPerList, listEntriesToSplit.Count - i)));

            return arData;
        }

        #endregion
    }
}
