using System.Collections.Generic;
using eBay.SDK.Model;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Config
{
	public partial class TemplateInfoEntry
	{
		/// <summary>
		/// Templates that are invoices whatever their file name says; the invoice checker of every
		/// entry starts from this list.
		/// </summary>
		private static readonly List<string> InvoiceTemplates = new List<string>();

		/// <summary>
		/// Leaves the quick print buttons of this template out of the order screens.
		/// </summary>
		public bool SkipQuickPrintButtons { get; set; }

		/// <summary>
		/// Payment window of the template's payment text: days since and until the payment date.
		/// </summary>
		public int AssignedPaymentPaymentDaysSince { get; set; }
		public int AssignedPaymentPaymentDaysUntil { get; set; }

		/// <summary>
		/// The mail body a new entry of that template type starts with.
		/// </summary>
		public static string GetDefaultMailBodyTemplateForTmplKey(TemplateType x_Key)
		{
			return new TemplateInfoEntry(x_Key, "", SiteIdEnum.US).MailBodyTemplate;
		}

		public static string GetDefaultMailBodyPlaintextTemplateForTmplKey(TemplateType x_Key)
		{
			return new TemplateInfoEntry(x_Key, "", SiteIdEnum.US).MailBodyPlaintextTemplate;
		}

		/// <summary>
		/// The template type as its number (the number template mappings and fulfilment records
		/// keep).
		/// </summary>
		public int TemplateTypeId
		{
			get { return (int)Key; }
			set { Key = (TemplateType)value; }
		}

		/// <summary>
		/// Print values of the position-moveable label types: the reference number printed as the
		/// bill-to reference, and whether the send-to address takes the moved position.
		/// </summary>
		public int BillToRefNo { get; set; }
		public bool SendToPos { get; set; }

		/// <summary>
		/// The invoice template of the entry (its document is attached as the invoice) and the
		/// export template with the file name it writes to.
		/// </summary>
		public string IfInvoiceTemplateFile { get; set; }
		public string ExportTemplateFile { get; set; }
		public string ExportFilename { get; set; }

		/// <summary>
		/// The entry an order's fulfilment record was printed with: its template type and file; the
		/// bill-to reference is the order printed.
		/// </summary>
		public static TemplateInfoEntry LoadFromApOrderFulfillment(ApOrderFullFillmentDetailsEntity x_Detail)
		{
			TemplateInfoEntry entry = new TemplateInfoEntry(x_Detail.FileUsed, "", "", SiteIdEnum.US);
			entry.TemplateTypeId = x_Detail.TemplateUsed;
			entry.BillToRefNo = x_Detail.ApOrderId;
			return entry;
		}
	}
}
