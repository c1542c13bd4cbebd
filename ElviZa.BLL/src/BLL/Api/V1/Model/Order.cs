/*
 * Defines the order record that the V1 API exchanges through .NET data contract serialization, and
 * it carries no logic of its own. It flattens status flags, dates, money amounts, buyer and bank
 * details, and free custom fields into plain properties. Addresses are held twice: once as integer
 * IDs and once as optional nested Address objects, with the order's transactions also nested as an
 * optional list. The empty contract namespace keeps the serialized elements out of any XML
 * namespace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElviZa.BLL.Api.V1.Model
{
	[DataContract(Namespace = "")]
	public partial class Order
	{
		/// <summary>
		/// Members without EmitDefaultValue = false are always written, so a zero ID or a false
		/// flag still appears in the serialized output.
		/// </summary>
		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public bool IsApproved { get; set; }

		[DataMember]
		public bool IsPaid { get; set; }

		[DataMember]
		public bool IsReadyForShipping { get; set; }

		[DataMember]
		public bool IsShipped { get; set; }

		[DataMember]
		public bool IsArchived { get; set; }

		[DataMember]
		public bool IsCanceled { get; set; }

		[DataMember]
		public int ReminderLevel { get; set; }

		[DataMember]
		public int Flag { get; set; }

		/// <summary>
		/// DateTime is a value type, so a date that was never set holds DateTime.MinValue and is
		/// serialized as that value instead of being omitted.
		/// </summary>
		[DataMember]
		public DateTime DateCreated { get; set; }

		[DataMember]
		public DateTime OrderDate { get; set; }

		[DataMember]
		public DateTime InvoiceDate { get; set; }

		[DataMember]
		public DateTime PaymentReceivedDate { get; set; }

		[DataMember]
		public DateTime LastRemindDate { get; set; }

		[DataMember]
		public DateTime ShippingDate { get; set; }

		[DataMember]
		public DateTime LastModified { get; set; }

		[DataMember]
		public DateTime DateCanceled { get; set; }

		/// <summary>
		/// A null string is still emitted, as a nil element in XML, because EmitDefaultValue keeps
		/// its default of true here.
		/// </summary>
		[DataMember]
		public string OrderNr { get; set; }

		[DataMember]
		public string InvoiceNr { get; set; }

		[DataMember]
		public string ExternalRefCode { get; set; }

		/// <summary>
		/// The class computes nothing: TotalCosts is stored as given and is not derived here from
		/// SubTotal, AdjustmentAmount, ShippingCosts or VatAmount.
		/// </summary>
		[DataMember]
		public decimal SubTotal { get; set; }

		[DataMember]
		public decimal AdjustmentAmount { get; set; }

		[DataMember]
		public decimal ShippingCosts { get; set; }

		[DataMember]
		public decimal VatAmount { get; set; }

		[DataMember]
		public decimal TotalCosts { get; set; }

		[DataMember]
		public decimal AmountPaid { get; set; }

		[DataMember]
		public string CurrencyCode { get; set; }

		[DataMember]
		public bool IsOrderConfirmationMailSent { get; set; }

		[DataMember]
		public bool IsPaymentConfirmationMailSent { get; set; }

		[DataMember]
		public bool IsPartialPaymentConfirmationMailSent { get; set; }

		[DataMember]
		public bool IsShippingConfirmationMailSent { get; set; }

		[DataMember]
		public bool IsFeedbackReminderMailSent { get; set; }

		[DataMember]
		public string BuyerEmail { get; set; }

		[DataMember]
		public string BuyerVatID { get; set; }

		[DataMember]
		public string BuyerMessage { get; set; }

		/// <summary>
		/// These VAT percentages are double, while the amounts they relate to are decimal, so any
		/// arithmetic mixing them needs an explicit conversion.
		/// </summary>
		[DataMember]
		public double VatPercentShippingCosts { get; set; }

		[DataMember]
		public double VatPercentAdjustmentAmount { get; set; }

		[DataMember]
		public decimal Weight { get; set; }

		[DataMember]
		public decimal Volume { get; set; }

		[DataMember]
		public int ShippingPackageCount { get; set; }

		[DataMember]
		public string OrderSource { get; set; }

		[DataMember]
		public string ShippingTrackingNumber { get; set; }

		[DataMember]
		public string PaymentType { get; set; }

		[DataMember]
		public string OrderType { get; set; }

		[DataMember]
		public string ShippingCarrier { get; set; }

		[DataMember]
		public string ShippingType { get; set; }

		[DataMember]
		public string BankCode { get; set; }

		[DataMember]
		public string BankAccountNr { get; set; }

		[DataMember]
		public string Bankname { get; set; }

		[DataMember]
		public string BankAccountOwner { get; set; }

		[DataMember]
		public string BankIBAN { get; set; }

		[DataMember]
		public string BankBIC { get; set; }

		[DataMember]
		public string Notes { get; set; }

		[DataMember]
		public string CustomField1 { get; set; }

		[DataMember]
		public string CustomField2 { get; set; }

		[DataMember]
		public string CustomField3 { get; set; }

		[DataMember]
		public string CustomField4 { get; set; }

		[DataMember]
		public string CustomField5 { get; set; }

		[DataMember]
		public string CustomField6 { get; set; }

		[DataMember]
		public string CustomField7 { get; set; }

		[DataMember]
		public string CustomField8 { get; set; }

		[DataMember]
		public bool CustomOption1 { get; set; }

		[DataMember]
		public bool CustomOption2 { get; set; }

		[DataMember]
		public bool CustomOption3 { get; set; }

		[DataMember]
		public bool CustomOption4 { get; set; }

		[DataMember]
		public bool CustomOption5 { get; set; }

		[DataMember]
		public bool CustomOption6 { get; set; }

		/// <summary>
		/// The integer address and user keys are always emitted, even when the matching nested
		/// Address object below is left out.
		/// </summary>
		[DataMember]
		public int ShippingAddressID { get; set; }

		[DataMember]
		public int BillingAddressID { get; set; }

		[DataMember]
		public int BuyerID { get; set; }

		[DataMember]
		public int SellerUserID { get; set; }

		/// <summary>
		/// With EmitDefaultValue = false, a null address is dropped from the output, and an absent
		/// element leaves the property null after deserialization.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Address ShippingAddress { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public Address BillingAddress { get; set; }

		/// <summary>
		/// Name fixes the element name independently of the property name. A null list is omitted,
		/// so readers should expect null rather than an empty list.
		/// </summary>
		[DataMember(Name = "Transactions", EmitDefaultValue = false)]
		public List<Transaction> Transactions { get; set; }
	}
}
