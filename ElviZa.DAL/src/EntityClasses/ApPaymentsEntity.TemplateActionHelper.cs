namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older payment members that ElviZa's TemplateActionHelper sets on a payment it records for an order marked paid.
	/// This DAL has no column for them, so they are kept in memory; a payment reaches its order through
	/// ApPaymentOrderMapping, which BLL's PaymentManager.InsertNewPayment stores for the order OrderFk names.
	/// </summary>
	public partial class ApPaymentsEntity
	{
		public bool CreatedByEbayPaymentImport { get; set; }
		public bool OnlyManuallyModifiable { get; set; }
		public int? InvoiceFk { get; set; }
		public int? OrderFk { get; set; }
		public decimal PreviousBalance { get; set; }
		public string TraceCode { get; set; }
	}
}
