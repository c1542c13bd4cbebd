/*
 * Converts between one CheckoutDetails table row and an ICheckoutDetailsData object.
 * LoadCheckoutDetails reads the row by AppId and passes it to ExtractCheckoutDetails, which casts
 * each column and parses three XML columns. SaveCheckoutDetails serializes those same objects to
 * XML and builds a value array in CHECKOUTDETAILS_COLUMNS order. It then inserts a new row when
 * AppId is 0, otherwise updates by AppId. The column array, the two generated statements and the
 * value array must stay in the same order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using eBay.SDK.Model.Sale;
using eBay.SDK.Util;

//Using directives for SQL Server
using System.Data.SqlClient;

namespace eBay.SDK.Integration
{
    public class EBayCheckoutDetailsManager : ICheckoutDetailsManager
    {
        private DBKit mDBKit;
        /// <summary>
        /// Passed only to ShippingDetails.ToXml when saving; loading calls FromXml without it.
        /// </summary>
        private int mCompatibilityLevel; 

        /// <summary>
        /// This order defines the column lists of the generated INSERT and UPDATE, and
        /// SaveCheckoutDetails lists its values in the same order. AppId is left out because it is
        /// the key.
        /// </summary>
        private static readonly string[] CHECKOUTDETAILS_COLUMNS = {
				"AdditionalShippingCosts",
                "Instructions",
                "InsuranceFee",
                "InsuranceOption",
                "SalesTaxPercent",
                "SalesTaxState",
                "ShippingHandlingCosts",
                "ShippingInTax",
                "ShippingType",
                "ShippingDetails",
                "CheckoutDetailsSpecified",
                "ShippingServiceOptions",
                "InternationalShippingServiceOptions",
                "AutoPay",
                "CheckoutRedirect",
                "ApplyShippingDiscount"
                                                                 };

        /// <summary>
        /// Built once when the type is initialized.
        /// </summary>
        private static readonly string INSERT_CHECKOUT_DETAILS = DBUtil.BuildInsertQuery("CheckoutDetails", CHECKOUTDETAILS_COLUMNS);

        /// <summary>
        /// The AppId value for the WHERE clause goes last in the parameter array.
        /// </summary>
        private static readonly string UPDATE_CHECKOUT_DETAILS = DBUtil.BuildUpdateQuery("CheckoutDetails", CHECKOUTDETAILS_COLUMNS, "AppId");

        //
        // constructor
        //
        //  dbk - DBKit object
        //  compatibilityLevel - compatibility level used when writing the shipping details
        //
        public EBayCheckoutDetailsManager(DBKit dbk, int compatibilityLevel)
        {
            mCompatibilityLevel = compatibilityLevel;
            mDBKit = dbk;
        }


        /// <summary>
        /// Most columns are cast directly, so a NULL or a different CLR type there throws
        /// InvalidCastException. SalesTaxPercent is unboxed as decimal and then converted to
        /// double. Only ShippingType and the three XML columns have NULL handling.
        /// </summary>
        private ICheckoutDetailsData ExtractCheckoutDetails(DataRow row)
        {
            ICheckoutDetailsData cd = new CheckoutDetailsData();
            cd.AppId = (int)row["AppId"];
            cd.AdditionalShippingCosts = (decimal)row["AdditionalShippingCosts"];
            cd.Instructions = (string)row["Instructions"];
            cd.InsuranceFee = (decimal)row["InsuranceFee"];
            cd.InsuranceOption = (InsuranceOptions)row["InsuranceOption"];
            cd.SalesTaxPercent = (Double)(decimal)row["SalesTaxPercent"];
            cd.SalesTaxState = (string)row["SalesTaxState"];
            cd.ShippingHandlingCosts = (decimal)row["ShippingHandlingCosts"];
            cd.ShippingInTax = DBUtil.DB_Bool(row["ShippingInTax"]);
            // A NULL ShippingType defaults to FlatRate; otherwise the int is cast to the enum.
            cd.ShippingRateType = row.IsNull("ShippingType") ? ShippingRateTypes.FlatRate : (ShippingRateTypes)((int)row["ShippingType"]);
			
            // After loading, ShippingDetails is never null: a NULL column yields an empty
            // ShippingDetails. The two service-option collections keep their defaults when their
            // columns are NULL.
            cd.ShippingDetails = new ShippingDetails();
            if (!row.IsNull("ShippingDetails"))
            {
                string shippingDetailsXML = (string)row["ShippingDetails"];
                if (shippingDetailsXML != null)
                    cd.ShippingDetails = ShippingDetails.FromXml(shippingDetailsXML);
            }
            cd.Specified = DBUtil.DB_Bool(row["CheckoutDetailsSpecified"]);
            if (!row.IsNull("ShippingServiceOptions"))
            {
                string ssos = (string)row["ShippingServiceOptions"];
                if (ssos != null)
                    cd.ShippingServiceOptions = ShippingServiceOptionCollection.FromXml(ssos);
            }
            if (!row.IsNull("InternationalShippingServiceOptions"))
            {
                string issos = (string)row["InternationalShippingServiceOptions"];
                if (issos != null)
                    cd.InternationalShippingServiceOptions = ShippingServiceOptionCollection.FromXml(issos);
            }
            cd.AutoPay = DBUtil.DB_Bool(row["AutoPay"]);
            cd.CheckoutRedirect = DBUtil.DB_Bool(row["CheckoutRedirect"]);
            cd.ApplyShippingDiscount = DBUtil.DB_Bool(row["ApplyShippingDiscount"]);
            // return the data
            return cd;
        }

        /// <summary>
        /// Returns null when no row has this AppId; only the first row is used.
        /// </summary>
        public ICheckoutDetailsData LoadCheckoutDetails(int appDetailsId)
        {
            ICheckoutDetailsData cd = null;
            DataSet ds = mDBKit.LoadIntoDataSet("CheckoutDetails",
                "SELECT * FROM CheckoutDetails WHERE AppId=?", appDetailsId);
            if (ds.Tables["CheckoutDetails"].Rows.Count != 0)
            {
                DataRow row = ds.Tables["CheckoutDetails"].Rows[0];
                cd = ExtractCheckoutDetails(row);
            }
            return cd;
        }

        /// <summary>
        /// Null ShippingDetails or option collections are written as empty strings, not NULL.
        /// Returns the row id: the new identity after an insert, or the existing AppId after an
        /// update.
        /// </summary>
        public int SaveCheckoutDetails(ICheckoutDetailsData details)
        {
            string ss = "";
            if (details.ShippingDetails != null)
                ss = ShippingDetails.ToXml(details.ShippingDetails, mCompatibilityLevel);
            string ssos = "";
            if (details.ShippingServiceOptions != null)
                ssos = ShippingServiceOptionCollection.ToXml(details.ShippingServiceOptions);
            string issos = "";
            if (details.InternationalShippingServiceOptions != null)
                issos = ShippingServiceOptionCollection.ToXml(details.InternationalShippingServiceOptions);
            // Values follow CHECKOUTDETAILS_COLUMNS. Enums are sent as int and most flags as 1 or
            // 0.
            object[] parameters = { 
					details.AdditionalShippingCosts,
                    details.Instructions,
                    details.InsuranceFee,
                    (int)details.InsuranceOption,
                    details.SalesTaxPercent,
                    details.SalesTaxState,
                    details.ShippingHandlingCosts,
                    details.ShippingInTax,
                    (int)details.ShippingRateType,
                    ss,
                    details.Specified? 1 : 0,
                    ssos,
                    issos,
                    details.AutoPay ? 1 : 0, 
                    details.CheckoutRedirect ? 1 : 0,
                    details.ApplyShippingDiscount ? 1 : 0 };

            // AppId 0 marks a new record. The identity from the insert is written back into
            // details, so the caller's object carries the new id afterwards.
            if (details.AppId == 0)
                // add a new checkout details record
                details.AppId = mDBKit.RunInsertIntoIdentity(INSERT_CHECKOUT_DETAILS,  parameters);
            else
            {
                // Appending AppId last fills the placeholder of the UPDATE's WHERE AppId=? clause.
                object[] update_params = DBUtil.AppendParams( parameters, details.AppId );
                // update an existing checkout details record
                mDBKit.RunUpdate(UPDATE_CHECKOUT_DETAILS, update_params);
            }
            return details.AppId;
        }

        /// <summary>
        /// Removes the CheckoutDetails row with this AppId; no other table is touched.
        /// </summary>
        public void DeleteCheckoutDetails(int appDetailsId)
        {
            mDBKit.RunUpdate("DELETE FROM CheckoutDetails WHERE AppId=?", appDetailsId);
        }
    }
}
