using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using combit.Reporting;
using combit.Reporting.DataProviders;
using eBay.Service.Core.Soap;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.Helpers.TemplateEngine;

// What DocumentListLabelDataBindingWrapper.cs calls of the older print model. The
// wrapper is of the Access-era print model: its order lines (ap_auctionshandlingsqty), auctions, print log (LL_Documents),
// mail print entries (TP_EmailEntriesPrint), mails, PDF out adapters and Amazon order items (vgmxtrder_item) are tables
// this DAL does not have: their types are kept in memory here, a fetch of them finds none and a save keeps them in memory.
// Its texts, settings and template values of that model that nothing here holds are none (null, false, 0).
// They are nested in the wrapper, where its calls find them first: several names (ExportConfig, Session, Data, Log,
// TemplateEngine.InstallInfo) name other things elsewhere in the program.
namespace ElviZa.Helpers.ListLabelDataBindingWrapper
{
	public partial class DocumentListLabelDataBindingWrapper
	{
		/// <summary>The older print model's document data: the language code of German and the print log's document number.</summary>
		private static class Data
		{
			public const string DE_CODE = "de";

			/// <summary>The print log's document number of an order: its order number.</summary>
			public static string GetPrintDocumentID(string x_OrderNr)
			{
				return x_OrderNr;
			}
		}

		/// <summary>
		/// The document's data provider: this DAL has none of the older schema's document tables, so its master table
		/// is of this DAL's documents, the orders the filter selects.
		/// </summary>
		internal class LLBLGenDataProvider : ElviZa.Helpers.ListLabelDataProvider.LLBLGenListLabelDataProvider
		{
			public LLBLGenDataProvider(RelationPredicateBucket x_Filter)
			{
				this.SetMasterEntity(EntityType.ApOrdersEntity, x_Filter);
			}
		}

		/// <summary>The wrapper's error log: log4net.</summary>
		private static class Log
		{
			private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(DocumentListLabelDataBindingWrapper));

			public static void Error(Exception x_Exception, string x_Text, string x_Details)
			{
				Logger.Error(x_Text + " " + x_Details, x_Exception);
			}
		}

		/// <summary>The files the export format writes for the documents: no export format stands (ExportConfig.CreateOrGetExportFormat finds none).</summary>
		private List<string> ExportDocumentsUsingExportConfiguration(ExportFormat x_Format, List<int> x_DocumentDBIDs)
		{
			return new List<string>();
		}

		/// <summary>The session of the older print model: its connection (this DAL's adapter opens its own), user, language and edition.</summary>
		internal class Session
		{
			public static Session Instance { get; } = new Session();

			public object ConnectionInfo => null;

			public SessionLogin Login { get; } = new SessionLogin();

			public int UserLoginID => Auth.LoggedInUser != null ? Auth.LoggedInUser.ID : 0;

			public SessionLanguage Language { get; } = new SessionLanguage();

			public SessionProductEdition ProductEdition { get; } = new SessionProductEdition();
		}

		internal class SessionLogin
		{
			public int UserID => Session.Instance.UserLoginID;

			public string Mail => Auth.LoggedInUser?.Email;
		}

		internal class SessionLanguage
		{
			/// <summary>The two-letter code of the user interface's language.</summary>
			public string Coding => System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
		}

		internal class SessionProductEdition
		{
			public SessionEntityFactory EntityFactory { get; } = new SessionEntityFactory();
		}

		internal class SessionEntityFactory
		{
			/// <summary>The mail print entry (the older model's entity by name): kept in memory.</summary>
			public object CreateEntity(string x_EntityName)
			{
				return x_EntityName == TpEmailEntriesPrintEntity.Ce.EntityName ? new TpEmailEntriesPrintEntity() : null;
			}
		}

		/// <summary>The application's state a setting is read for.</summary>
		internal enum SessionState
		{
			None,
			AuctionstudioWeb
		}

		/// <summary>The outcome of a save.</summary>
		internal class ReturnValue
		{
			public bool Success { get; set; }

			public string Description { get; set; }
		}

		/// <summary>The older model's database helper, over this DAL.</summary>
		internal static class DbUtils
		{
			/// <summary>The stored application setting of that name (any environment and site), or the default.</summary>
			public static T GetApplicationSettingValue<T>(object x_ConnectionInfo, string x_Name, SessionState x_State, T x_Default)
			{
				string value = AppEngine.AppSettings.GetString(x_Name);
				if (string.IsNullOrEmpty(value))
					return x_Default;
				return (T)System.Convert.ChangeType(value, typeof(T));
			}

			/// <summary>The older tables' entity the filter finds: this DAL has none of them.</summary>
			public static T GetEntityByUniqueConstraint<T>(object x_ConnectionInfo, IPredicate x_Filter) where T : class
			{
				return null;
			}

			/// <summary>The filter of a unique value: the value field equals the value.</summary>
			public static IPredicate CreateUniqueConstraintFilter(EntityField2 x_KeyField, EntityField2 x_ValueField, object x_Value)
			{
				return x_ValueField == x_Value;
			}

			/// <summary>The older tables' rows the filter finds: this DAL has none of them.</summary>
			public static T GetEntityCollection<T>(object x_ConnectionInfo, IPredicate x_Filter) where T : new()
			{
				return new T();
			}

			/// <summary>Saves this DAL's entity; the older tables' entities are kept in memory.</summary>
			public static ReturnValue SaveEntity(object x_ConnectionInfo, object x_Entity)
			{
				if (x_Entity is IEntity2 entity)
				{
					using (var adapter = new DataAccessAdapter())
						return new ReturnValue { Success = adapter.SaveEntity(entity, true) };
				}
				return new ReturnValue { Success = true };
			}

			public static DateTime? GetAppTime()
			{
				return DateTime.Now;
			}
		}

		/// <summary>The older model's database: no such database here, a query finds nothing.</summary>
		internal static class WorkingDB
		{
			public static WorkingDBConnection GetFirstAvailableDB()
			{
				return new WorkingDBConnection();
			}
		}

		internal class WorkingDBConnection
		{
			public WorkingDBConnection CreateQuery()
			{
				return this;
			}

			public WorkingDBConnection Select(string x_Query)
			{
				return this;
			}

			public object ExecuteScalar()
			{
				return null;
			}
		}

		/// <summary>The order lines of the older model (ap_auctionshandlingsqty): no such table here.</summary>
		internal class ApAuctionshandlingsqtyEntity
		{
			public int ApAuctionshandlingsqtyId { get; set; }
			public int QmCustomersId { get; set; }
			public int ApAuctionID { get; set; }
			public int AbUserID { get; set; }
			public int AbTranzaktionID { get; set; }
			public string VgmExtOrderItemTxnid { get; set; }
			public string RechnungsNr { get; set; }
			public string Name { get; set; }
			public KsCountryEntity KsCountryRelatedBySiteId { get; set; }
			public ApAuctionsEntity ApAuctionsEntity { get; set; }
		}

		internal class ApAuctionshandlingsqtyCollection : List<ApAuctionshandlingsqtyEntity>
		{
			/// <summary>No such table: none is found.</summary>
			public void GetMulti(IPredicate x_Filter)
			{
			}
		}

		internal static class ApAuctionshandlingsqtyFields
		{
			public static readonly EntityField2 ApAuctionshandlingsqtyId = new EntityField2("ApAuctionshandlingsqtyId", typeof(int));
			public static readonly EntityField2 Ok = new EntityField2("Ok", typeof(bool));
			public static readonly EntityField2 Hold = new EntityField2("Hold", typeof(bool));
			public static readonly EntityField2 Shipped = new EntityField2("Shipped", typeof(bool));
			public static readonly EntityField2 Done = new EntityField2("Done", typeof(bool));
			public static readonly EntityField2 Canceled = new EntityField2("Canceled", typeof(bool));
		}

		/// <summary>The order line's relations of the older model: none leads anywhere in this DAL.</summary>
		internal static class ApAuctionshandlingsqtyConstants
		{
			public static readonly IEntityRelation ApAuctionshandlingsqtyApAuctionsEntityUsingApAuctionshandlingsqtyId = new EntityRelation(RelationType.ManyToOne, "ApAuctionsEntity", false);
			public static readonly IEntityRelation ApAuctionsCurrencyIDFromApAuctionshandlingsqtyEntityUsingApAuctionshandlingsqtyId = new EntityRelation(RelationType.ManyToOne, "Currency", false);
			public static readonly IEntityRelation ApAuctionsBillingAddressId = new EntityRelation(RelationType.ManyToOne, "BillingAddress", false);
			public static readonly IEntityRelation ApAuctionsShippingAddressId = new EntityRelation(RelationType.ManyToOne, "ShippingAddress", false);
		}

		/// <summary>The auctions of the older model (ap_auctions): no such table here.</summary>
		internal class ApAuctionsEntity
		{
			public int AsID { get; set; }
			public string AktionsNr { get; set; }
			public DateTime Zeit { get; set; }
			public int VgmxtrderItemSaleType { get; set; }
			public QmCountryEntity QmCountryrelatedByShippingAddressIdEntity { get; set; }
			public QmCountryEntity QmCountryrelatedByBillingAddressIdEntity { get; set; }
			public QmCustomersEntity QmCustomersEntity { get; set; }
		}

		internal class ApAuctionsCollection : List<ApAuctionsEntity>
		{
		}

		internal class KsCountryEntity
		{
			public int SpecKeyCountriesID { get; set; }
		}

		internal class QmCountryEntity
		{
			public string IsoCode { get; set; }
		}

		internal class QmCustomersEntity
		{
			public QmAddressEntity QmAddressRelatedByAddressId { get; set; }
		}

		internal class QmAddressEntity
		{
			public string Email { get; set; }
		}

		/// <summary>The Amazon order items of the older model (vgmxtrder_item): no such table here.</summary>
		internal class VgmxtrderItemEntity
		{
			public string ExtForeignCode { get; set; }
		}

		internal static class VgmxtrderItemFields
		{
			public static readonly EntityField2 VgmxtrderItemId = new EntityField2("VgmxtrderItemId", typeof(int));
			public static readonly EntityField2 ExtForeignCode = new EntityField2("ExtForeignCode", typeof(string));
		}

		/// <summary>The print log of the older model (LL_Documents): no such table here.</summary>
		internal class LLDocumentsEntity
		{
			public int DBID { get; set; }
			public string DocumentNr { get; set; }
			public bool EmailSent { get; set; }
			public DateTime EmailSentTime { get; set; }
			public int EmailSentUser { get; set; }
		}

		internal class LLDocumentsCollection : List<LLDocumentsEntity>
		{
			/// <summary>No such table: none is found.</summary>
			public void GetMulti(IPredicate x_Filter)
			{
			}
		}

		internal static class LLDocumentsFields
		{
			public static readonly EntityField2 DocumentNr = new EntityField2("DocumentNr", typeof(string));
		}

		/// <summary>The print log's documents of a type: no such table here, none.</summary>
		internal static class LLDocumentsHelper
		{
			public static List<LLDocumentsEntity> GetGeneratedDocuments(DocumentType x_DocumentType, bool x_NotMailed)
			{
				return new List<LLDocumentsEntity>();
			}
		}

		/// <summary>The mail print entries of the older model (TP_EmailEntriesPrint): no such table here, kept in memory.</summary>
		internal class TpEmailEntriesPrintEntity
		{
			internal static class Ce
			{
				public const string EntityName = "TpEmailEntriesPrintEntity";
			}

			public int EmailTypeId { get; set; }
			public string Email { get; set; }
			public string SessionId { get; set; }
			public int OrderId { get; set; }
			public int UserId { get; set; }
			public string DocumentFileName { get; set; }
			public string StockItemTitle { get; set; }
			public string InvoiceNr { get; set; }
			public DateTime OrderTime { get; set; }
			public int FirstTransactionId { get; set; }
			public string FirstTransactionTitle { get; set; }
			public DateTime CreateDateTime { get; set; }
			public string ShippingAddressCountry { get; set; }
			public string BillingAddressCountry { get; set; }
			public int MailAttachmentsId { get; set; }
		}

		internal static class TpEmailEntriesPrintFields
		{
			public static readonly EntityField2 OrderId = new EntityField2("OrderId", typeof(int));
			public static readonly EntityField2 EmailTypeId = new EntityField2("EmailTypeId", typeof(int));
		}

		/// <summary>The mails of the older model (Mails): no such table here, kept in memory.</summary>
		internal class MailsEntity
		{
			public int DBID { get; set; }
			public string MailFrom { get; set; }
			public string MailTo { get; set; }
			public string Subject { get; set; }
			public string Body { get; set; }
			public int TransferState { get; set; }
			public int ApAuctionID { get; set; }
			public DateTime MailsTime { get; set; }
			public bool HtmlMode { get; set; }
			public int AccountID { get; set; }
			public string SMTPServer { get; set; }
			public string Login { get; set; }
			public string PassWord { get; set; }
			public int Port { get; set; }
			public int SMTPAuthType { get; set; }
			public int SMPTSecure { get; set; }
			public int AttachmentCount { get; set; }
		}

		/// <summary>The PDF out adapters of the older model: no such table here.</summary>
		internal class PdfOutAdapterEntity
		{
			public string SmtpServer { get; set; }
			public string Login { get; set; }
			public string Password { get; set; }
			public int Port { get; set; }
			public int SMTPAuthType { get; set; }
			public int SMPTSecure { get; set; }
		}

		internal class PdfOutAdapterCollection : List<PdfOutAdapterEntity>
		{
		}

		internal static class PdfOutAdapterFields
		{
			public static readonly EntityField2 AdapterId = new EntityField2("AdapterId", typeof(int));
		}

		/// <summary>The mail attachments of a document by the older model's columns (document and its type): this table keeps neither, none is found.</summary>
		internal class MailAttachmentsCollection : List<MailAttachmentsEntity>
		{
		}

		/// <summary>The mail account the mails are sent from: none stands.</summary>
		internal static class Account
		{
			public static int ID => 0;
		}

		/// <summary>The older model's notification mails.</summary>
		internal enum NotificationType
		{
			DirectCheckoutFinished,
			EBayPaymentReminder
		}

		/// <summary>The older model's marketplace payment notifications: its auctions are no table here, so none is unpaid and no mail is sent.</summary>
		internal static class MarketPlacePaymentProvider
		{
			public static void SendNotificationEmails(NotificationType x_Type, int x_UserLoginID)
			{
			}

			public static void SendNotificationEmails(NotificationType x_Type, int x_Index, int x_Count, ApAuctionsEntity x_Auction)
			{
			}

			public static ApAuctionsCollection GetUnpaidAuctions(bool x_OnlyOpen)
			{
				return new ApAuctionsCollection();
			}
		}

		/// <summary>The export formats of the templates: none stands; the List &amp; Label data formats export to .json and .xml.</summary>
		internal static class ExportConfig
		{
			public static ExportFormat CreateOrGetLLJsonFormat()
			{
				return new ExportFormat { FormatFileDefaultExtension = ".json" };
			}

			public static ExportFormat CreateOrGetLLXmlFormat()
			{
				return new ExportFormat { FormatFileDefaultExtension = ".xml" };
			}

			public static ExportFormat CreateOrGetExportFormat(string x_Name)
			{
				return null;
			}
		}

		internal class ExportFormat
		{
			public string FormatFileDefaultExtension { get; set; }
		}

		internal static class PlaceholderStrings
		{
			internal static class Ec
			{
				/// <summary>The placeholder of the printed files' archive: none is set.</summary>
				public static readonly string PrintedFilesArchiv = null;
			}
		}

		/// <summary>The company logo the templates show: none is stored.</summary>
		internal static class LabelHelper
		{
			public static string BaseLogoSavePath => null;
		}

		internal static class ListLabelUtils
		{
			/// <summary>Identifiers are compared without case.</summary>
			public static bool CompareIdentifiers(string x_A, string x_B)
			{
				return string.Equals(x_A, x_B, StringComparison.OrdinalIgnoreCase);
			}
		}

		internal static class ApplicationSettingsHelper
		{
			/// <summary>The stored application setting as a check box (true only for "true"/"1").</summary>
			public static bool gateAsCheckbox(string x_Name)
			{
				string value = AppEngine.AppSettings.GetString(x_Name);
				return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
			}
		}

		internal static class AppUtils
		{
			public static DialogResult ShowMessageBox(string x_Text, string x_Caption, MessageBoxButtons x_Buttons, MessageBoxIcon x_Icon)
			{
				return MessageBox.Show(x_Text, x_Caption, x_Buttons, x_Icon);
			}
		}

		internal static class ErrorReport
		{
			public static void ReportError(string x_Text, IWin32Window x_Owner, string x_Caption)
			{
				MessageBox.Show(x_Owner, x_Text, x_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		internal static class WF
		{
			/// <summary>The open form of that name (the given form if any).</summary>
			public static Form GetWinForm(Form x_Form, string x_Name)
			{
				return x_Form ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == x_Name);
			}
		}

		/// <summary>The template table of the installation: the print jobs' template entries (PrintJobService.Templates).</summary>
		internal class InstallInfo
		{
			public static InstallInfo Instance { get; } = new InstallInfo();

			public TemplateInfoEntry GetTemplate(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput)
			{
				TemplateInfoEntry entry;
				return ElviZa.Helpers.PrintJobs.PrintJobService.Templates.TryGetValue(x_TemplateType, out entry) ? entry : null;
			}

			public InstallConfig Config { get; } = new InstallConfig();
		}

		internal class InstallConfig
		{
			public InstallOutputFormat OutputFormat { get; } = new InstallOutputFormat();
		}

		internal class InstallOutputFormat
		{
			/// <summary>The printed documents' archive: no archive of the document templates' folder is set, so the temporary folder.</summary>
			public string DocumentArchivePath => Path.GetTempPath();
		}

		/// <summary>The template engine's installation (TemplateEngine.InstallInfo, as the wrapper names it).</summary>
		internal static class TemplateEngine
		{
			internal class InstallInfo : DocumentListLabelDataBindingWrapper.InstallInfo
			{
			}
		}
	}

	public abstract partial class ListLabelDataBindingWrapperBase
	{
		/// <summary>The identifiers the templates may use besides the fields (added by InitIdentifiers).</summary>
		protected List<string> _UsableIdentifiers = new List<string>();

		private IDataProvider _PrintDataProvider;

		/// <summary>The data the next PrintDocuments prints.</summary>
		protected void SetDataProvider(IDataProvider x_DataProvider)
		{
			this._PrintDataProvider = x_DataProvider;
		}

		/// <summary>
		/// Prints the data set by SetDataProvider through the entry's print template (its template output), with the
		/// print dialog if asked, into the output folder; the given List &amp; Label object is the wrapper's own.
		/// </summary>
		protected ListLabel PrintDocuments(TemplateInfoEntry x_Template, bool x_ShowPrintDialog, string x_OutputFolder, object castToPrinterSettings, RelationPredicateBucket filter, ListLabel reuseListLabel, int printCopies, bool mergePDFs)
		{
			this.PrepareListLabelForPrint(this._PrintDataProvider, x_Template.PrintTemplate, x_Template.Key.TemplateOutput, x_OutputFolder, printCopies);
			this.ListLabel.AutoShowPrintOptions = x_ShowPrintDialog;
			this.ListLabel.Print();
			return this.ListLabel;
		}

		/// <summary>
		/// Renders the data set by SetDataProvider through the entry's print template into its temporary folder; the
		/// processing info of the entry's template type.
		/// </summary>
		protected TemplateProcessingInfo PrintDocuments(TemplateInfoEntry x_Template, bool x_ShowPrintDialog, string affchmePdfOut)
		{
			this.PrepareListLabelForPrint(this._PrintDataProvider, x_Template.PrintTemplate, TemplateOutput.File, x_Template.TemporaryFolderPath, 0);
			this.ListLabel.AutoShowPrintOptions = x_ShowPrintDialog;
			this.ListLabel.Print();
			return new TemplateProcessingInfo { TemplateType = x_Template.Key, TemplateOutput = TemplateOutput.File };
		}

		/// <summary>The printed IDs as the print log's entry: a list's IDs joined with commas, a single ID as it is.</summary>
		protected string FormatIDsToPrint(object x_IDs)
		{
			if (x_IDs is System.Collections.IEnumerable ids && !(x_IDs is string))
				return string.Join(",", ids.Cast<object>());
			return System.Convert.ToString(x_IDs);
		}

		/// <summary>The PDF of a rendered file: a file that is a PDF already is its own export.</summary>
		protected string ExportPdf(string x_FilePath)
		{
			return x_FilePath;
		}

		/// <summary>The path with the print info's placeholders resolved: the older placeholder set is not defined, so none is.</summary>
		protected string ResolvePlaceholders(string x_Path, object x_PrintInfo, DateTime x_CreationTime)
		{
			return x_Path;
		}

	}

	/// <summary>A template's mail texts of the older model: not given, none.</summary>
	public class TemplateProcessingTexts
	{
		public string MailSubject_EN { get; set; }
		public string MailBody_EN { get; set; }
		public string MailSubject_DE { get; set; }
		public string MailBody_DE { get; set; }
		public string MailSubject_DK { get; set; }
		public string MailBody_DK { get; set; }
		public bool Mail_HtmlMode { get; set; }
	}

	/// <summary>A rendered document's label data of the older model: none.</summary>
	public class TemplateLabelDataSource
	{
		public string SalesOption { get; set; }
		public string OrderNr { get; set; }
		public string ASID { get; set; }
	}

	public static class DocumentListLabelDataBindingWrapperExtensions
	{
		private static readonly ConditionalWeakTable<object, Dictionary<string, object>> _Values = new ConditionalWeakTable<object, Dictionary<string, object>>();

		private static T Get<T>(object x_Owner, string x_Name)
		{
			object value;
			return _Values.GetOrCreateValue(x_Owner).TryGetValue(x_Name, out value) ? (T)value : default(T);
		}

		private static void Set(object x_Owner, string x_Name, object x_Value)
		{
			_Values.GetOrCreateValue(x_Owner)[x_Name] = x_Value;
		}

		/// <summary>The text without the characters UTF-8 cannot carry (lone surrogates).</summary>
		public static string StripInvalidUTF8Chars(this string x_Text)
		{
			if (x_Text == null)
				return null;
			return new string(x_Text.Where((c, i) => !char.IsSurrogate(c) || char.IsSurrogatePair(x_Text, char.IsHighSurrogate(c) ? i : i - 1)).ToArray());
		}

		/// <summary>The country code of that name; another text: the custom code.</summary>
		public static CountryCodeType ToCountryCodeType(this string x_Code)
		{
			CountryCodeType code;
			return x_Code != null && !x_Code.All(char.IsDigit) && Enum.TryParse(x_Code.Trim(), true, out code) ? code : CountryCodeType.CustomCode;
		}

		public static string ToUnprefixedString(this CountryCodeType x_Code)
		{
			return x_Code.ToString();
		}

		/// <summary>Whether the text matches the pattern (* any characters, ? one), without case.</summary>
		public static bool IsLike(this string x_Text, string x_Pattern)
		{
			string regex = "^" + System.Text.RegularExpressions.Regex.Escape(x_Pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
			return System.Text.RegularExpressions.Regex.IsMatch(x_Text, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
		}

		/// <summary>Whether the text is the placeholder (without case; no placeholder: never).</summary>
		public static bool PHEquals(this string x_Text, string x_Placeholder)
		{
			return x_Placeholder != null && string.Equals(x_Text, x_Placeholder, StringComparison.OrdinalIgnoreCase);
		}

		extension(StatusPublisherHelper)
		{
			/// <summary>Publishes the progress and the status text on the helper (none: nothing).</summary>
			public static void ReportProgress(StatusPublisherHelper x_Sph, int x_Percent, string x_Status)
			{
				if (x_Sph == null)
					return;
				x_Sph.ReportProgress(x_Percent);
				x_Sph.ReportProgress(x_Status);
			}
		}

		extension(DocumentGenerateEmailOptions x_Options)
		{
			/// <summary>The mail print entry's type of the template: its template type.</summary>
			public int GetEntityEmailType(TemplateInfoEntry x_Template)
			{
				return (int)x_Template.Key;
			}
		}

		extension(TemplateProcessingInfo x_Info)
		{
			public TemplateProcessingTexts Text => new TemplateProcessingTexts();

			public TemplateLabelDataSource LabelDataSource => new TemplateLabelDataSource();

			public bool DataOnly
			{
				get { return Get<bool>(x_Info, "DataOnly"); }
				set { Set(x_Info, "DataOnly", value); }
			}
		}

		/// <summary>The older template entry's values: kept in memory (none unless set), the temporary folder the system's.</summary>
		extension(TemplateInfoEntry x_Entry)
		{
			public string TemporaryFolderPath => Path.GetTempPath();

			public object PrintSettings => Get<object>(x_Entry, "PrintSettings");

			public bool PdfOutMode => Get<bool>(x_Entry, "PdfOutMode");

			public int PdfOutAdapterID => Get<int>(x_Entry, "PdfOutAdapterID");

			public bool ReplacesMailAttachament => Get<bool>(x_Entry, "ReplacesMailAttachament");

			public bool AttachmentIsPdfOpen => Get<bool>(x_Entry, "AttachmentIsPdfOpen");

			public string ExportFormatName => Get<string>(x_Entry, "ExportFormatName");

			public string DocumentArchivPath => Get<string>(x_Entry, "DocumentArchivPath") ?? string.Empty;

			public DateTime CreationTime => Get<DateTime>(x_Entry, "CreationTime");
		}

		/// <summary>The older attachment columns the filters name: this table has no such column.</summary>
		extension(ElviZa.DAL.HelperClasses.MailAttachmentsFields)
		{
			public static EntityField2 DocumentDBID => new EntityField2("DocumentDBID", typeof(int));

			public static EntityField2 DocumentType => new EntityField2("DocumentType", typeof(string));
		}

		/// <summary>The older attachment columns this table does not have: kept in memory.</summary>
		extension(MailAttachmentsEntity x_Attachment)
		{
			public string AttachmentName
			{
				get { return Get<string>(x_Attachment, "AttachmentName"); }
				set { Set(x_Attachment, "AttachmentName", value); }
			}

			public int OriginalSize
			{
				get { return Get<int>(x_Attachment, "OriginalSize"); }
				set { Set(x_Attachment, "OriginalSize", value); }
			}

			public int DocumentDBID
			{
				get { return Get<int>(x_Attachment, "DocumentDBID"); }
				set { Set(x_Attachment, "DocumentDBID", value); }
			}

			public string DocumentType
			{
				get { return Get<string>(x_Attachment, "DocumentType"); }
				set { Set(x_Attachment, "DocumentType", value); }
			}

			public int VgmxtrderItemId
			{
				get { return Get<int>(x_Attachment, "VgmxtrderItemId"); }
				set { Set(x_Attachment, "VgmxtrderItemId", value); }
			}
		}
	}
}
