/*
 * Holds static settings, constants and enums shared across the application: limits, a file dialog
 * filter built from the photo format list, the SQL LIKE wildcard, HTML, RTF and CSS snippets, and
 * nested classes of named values. MaxFeedbackLength is the only member whose result depends on
 * runtime state, through CountryDE.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using ElviZa.Connectors;
using eBay.SDK.Model;

namespace ElviZa.Config
{
	/// <summary>
	/// Global variables and other commonly used information.
	/// </summary>
	public partial class Vars
	{
		public static DateTime NullDate = new DateTime(1900, 1, 1);
		public static int TokenRemindDays = 45;
		public static String EmptyCategoryID = "";
		public static String TokenRemindTextFormat = MultiLang.ml.ml_string(6, "") + MultiLang.ml.ml_string(7, "");
		/// <summary>
		/// Entries are bare extensions; FileDialogImageFilter adds the "*." in front of each one.
		/// </summary>
		public static String[] PhotoFormats = new String[] { "", "", "", "", "", "", "" };
		public static string MsgboxTitle {
			get {
				return "Evretro e-Commerce ERP";
			}
		}

		public static string FileDialogImageFilter {
			get {
				string s = "";
				// Joins the extensions as "*.ext" separated by semicolons, then trims the trailing
				// semicolon. The same list is used for both the label and the pattern of the file
				// dialog filter.
				for (int i = 0; i < Vars.PhotoFormats.Length; ++i) {
					s += "*." + Vars.PhotoFormats[i] + ";";
				}
				s = s.Trim(';');
				// Example with jpg and png: "Image files (*.jpg;*.png)|*.jpg;*.png", where the
				// label comes before the bar and the pattern after it.
				return "Image files (" + s + ")|" + s;
			}
		}
		public static string LikeWildcardChar {
			get {
				// In a SQL LIKE pattern, % matches any run of characters, including none.
				return "%";
			}
		}
		public static int MaxFeedbackLength {
			get {
				// Feedback text limit: 80 characters when CountryDE is set, 75 otherwise.
				if (ElviZa.Config.Vars.CountryDE)
					return 80;

				return 75;
			}
		}

		/// <summary>
		/// German HTML notice for users who are switching over. It recommends the new print and
		/// mail templates through the restore-defaults link, warns that current template
		/// assignments are overwritten, and covers phone support and trial modules. Styling is
		/// inline, so it renders without a separate stylesheet.
		/// </summary>
		public const string UsersFromAsWelcomeMessage = "" +
			"<div style=\"font-family: Arial, Helvetica, sans-serif; display: inline-block; width: 700px\">" +
			"<h1 style=\"font-family: Arial, Helvetica, sans-serif; color: #f59114\";>Hinweis für Auction Studio Nutzer</h1>" +
			"<p><font face=\"Arial\">" +
			"<font color=\"#f59114\"><strong>Tip: Auf neue Druck- und Mailvorlagen umstellen</strong></font><br><br>" +
			"  In Evretro sind neue Druck- und Mailvorlagen in einem  modernen Design integriert. Wir empfehlen die Verwendung dieser neuen Vorlagen.</font>" +
			"</p>" +
			"<p><font face=\"Arial\">" +
			"  Zur Umstellung auf die neuen Vorlagen muss im Fenster &quot;Druck- und Emaivorlagen&quot; auf den Link 'Standard wiederherstellen' geklickt werden.</font>" +
			"</p>" +
			"<p><em>" +
			"Bitte beachten Sie, dass hier die Zuweisungen zu Ihren jetzigen Vorlagen &uuml;berschrieben werden und auf die Systemvorlagen zur&uuml;ckgesetzt wird." +
			"  Sollten Sie Ihre Vorlagen angepasst haben, m&uuml;ssen diese Anpassungen erneut für die neuen Vorlagen durchgef&uuml;hrt werden." +
			"</em></p>" +
			"<p><font face=\"Arial\">" +
			"<font color=\"#f59114\"><strong>Telefonsupport</strong></font><br /><br />" +
			"Der in manchen Auction Studio Tarifen enthaltene kostenlose Telefonsupport entf&auml;llt beim Upgrade auf Evretro.</font>" +
			"</p>" +
			"<p><font face=\"Arial\">" +
			"<font color=\"#f59114\"><strong>Neue Zusatzmodule testen</strong></font><br />" +
			"    <br />" +
			"Der Evretro Support schaltet Ihnen gerne neue Zusatzmodule zum Testen frei. Eine kurze Nachricht gen&uuml;gt.</font></p>" +
			"<p><font face=\"Arial\">" +
			"<strong>Bei weiterenFragen steht Ihnen das Evretro Team gerne zur Verf&uuml;gung!</strong><br>" +
			"    <br></font>" +
			"</p>" +
			"</div>";


		/// <summary>
		/// RTF fragment that closes the current paragraph, adds a paragraph with a bottom border
		/// holding the text xxxx, and leaves a new paragraph group open. It therefore has to be
		/// spliced between existing RTF text that supplies the opening and closing braces.
		/// </summary>
		public const string RtfLine = @"\par }" +
			@"\pard \ql \li0\ri0\widctlpar\brdrb\brdrs\brdrw10\brsp20 \aspalpha\aspnum\faauto\adjustright\rin0\lin0\itap0\pararsid14448031 {\insrsid14448031 xxxx\par }" +
			@"\pard \ql \li0\ri0\widctlpar\aspalpha\aspnum\faauto\adjustright\rin0\lin0\itap0\pararsid14448031 {\insrsid14448031";
		/// <summary>
		/// Style block with Arial at 80% for the body and enlarged headings; the rules sit inside
		/// HTML comment markers within the style element.
		/// </summary>
		public const string CssStyleSheetInternalForSystemMessages = "<style type=\"text/css\">\r\n" +
			"<!--\r\n" +
			"body { font-family: Arial, Helvetica;  font-size: 80%;  }\r\n" +
			"h1 {\r\n" +
			"	font-size: 140%;\r\n" +
			"	color: #FF850C;\r\n" +
			"}\r\n" +
			"h2 { font-size: 120%; }\r\n" +
			"h3 { font-size: 120%; }\r\n" +
			"h4 { font-size: 110%; }\r\n" +
			"h5 { font-size: 110%; }\r\n" +
			"h6 { font-size: 110%; }\r\n" +
			"-->\r\n" +
			"</style>\r\n";

		/// <summary>
		/// Centered footer paragraph with an image for item descriptions; the inline !important
		/// styles keep the image at its natural size and in normal flow.
		/// </summary>
		public const string FooterForItemDescr = "<p align=\"center\">\r\n" +
			"<img alt='Powered By Evretro E-Commerce ERP' style='padding: 9px; width: auto!important; height: auto!important; position:static!important; display:initial!important' src='https://download.evretro.example/icons/EvretroLogo_eBayFooter.png'></p>\r\n";

		public const int NEW_ITEM_TEMPLATE_ITEM_ID = 1;
		public static string EmptyCategoryName {
			get {
				return MultiLang.ml.ml_string(868, "Alle Ebay-Kategorien");
			}
		}

		public class FileExtensions
		{
			/// <summary>
			/// Extension of payment import configuration files, with its leading dot.
			/// </summary>
			public const string PaymentImportConfig = ".apd";
		}

		public class ListingDurationTypes
		{
			public static string Auction = "";
			public static string BinOnly = "";
			public static string StoreInventory = "";
		}

		public class ShippingServiceTypes
		{
			public static string Intl = "";
			public static string National = "";
			public static string Calced = "";
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		[Remotesoft.Obfuscator(Obfuscate = false)]
		public enum PaymentType
		{
			/// <summary>
			/// Values are explicit and start at 1, so no member equals the default 0 of an unset
			/// field.
			/// </summary>
			MoneyOrder = 1,
			PayPal = 2,
			Cash = 3,
			POD = 4,
			Other = 5
		}
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		[Remotesoft.Obfuscator(Obfuscate = false)]
		public enum PaymentAssignState
		{
			/// <summary>
			/// NotAssigned is 0, so an unset field reads as not assigned.
			/// </summary>
			NotAssigned = 0,
			PartialAssigned = 1,
			CompletelyAssigned = 2,
			Deleted = 3
		}

		/// <summary>
		/// Default buyer e-mail for POS sales; the .local domain is not a public mail domain.
		/// </summary>
		public const string POSDefaultBuyerEmail = "POS-Kasse@keine-email.local";
	}
}
