namespace ElviZa.Config
{
	/// <summary>
	/// The setting of a template entry as the template manager (ElviZa FPrintTemplates2) shows it:
	/// the entry's mail body files; a body with no file has no source.
	/// </summary>
	public class TemplateInfo
	{
		public TemplateInfo(TemplateInfoEntry x_Entry)
		{
			Entry = x_Entry;
		}

		public TemplateInfoEntry Entry { get; }

		public string EmailBodyHtmlFile => Entry.MailBodyTemplate;
		public bool EmailBodyHtmlNoSource => string.IsNullOrEmpty(Entry.MailBodyTemplate);
		public string EmailBodyPlainTextFile => Entry.MailBodyPlaintextTemplate;
		public bool EmailBodyPlainTextNoSource => string.IsNullOrEmpty(Entry.MailBodyPlaintextTemplate);
	}

	public partial class TemplateInfoEntry
	{
		/// <summary>The entry's name in the template store and manager: its title.</summary>
		public string Caption => Title;

		/// <summary>The entry's setting (a TemplateInfo over this entry).</summary>
		public object Setting => new TemplateInfo(this);
	}
}
