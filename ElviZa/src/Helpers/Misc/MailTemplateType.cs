using ElviZa.Config;
using Infragistics.Win;
using System.Linq;

namespace ElviZa.Helpers.Misc
{
	/// <summary>
	/// A mail template type as the mail template combos offer it (ForeignStockConnectorSettingsEditor).
	/// </summary>
	public class MailTemplateType
	{
		/// <summary>
		/// The screens a list of mail templates is for.
		/// </summary>
		public enum SupportedViewType
		{
			Shipping
		}

		public MailTemplateType(TemplateType x_TemplateType)
		{
			TemplateType = x_TemplateType;
		}

		public TemplateType TemplateType { get; }

		/// <summary>
		/// The mail is written in the editor's subject and body fields unless mails are edited on their templates.
		/// </summary>
		public bool RenderInNewEmailView
		{
			get { return !ElviZa.Controls.ThisApplication.Settings.AdvancedMailTemplateEditing; }
		}

		/// <summary>
		/// The template type's name, so a combo's Value set to the TemplateType finds the item.
		/// </summary>
		public override string ToString()
		{
			return TemplateType.ToString();
		}
	}

	/// <summary>
	/// The mail template types a screen offers.
	/// </summary>
	public static class MailUtils
	{
		/// <summary>
		/// Shipping: the mails sent when an order is packed or shipped, and the custom mails.
		/// </summary>
		public static ValueListItem[] GetMailTemplateTypes(MailTemplateType.SupportedViewType x_ViewType)
		{
			TemplateType[] types = new[] { TemplateType.PackingInitiated, TemplateType.Shipped,
				TemplateType.CustomMail1, TemplateType.CustomMail2, TemplateType.CustomMail3, TemplateType.CustomMail4,
				TemplateType.CustomMail5, TemplateType.CustomMail6, TemplateType.CustomMail7, TemplateType.CustomMail8,
				TemplateType.CustomMail9, TemplateType.CustomMail10, TemplateType.CustomMail11, TemplateType.CustomMail12 };
			return types.Select(t => new ValueListItem(new MailTemplateType(t), t.ToString())).ToArray();
		}
	}
}
