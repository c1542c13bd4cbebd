using System.Collections.Generic;
using eBay.SDK.Model;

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
	}
}
