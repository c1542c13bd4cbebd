/*
 * Converts between one CheckoutStatus table row and an ICheckoutStatusData object, in the same way
 * the checkout details manager handles its table. Loading selects by AppId and maps the columns,
 * parsing the shipping address from XML. Saving serializes the address and builds values in
 * CHECKOUTSTATUS_COLUMNS order. It then inserts when AppId is 0 and updates by AppId otherwise.
 * The class and its constructor are internal, so only code in this assembly creates it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using eBay.SDK.Model;
using eBay.SDK.Model.Sale;
using eBay.SDK.Util;

//Using directives for SQL Server
using System.Data.SqlClient;

namespace eBay.SDK.Integration
{
    internal class EBayCheckoutStatusManager : ICheckoutStatusManager
    {
        private DBKit mDBKit;

        /// <summary>
        /// Order shared by the generated INSERT and UPDATE and by the parameters array in
        /// SaveCheckoutStatus. AppId is excluded because it is the key.
        /// </summary>
        private static readonly string[] CHECKOUTSTATUS_COLUMNS = 
                                                                { 
                                                                    "eBayPaymentStatus", 
                                                                    "IncompleteState", 
                                                                    "LastTimeModified", 
                                                                    "PaymentMethodUsed", 
                                                                    "StatusIs",
                                                                    "PaymentEdited",
                                                                    "ShippingAddress",
                                                                    "InsuranceWanted",
                                                                    "InsuranceTotal",
                                                                    "SalesTaxAmount",
                                                                    "ShippingFee",
                                                                    "ShippingServiceSelected",
                                                                    "ShippingServiceSelectedCost",
                                                                    "InsuranceSelectedCost" 
                                                                };

        private static readonly string INSERT_CHECKOUT_STATUS = DBUtil.BuildInsertQuery("CheckoutStatus", CHECKOUTSTATUS_COLUMNS);

        /// <summary>
        /// Keyed on AppId, whose value SaveCheckoutStatus appends after the fourteen column values.
        /// </summary>
        private static readonly string UPDATE_CHECKOUT_STATUS = DBUtil.BuildUpdateQuery("CheckoutStatus", CHECKOUTSTATUS_COLUMNS, "AppId");

        internal EBayCheckoutStatusManager(DBKit dbk)
        {
            mDBKit = dbk;
        }

        /// <summary>
        /// Enum, date, SalesTaxAmount and ShippingFee columns are cast directly and throw on NULL.
        /// The other columns go through DBUtil helpers.
        /// </summary>
        private ICheckoutStatusData ExtractCheckoutStatus(DataRow row)
        {
            ICheckoutStatusData cs = new CheckoutStatusData();
            cs.AppId = (int)row["AppId"];
            cs.EBayPaymentStatus = (PaymentStatusEnum)row["eBayPaymentStatus"];
            cs.IncompleteState = (CheckoutIncompleteState)row["IncompleteState"];
            cs.LastTimeModified = (DateTime)row["LastTimeModified"];
            cs.PaymentMethodUsed = (CheckoutPaymentMethod)row["PaymentMethodUsed"];
            cs.StatusIs = (CheckoutStatus)row["StatusIs"];
            cs.BuyerEditedPayment = DBUtil.DB_Bool(row["PaymentEdited"]);
            // The column is read through DB_String, and the result is handed to Address.FromXml.
            string address = DBUtil.DB_String(row["ShippingAddress"]);
            cs.ShippingAddress = Address.FromXml(address);
            cs.InsuranceWanted = DBUtil.DB_Bool(row["InsuranceWanted"]);
            cs.InsuranceTotal = DBUtil.DB_decimal(row["InsuranceTotal"]);
            cs.SalesTaxAmount = (decimal) row["SalesTaxAmount"];
            cs.ShippingFee = (decimal) row["ShippingFee"];
            cs.ShippingServiceSelected = DBUtil.DB_Int(row["ShippingServiceSelected"]);
            cs.ShippingServiceSelectedCost = DBUtil.DB_decimal(row["ShippingServiceSelectedCost"]);
            cs.InsuranceSelectedCost = DBUtil.DB_decimal(row["InsuranceSelectedCost"]);

            return cs;
        }

        /// <summary>
        /// Returns null when no row has this AppId; otherwise the first row is mapped.
        /// </summary>
        public ICheckoutStatusData LoadCheckoutStatus(int appStatusId)
        {
            ICheckoutStatusData cs = null;            
            DataSet ds = mDBKit.LoadIntoDataSet("CheckoutStatus",
                "SELECT * FROM CheckoutStatus WHERE AppId=?", appStatusId);
            if (ds.Tables["CheckoutStatus"].Rows.Count != 0)
            {
                DataRow row = ds.Tables["CheckoutStatus"].Rows[0];
                cs = ExtractCheckoutStatus(row);
            }            
            return cs;
        }

        /// <summary>
        /// A null ShippingAddress is stored as an empty string. Returns the new identity after an
        /// insert or the existing AppId after an update.
        /// </summary>
        public int SaveCheckoutStatus(ICheckoutStatusData status)
        {
            string addressXml = "";
            if (status.ShippingAddress != null)
                addressXml = Address.ToXml(status.ShippingAddress);
            // Enums are passed as enum values, BuyerEditedPayment goes through BoolToInt and
            // InsuranceWanted is passed as a bool, in CHECKOUTSTATUS_COLUMNS order.
            object[] parameters = { 
					status.EBayPaymentStatus, 
					status.IncompleteState, 
					status.LastTimeModified, 
					status.PaymentMethodUsed, 
					status.StatusIs, 
                    DBUtil.BoolToInt(status.BuyerEditedPayment),
                    addressXml,
                    status.InsuranceWanted,
			        status.InsuranceTotal,
			        status.SalesTaxAmount,
			        status.ShippingFee,
                    status.ShippingServiceSelected,
                    status.ShippingServiceSelectedCost,
                    status.InsuranceSelectedCost
								  };


            // AppId 0 means the record is new; the identity returned by the insert is stored back
            // on the status object.
            if (status.AppId == 0)
                // add a new CheckoutStatus
                status.AppId = mDBKit.RunInsertIntoIdentity(INSERT_CHECKOUT_STATUS, 
                    parameters);
            else
            {
                // AppId goes last to fill the WHERE AppId=? placeholder.
                object[] update_params = DBUtil.AppendParams(parameters, status.AppId);
                // update an existing CheckoutStatus
                mDBKit.RunUpdate(UPDATE_CHECKOUT_STATUS, update_params);
            }
            return status.AppId;
        }

        /// <summary>
        /// Removes the CheckoutStatus row with this AppId.
        /// </summary>
        public void DeleteCheckoutStatus(int appStatusId)
        {
            mDBKit.RunUpdate("DELETE FROM CheckoutStatus WHERE AppId=?", appStatusId);
        }

    }
}
