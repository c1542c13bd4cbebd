/*
 * Carries one order's paid and shipped state for upload to a shop, with one
 * UploadOrderStateTransactionData per sale of that order. UploadOrderStateCommand.Execute fills
 * the order number, shop references, dates, carrier, shipping type, tracking number and email from
 * the order document. It takes ExternalOrderID from the first sale and sets the two flags from
 * what is still due; the other members keep their defaults there. TransactionID is derived from
 * the sale list rather than stored.
 */
using System;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.Commands
{
	public partial class UploadOrderStateData
	{
        /// <summary>
        /// ApAppId of the order document; after the upload, Execute matches it against each sale's
        /// OrderDBID to find the sales whose submitted flags it writes.
        /// </summary>
        public int OrderID
		{
			get
			{
				return this.orderID;
			}
			set
			{
				this.orderID = value;
			}
		}

		public string OrderNr
		{
			get
			{
				return this.orderNr;
			}
			set
			{
				this.orderNr = value;
			}
		}

		public DateTime ShippingDate
		{
			get
			{
				return this.shippingDate;
			}
			set
			{
				this.shippingDate = value;
			}
		}

		public string ExternalRefCode
		{
			get
			{
				return this.externalRefCode;
			}
			set
			{
				this.externalRefCode = value;
			}
		}

		public string ShippingCarrierUsed
		{
			get
			{
				return this.shippingCarrierUsed;
			}
			set
			{
				this.shippingCarrierUsed = value;
			}
		}

		public string ShippingTypeUsed
		{
			get
			{
				return this.shippingTypeUsed;
			}
			set
			{
				this.shippingTypeUsed = value;
			}
		}

		public string TrackingNumber
		{
			get
			{
				return this.trackingNumber;
			}
			set
			{
				this.trackingNumber = value;
			}
		}

		public string[] TrackingNumberList
		{
			get
			{
				return this.trackingNumberList;
			}
			set
			{
				this.trackingNumberList = value;
			}
		}

		public string ReturnTrackingCode
		{
			get
			{
				return this.returnTrackingCode;
			}
			set
			{
				this.returnTrackingCode = value;
			}
		}

		/// <summary>
		/// True only when the order is paid, the shop takes the paid state and some sale's payment
		/// flag is not 1; it decides whether Execute writes PaymentStateSubmitted.
		/// </summary>
		public bool IsPaid
		{
			get
			{
				return this.isPaid;
			}
			set
			{
				this.isPaid = value;
			}
		}

		/// <summary>
		/// True when the order is shipped and some sale's shipped flag is not 1; it decides whether
		/// Execute writes ShippedStateSubmitted.
		/// </summary>
		public bool IsShipped
		{
			get
			{
				return this.isShipped;
			}
			set
			{
				this.isShipped = value;
			}
		}

		public bool PaidStateUploaded
		{
			get
			{
				return this.paidStateUploaded;
			}
			set
			{
				this.paidStateUploaded = value;
			}
		}

		public bool ShippedStateUploaded
		{
			get
			{
				return this.shippedStateUploaded;
			}
			set
			{
				this.shippedStateUploaded = value;
			}
		}

		public DateTime PaymentDate
		{
			get
			{
				return this.paymentDate;
			}
			set
			{
				this.paymentDate = value;
			}
		}

		/// <summary>
		/// Copied by Execute from the first sale of the order.
		/// </summary>
		public string ExternalOrderID
		{
			get
			{
				return this.externalOrderID;
			}
			set
			{
				this.externalOrderID = value;
			}
		}

		public string ShippingOriginCountryCode
		{
			get
			{
				return this.shippingOriginCountryCode;
			}
			set
			{
				this.shippingOriginCountryCode = value;
			}
		}

		public string ShippingOriginCity
		{
			get
			{
				return this.shippingOriginCity;
			}
			set
			{
				this.shippingOriginCity = value;
			}
		}

		public string Email
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}

		/// <summary>
		/// One entry per sale of the order, in the order the sales were loaded; element 0 supplies
		/// TransactionID.
		/// </summary>
		public List<UploadOrderStateTransactionData> TransactionDataList
		{
			get
			{
				return this.transactionDataList;
			}
			set
			{
				this.transactionDataList = value;
			}
		}

		/// <summary>
		/// The order's transaction ID as the older order-state data held it: that of its first
		/// transaction line (the single sale of an order of one), null for an order without lines.
		/// </summary>
		public string TransactionID
		{
			get
			{
				return this.transactionDataList != null && this.transactionDataList.Count > 0 ? this.transactionDataList[0].TransactionID : null;
			}
		}

		private int orderID;

		private string orderNr;

		private DateTime shippingDate;

		private string externalRefCode;

		private string shippingCarrierUsed;

		private string shippingTypeUsed;

		private string trackingNumber;

		private string[] trackingNumberList;

		private string returnTrackingCode;

		private bool isPaid;

		private bool isShipped;

		private bool paidStateUploaded;

		private bool shippedStateUploaded;

		private DateTime paymentDate;

		private string externalOrderID;

		private string shippingOriginCountryCode;

		private string shippingOriginCity;

		private string email;

		private List<UploadOrderStateTransactionData> transactionDataList;
    }
}
