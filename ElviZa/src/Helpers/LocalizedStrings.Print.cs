/*
 * Adds the print texts' keys to LocalizedStrings. Each field is one shared instance built once,
 * through the private constructor, with its key. GetValue looks the text up anew on every call.
 */
namespace ElviZa
{
	public sealed partial class LocalizedStrings
	{
		public static readonly LocalizedStrings DirectPrint = new LocalizedStrings("DirectPrint");
		public static readonly LocalizedStrings PrintInPdf = new LocalizedStrings("PrintInPdf");
		public static readonly LocalizedStrings PrintMultiplePages = new LocalizedStrings("PrintMultiplePages");
		/// <summary>
		/// The field name and its key string are the same for every entry here, so renaming one
		/// means changing both.
		/// </summary>
		public static readonly LocalizedStrings PrinterSettings_Quality_Custom = new LocalizedStrings("PrinterSettings_Quality_Custom");
		public static readonly LocalizedStrings PrinterSettings_Quality_Draft = new LocalizedStrings("PrinterSettings_Quality_Draft");
		public static readonly LocalizedStrings PrinterSettings_Quality_High = new LocalizedStrings("PrinterSettings_Quality_High");
		public static readonly LocalizedStrings PrinterSettings_Quality_Low = new LocalizedStrings("PrinterSettings_Quality_Low");
		public static readonly LocalizedStrings PrinterSettings_Quality_Medium = new LocalizedStrings("PrinterSettings_Quality_Medium");
	}
}
