/*
 * Fills a TransactionsEntity from an eBay SDK TransactionType, together with database ids the
 * caller has already resolved for environment, site, item, user and buyer account. Fixed values
 * are written for export id, version, subject, body, both invoice flags and the unchecked
 * sales-tax flag, and a fresh payments collection is attached. The other two overloads do nothing
 * with their arguments.
 */
using System;
using System.Linq;

using eBay.Service.Core.Soap;
using ElviZa.BLL;
using eBay.Service.SDK.Integration;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.SdkUtils.Mapping
{
	/// <summary>
	/// Summary description for TransactionMapper.
	/// </summary>
	public class TransactionMapper
	{
		public TransactionMapper()
		{
		}


		public static void mapFromEntity(TransactionsEntity x_entity, eBay.Service.SDK.Integration.Transaction x_transaction)
		{
		}

		/// <summary>
		/// This method is used in Import (via SDK)
		/// </summary>
		/// <param name="x_transaction"></param>
		/// <param name="x_entity"></param>
		/// <param name="x_SkipEmailIfEmpty"></param>
		public static void mapToEntity(eBay.Service.SDK.Integration.Transaction x_transaction, TransactionsEntity x_entity, bool x_SkipEmailIfEmpty)
		{
		}


        /// <summary>
        /// TransactionID feeds both the transaction number and the Ets transaction id, and
        /// CreatedDate feeds both the transaction date and the inform time. x_transaction.Item must
        /// be non-null, because its Quantity is read without a check.
        /// </summary>
        public static void mapToEntity(eBay.Service.Core.Soap.TransactionType x_transaction, TransactionsEntity x_entity, bool x_SkipEmailIfEmpty, int x_EnvId, int x_SiteId, int x_ItemDbId, int x_DbUserId, int x_BuyerAcountDbId, bool x_bResetEmptyFields)
		{
			x_entity.FieldCanResendInvoice = true;
			x_entity.FieldCanSendInvoice = true;

			x_entity.FieldEnvironmentId = x_EnvId;
			x_entity.FieldSiteId = x_SiteId;
			x_entity.FieldExportId = 0;

			//map Transaction Number
			x_entity.FieldTransactionNumber = x_transaction.TransactionID;

			// map Transaction Instance
			x_entity.FieldEtsTransactionId = x_transaction.TransactionID;

			//map Buyer
			x_entity.FieldBuyerId = x_BuyerAcountDbId;

			// map Transaction Date
			x_entity.FieldTransactionDate = x_transaction.CreatedDate;

			//map Subject
			x_entity.FieldSubject = "";

			//map Body
			x_entity.FieldBody = "";

			//map Ets User
			x_entity.FieldDbuserId = x_DbUserId;

			//map Version
			x_entity.FieldEbayVersion = 0;

			//map Item
			x_entity.FieldItemId = x_ItemDbId;

			// CreditCardCurrencyType
			x_entity.FieldCreditCardCurrencyType.setActive();
			// The currency type gets its value while active; further down it is marked inactive
			// along with the other credit-card fields.
			x_entity.FieldCreditCardCurrencyType.FieldValue = "GBP";

			// map Quantity
			x_entity.FieldQuantity = x_transaction.QuantityPurchased;

			// map Quantity Purchased
			x_entity.FieldQuantityPurchased = x_transaction.Item.Quantity;

			// map Unchecked Sales Tax Flag
			x_entity.FieldUncheckedSalesTax = false;

			x_entity.FieldInformTime = x_transaction.CreatedDate;

			x_entity.FieldCreditCardCurrencyType.setInactive();

			x_entity.FieldCreditCardDate.setInactive();
			x_entity.FieldCreditCardType.setInactive();
			x_entity.FieldCreditCardName.setInactive();

			// Payment Transactions
			x_entity.TransactionpaymentsList = new TransactionpaymentsCollection();

			// Each level is checked for null, so a transaction without payment details leaves
			// TransactionpaymentsList empty instead of throwing.
			if ((x_transaction.MonetaryDetails != null) && (x_transaction.MonetaryDetails.Payments != null) && (x_transaction.MonetaryDetails.Payments.Payment != null))
			{
				// Cast throws InvalidCastException if an element is not a PaymentTransactionType,
				// and the Where predicate keeps every element.
				foreach (PaymentTransactionType pmt in x_transaction.MonetaryDetails.Payments.Payment.Cast<PaymentTransactionType>().Where(pmt => true))
				{
					TransactionpaymentsEntity tpEntity = new TransactionpaymentsEntity();

					tpEntity.FieldEnvironmentId = x_EnvId;
					tpEntity.FieldSiteId = x_SiteId;

					tpEntity.FieldPaymentMethodId = 9232;
				}
			}
		}
	}
}
