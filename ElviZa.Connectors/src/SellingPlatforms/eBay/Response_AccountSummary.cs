/*
 * Maps the account-summary part of an eBay XML response onto plain objects for XmlSerializer.
 * AccountSummary holds each child element as a property, and its NettedTransactionSummary property
 * nests the netted charge and credit totals one level deeper. On reading, the serializer calls the
 * public setters, which only store into private fields, so no value is checked or converted here.
 * Dates and card and bank details stay as raw element text in strings, and any element absent from
 * the response leaves its property null.
 */
using System.Xml.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
	/// <summary>
	/// XmlRoot only takes effect when this class is the type handed to the serializer; when it is
	/// nested under AccountSummary, the XmlElement name on the property decides the tag instead.
	/// </summary>
	[XmlRoot(ElementName = "NettedTransactionSummary")]
	public class NettedTransactionSummary
	{
		/// <summary>
		/// Backing fields are private, so XmlSerializer ignores them and reads and writes only
		/// through the public properties.
		/// </summary>
		private TotalNettedChargeAmount _TotalNettedChargeAmount;

		private TotalNettedCreditAmount _TotalNettedCreditAmount;

		[XmlElement(ElementName = "TotalNettedChargeAmount")]
		public TotalNettedChargeAmount TotalNettedChargeAmount
		{
			get
			{
				return _TotalNettedChargeAmount;
			}
			set
			{
				_TotalNettedChargeAmount = value;
			}
		}

		[XmlElement(ElementName = "TotalNettedCreditAmount")]
		public TotalNettedCreditAmount TotalNettedCreditAmount
		{
			get
			{
				return _TotalNettedCreditAmount;
			}
			set
			{
				_TotalNettedCreditAmount = value;
			}
		}
	}

	[XmlRoot(ElementName = "AccountSummary")]
	public class AccountSummary
	{
		/// <summary>
		/// Holds the element text exactly as received and enforces no set of allowed states, so a
		/// caller comparing it must match the spelling and case the response uses.
		/// </summary>
		private string _AccountState;

		private AdditionalAccount _AdditionalAccount;

		private AmountPastDue _AmountPastDue;

		private string _BankAccountInfo;

		/// <summary>
		/// Kept as a string rather than a DateTime, so a malformed or empty date never stops
		/// deserialization; parsing it, and handling a failed parse, is left to whoever reads the
		/// value.
		/// </summary>
		private string _BankModifyDate;

		private string _BillingCycleDate;

		private string _CreditCardExpiration;

		private string _CreditCardInfo;

		private string _CreditCardModifyDate;

		private CurrentBalance _CurrentBalance;

		private InvoiceBalance _InvoiceBalance;

		private InvoiceCredit _InvoiceCredit;

		private string _InvoiceDate;

		private InvoiceNewFee _InvoiceNewFee;

		private InvoicePayment _InvoicePayment;

		private LastAmountPaid _LastAmountPaid;

		private string _LastPaymentDate;

		private NettedTransactionSummary _NettedTransactionSummary;

		private string _PastDue;

		private string _PaymentMethod;

		/// <summary>
		/// Element names match case-sensitively, as XML names do; a tag spelled differently in the
		/// response leaves this property null, and the serializer skips the unknown element.
		/// </summary>
		[XmlElement(ElementName = "AccountState")]
		public string AccountState
		{
			get
			{
				return _AccountState;
			}
			set
			{
				_AccountState = value;
			}
		}

		[XmlElement(ElementName = "AdditionalAccount")]
		public AdditionalAccount AdditionalAccount
		{
			get
			{
				return _AdditionalAccount;
			}
			set
			{
				_AdditionalAccount = value;
			}
		}

		[XmlElement(ElementName = "AmountPastDue")]
		public AmountPastDue AmountPastDue
		{
			get
			{
				return _AmountPastDue;
			}
			set
			{
				_AmountPastDue = value;
			}
		}

		[XmlElement(ElementName = "BankAccountInfo")]
		public string BankAccountInfo
		{
			get
			{
				return _BankAccountInfo;
			}
			set
			{
				_BankAccountInfo = value;
			}
		}

		[XmlElement(ElementName = "BankModifyDate")]
		public string BankModifyDate
		{
			get
			{
				return _BankModifyDate;
			}
			set
			{
				_BankModifyDate = value;
			}
		}

		[XmlElement(ElementName = "BillingCycleDate")]
		public string BillingCycleDate
		{
			get
			{
				return _BillingCycleDate;
			}
			set
			{
				_BillingCycleDate = value;
			}
		}

		[XmlElement(ElementName = "CreditCardExpiration")]
		public string CreditCardExpiration
		{
			get
			{
				return _CreditCardExpiration;
			}
			set
			{
				_CreditCardExpiration = value;
			}
		}

		[XmlElement(ElementName = "CreditCardInfo")]
		public string CreditCardInfo
		{
			get
			{
				return _CreditCardInfo;
			}
			set
			{
				_CreditCardInfo = value;
			}
		}

		[XmlElement(ElementName = "CreditCardModifyDate")]
		public string CreditCardModifyDate
		{
			get
			{
				return _CreditCardModifyDate;
			}
			set
			{
				_CreditCardModifyDate = value;
			}
		}

		[XmlElement(ElementName = "CurrentBalance")]
		public CurrentBalance CurrentBalance
		{
			get
			{
				return _CurrentBalance;
			}
			set
			{
				_CurrentBalance = value;
			}
		}

		[XmlElement(ElementName = "InvoiceBalance")]
		public InvoiceBalance InvoiceBalance
		{
			get
			{
				return _InvoiceBalance;
			}
			set
			{
				_InvoiceBalance = value;
			}
		}

		[XmlElement(ElementName = "InvoiceCredit")]
		public InvoiceCredit InvoiceCredit
		{
			get
			{
				return _InvoiceCredit;
			}
			set
			{
				_InvoiceCredit = value;
			}
		}

		[XmlElement(ElementName = "InvoiceDate")]
		public string InvoiceDate
		{
			get
			{
				return _InvoiceDate;
			}
			set
			{
				_InvoiceDate = value;
			}
		}

		[XmlElement(ElementName = "InvoiceNewFee")]
		public InvoiceNewFee InvoiceNewFee
		{
			get
			{
				return _InvoiceNewFee;
			}
			set
			{
				_InvoiceNewFee = value;
			}
		}

		[XmlElement(ElementName = "InvoicePayment")]
		public InvoicePayment InvoicePayment
		{
			get
			{
				return _InvoicePayment;
			}
			set
			{
				_InvoicePayment = value;
			}
		}

		[XmlElement(ElementName = "LastAmountPaid")]
		public LastAmountPaid LastAmountPaid
		{
			get
			{
				return _LastAmountPaid;
			}
			set
			{
				_LastAmountPaid = value;
			}
		}

		[XmlElement(ElementName = "LastPaymentDate")]
		public string LastPaymentDate
		{
			get
			{
				return _LastPaymentDate;
			}
			set
			{
				_LastPaymentDate = value;
			}
		}

		/// <summary>
		/// Null when the response has no NettedTransactionSummary element, so callers must check it
		/// before reaching TotalNettedChargeAmount or TotalNettedCreditAmount.
		/// </summary>
		[XmlElement(ElementName = "NettedTransactionSummary")]
		public NettedTransactionSummary NettedTransactionSummary
		{
			get
			{
				return _NettedTransactionSummary;
			}
			set
			{
				_NettedTransactionSummary = value;
			}
		}

		[XmlElement(ElementName = "PastDue")]
		public string PastDue
		{
			get
			{
				return _PastDue;
			}
			set
			{
				_PastDue = value;
			}
		}

		[XmlElement(ElementName = "PaymentMethod")]
		public string PaymentMethod
		{
			get
			{
				return _PaymentMethod;
			}
			set
			{
				_PaymentMethod = value;
			}
		}
	}
}
