/*
 * Names the columns of an Amazon TCS report table, groups the amount and billing-address columns
 * into arrays, and holds the format-file extension and the error texts for mismatching invoice
 * data. Two private helpers each read one DataRow, one for the item columns and one for the
 * shipping columns. Both return a net amount and a VAT amount computed the same way, counting
 * empty cells as zero and inverting signs.
 */
using System;
using System.Data;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
	public class AmazonTCSReportsImporter
	{
		#region Statics

		/// <summary>
		/// File extension, leading dot included, for import format files.
		/// </summary>
		public const string ImportFormatFileExtension = ".atcscfg";

		/// <summary>
		/// Texts for invoice data that differs from Amazon's; the self-invoiced text also asks to
		/// check amounts and assign the invoice number by hand, while the Amazon-invoiced one names
		/// only amounts.
		/// </summary>
		public const string ErrorMismatchingAmountSelfInvoiced = "Abweichende Rechnungsdaten bei Amazon! Bitte Beträge und Rechnungsdaten prüfen und die Rechnungsnummer manuell vergeben.";
		public const string ErrorMismatchingAmountAmazonInvoiced = "Abweichende Rechnungsdaten bei Amazon (Beträge).";

		#endregion

        /// <summary>
        /// Column names of the report DataTable; the helpers below index rows by these strings, so
        /// a rename here must match the table's actual columns.
        /// </summary>
        public static class TableColumns
        {
            #region Order, Shipment & Invoice

            public const string OrderNr        = "OrderNr";
            public const string ShipmentID     = "ShipmentID";
            public const string InvoiceNr      = "InvoiceNr";
            public const string InvoiceDate    = "InvoiceDate";
            public const string InvoiceUrl      = "InvoiceUrl";
            public const string BuyerVatID     = "BuyerVatID";
            public const string SellerVatID    = "SellerVatID";
            public const string IsAmazonInvoiced = "IsAmazonInvoiced";

            #endregion

            #region Amounts und Taxes

            /// <summary>
            /// The eight amount and VAT-percent columns, item first, then shipping; the constants
            /// can be listed before their declarations because const values are fixed at compile
            /// time.
            /// </summary>
            public static readonly string[] ColumnsAmounts = {
                ItemAmount,     ItemVatPercent,     ItemPromoAmount,     ItemPromoVatPercent,
                ShippingCosts,  ShippingVatPercent, ShippingPromoAmount, ShippingPromoVatPercent
            };
            public const string ItemAmount         = "ItemAmount";
            public const string ItemVatPercent     = "ItemVatPercent";
            public const string ItemPromoAmount    = "ItemPromoAmount";
            public const string ItemPromoVatPercent = "ItemPromoVatPercent";
            public const string ShippingCosts      = "ShippingCosts";
            public const string ShippingVatPercent = "ShippingVatPercent";
            public const string ShippingPromoAmount = "ShippingPromoAmount";
            public const string ShippingPromoVatPercent = "ShippingPromoVatPercent";

            #endregion

            #region Billing Address

            /// <summary>
            /// The nine billing address columns in address order, from name through phone number.
            /// </summary>
            public static readonly string[] ColumnsBillingAddress = {
                BillingAddressName,       BillingAddressLine1, BillingAddressLine2,       BillingAddressLine3,            
                BillingAddressCity,       BillingAddressPostalCode,
                BillingAddressState,      BillingAddressCountryCode,
                BillingAddressPhoneNumber
            };
            public const string BillingAddressName      = "BillingAddressName";
            public const string BillingAddressLine1     = "BillingAddressLine1";
            public const string BillingAddressLine2     = "BillingAddressLine2";
            public const string BillingAddressLine3     = "BillingAddressLine3";
            public const string BillingAddressCity      = "BillingAddressCity";
            public const string BillingAddressPostalCode = "BillingAddressPostalCode";
            public const string BillingAddressState     = "BillingAddressState";
            public const string BillingAddressCountryCode = "BillingAddressCountryCode";
            public const string BillingAddressPhoneNumber = "BillingAddressPhoneNumber";

            #endregion

            public const string RowType = "RowType";
		}



        #region Import

        #region Private Import Methods

        private void GetRowAmount(DataRow x_Row, out decimal x_Amount, out decimal x_VatAmount)
        {
            // A DBNull or non-decimal cell makes the as-cast null, so it counts as 0; multiplying
            // by -1 flips the sign, so a stored -100.00 becomes 100.00.
            var netto         = -1 * (x_Row[TableColumns.ItemAmount      ] as decimal? ?? 0);
            var promo         = -1 * (x_Row[TableColumns.ItemPromoAmount ] as decimal? ?? 0);
            var vatPerc       = (x_Row[TableColumns.ItemVatPercent     ] as decimal? ?? 0);
            var promoVatPerc  = (x_Row[TableColumns.ItemPromoVatPercent] as decimal? ?? 0);

            x_Amount = netto + promo;
            // Example: ItemAmount -100, ItemVatPercent 19, ItemPromoAmount 10, ItemPromoVatPercent
            // 19 give netto 100, promo -10, amount 90 and VAT 19.00 + (-1.90) = 17.10; rounding
            // each part before adding can differ by a cent from rounding the sum.
            x_VatAmount = Decimal.Round(netto * (vatPerc / 100), 2, MidpointRounding.AwayFromZero) + Decimal.Round(promo * (promoVatPerc / 100), 2, MidpointRounding.AwayFromZero);

            return;
        }

        /// <summary>
        /// Same calculation as GetRowAmount, applied to the shipping cost, shipping promotion and
        /// their VAT percent columns; keep the two in step so item and shipping figures are treated
        /// alike.
        /// </summary>
        private void GetRowShippingAmount(DataRow x_Row, out decimal x_Amount, out decimal x_VatAmount)
        {
            var netto         = -1 * (x_Row[TableColumns.ShippingCosts      ] as decimal? ?? 0);
            var promo         = -1 * (x_Row[TableColumns.ShippingPromoAmount] as decimal? ?? 0);
            var vatPerc       = (x_Row[TableColumns.ShippingVatPercent    ] as decimal? ?? 0);
            var promoVatPerc  = (x_Row[TableColumns.ShippingPromoVatPercent] as decimal? ?? 0);

            x_Amount    = netto + promo;
            x_VatAmount = Decimal.Round(netto * (vatPerc / 100), 2, MidpointRounding.AwayFromZero) + Decimal.Round(promo * (promoVatPerc / 100), 2, MidpointRounding.AwayFromZero);

            return;
        }

		#endregion

		#endregion
	}
}
