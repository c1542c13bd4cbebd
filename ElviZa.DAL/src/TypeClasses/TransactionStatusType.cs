using System;
using eBay.Service.Core.Soap;
using System.Xml.Serialization;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.TypeClasses
{
	/// <summary>
	/// Wraps a TransactionsEntity and exposes its ST_-prefixed status columns, reading and writing
	/// the entity directly with no local state.
	/// </summary>
	public class TransactionStatusType
	{
		private TransactionsEntity _Transaction;

		/// <summary>
		/// The entity is kept without a null check; all properties then operate on that same
		/// instance.
		/// </summary>
		public TransactionStatusType(TransactionsEntity x_Transaction)
		{
			_Transaction = x_Transaction;
		}

		#region Normal Field Properties

		/// <summary>
		/// eBayPaymentStatus gets set only if PaymentHoldStatus is ReleaseScheduled.
		/// </summary>
		public eBay.Service.Core.Soap.PaymentStatusCodeType eBayPaymentStatus
		{
			get { return _Transaction.ST_eBayPaymentStatus; }
			set { _Transaction.ST_eBayPaymentStatus = value; }
		}

		/// <summary>
		/// eBay Checkout status of the order.
		/// </summary>
		public eBay.Service.Core.Soap.CheckoutStatusCodeType CheckoutStatus
		{
			get { return _Transaction.ST_CheckoutStatus; }
			set { _Transaction.ST_CheckoutStatus = value; }
		}

		/// <summary>
		/// Date and time of when the Status element values were last changed (for example, when eBayPaymentStatus changed from "Failed" to "Success").
		/// </summary>
		public DateTime LastTimeModified
		{
			get { return _Transaction.ST_LastTimeModified; }
			set { _Transaction.ST_LastTimeModified = value; }
		}

		/// <summary>
		/// One of "Visa," "MasterCard," "Discover," "PayPal," or "COD." This element will only have a value if the buyer completes Checkout.
		/// </summary>
		public BuyerPaymentMethodCodeType PaymentMethodUsed
		{
			// A value type, so before checkout completes this returns whatever the column holds
			// rather than null.
			get { return _Transaction.ST_BuyerPaymentMethod; }
			set { _Transaction.ST_BuyerPaymentMethod = value; }
		}

		/// <summary>
		///  Although listings do not end with this Complete status, this is valid value that might be returned as the Status/Complete value.
		/// </summary>
		public CompleteStatusCodeType CompleteStatus
		{
			get { return _Transaction.ST_CompleteStatus; }
			set { _Transaction.ST_CompleteStatus = value; }
		}

		#endregion
	}
}
