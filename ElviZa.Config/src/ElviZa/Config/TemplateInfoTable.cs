/*
 * Builds and maintains the print, mail and export template settings of an installation, keyed by
 * TemplateType. TemplateInfoTable fills one Hashtable of TemplateInfoEntry objects lazily on the
 * first GetTable call, and every other public method calls GetTable first. Later calls then edit
 * those same entries in place: path checks, template and folder renames, and XML load and save.
 * Each TemplateInfoEntry holds file names for printing, mail bodies and attachments, and writes
 * itself as attributes plus a TemplateInfoMailAttachments child. TemplateIsInvoiceChecker turns
 * bare file names into full template paths and decides, from two lists and a file-name rule,
 * whether a template counts as an invoice.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eBay.SDK.Model;
using Infra = System.Windows.Forms;
using Utils.Sys;
using System.Xml;
using OPP = Utils.GlobalProperties.OperationalProperties;
using System.Collections.Generic;

namespace ElviZa.Config
{
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	[Remotesoft.Obfuscator(Obfuscate = false)]
	public class TemplateInfoTable
	{
		/// <summary>
		/// Checker copied into the entries that GetTable configures explicitly (custom, POS and
		/// purchase-order entries), so it must be set before the first GetTable call; assigning it
		/// later does not reach entries already built.
		/// </summary>
		public TemplateIsInvoiceChecker IsInvoiceChecker { get; set; }
		/// <summary>
		/// Stores title and site and creates the per-document-type tables empty; the main table
		/// stays null until GetTable builds it.
		/// </summary>
		public TemplateInfoTable(SiteIdEnum siteId, string title)
		{
			_sTitle = title;
			_SiteId = siteId;

			_htSupplier = new Hashtable();
			_htOffer = new Hashtable();
			_htReturnedOrders = new Hashtable();
			_htCreditNote = new Hashtable();
			_htShippingNote = new Hashtable();
		}

		/// <summary>
		/// Adds one custom-template entry for the given document type to x_AddTo, or nothing for a
		/// type the switch does not list. The keys are offsets from TemplateType.CustomOrder by the
		/// table's current count, so the order of calls decides which key slot each document type
		/// gets. Only the mail entry built in step 3 is stored; the two print entries supply the
		/// attachments that are handed to it.
		/// </summary>
		private void AddCustomDocAndMailTemplateInfos(Hashtable x_AddTo, SiteIdEnum x_SiteId, DocumentType x_DocumentType)
		{
			string tmplName;
			string tmplSubject;
			// create base template infos
			switch (x_DocumentType)
			{
				case DocumentType.Order:
					// File-name prefix; below, 1.htm (print), 2.htm (invoice print), 4.htm (HTML
					// mail body) and 4plain.htm (plain-text mail) are appended to it.
					tmplName= "tmplCustomOrder";
					// Subject comes from the language table by id, with the German text as
					// fallback; the $...$ placeholders are kept as literal text here.
					tmplSubject = MultiLang.ml.ml_string(9289, "Auftrag Nr. $ORDER_NUMBER$ vom $MAIN_DATE_YMD$");
					break;
				case DocumentType.EbayOrder:
					tmplName = "tmplCustomEbayOrder";
					tmplSubject = MultiLang.ml.ml_string(9289, "Auftrag Nr. $ORDER_NUMBER$ vom $MAIN_DATE_YMD$");
					break;
				case DocumentType.Offer:
					tmplName= "tmplCustomOffer";
					tmplSubject = MultiLang.ml.ml_string(9291, "Angebot Nr. $ORDER_NUMBER vom $MAIN_DATE_YMD$");
					break;
				case DocumentType.ReturnedOrder:
					tmplName= "tmplCustomReturnOrder";
					tmplSubject = MultiLang.ml.ml_string(9293, "RMR Nr. $ORDER_NUMBER$ vom $MAIN_DATE_YMD$");
					break;
				case DocumentType.Creditnote:
					tmplName= "tmplCustomCreditNote";
					tmplSubject = MultiLang.ml.ml_string(9295, "Gutschrift Nr. $CREDIT_NOTE_NUMBER$ vom $MAIN_DATE_YMD$");
					break;
				case DocumentType.Shippingnote:
					tmplName= "tmplCustomShippingNote";
					tmplSubject = MultiLang.ml.ml_string(9297, "Versandnummer Nr. $ORDER_NUMBER$ vom $MAIN_DATE_YMD$");
					break;
				case DocumentType.POS:
					tmplName= "tmplCustomPOS";
					tmplSubject = MultiLang.ml.ml_string(9299, "Kassenbon zum Kundenauftrag $ORDER_NUMBER$ vom $MAIN_DATE_YMD$");
					break;
				case DocumentType.PurchaseOrder:
					tmplName= "tmplCustomPurchaseOrder";
					tmplSubject = MultiLang.ml.ml_string(9301, "Bestellung Nr. $ORDER_NUMBER$ vom $MAIN_DATE_YMD$");
					break;
				case DocumentType.IOPurchaseOrder:
					tmplName = "tmplCustomIOPurchaseOrder";
					tmplSubject = MultiLang.ml.ml_string(9301, "Bestellung Nr. $ORDER_NUMBER$ vom $MAIN_DATE_YMD$");
					break;
				// Any other document type adds nothing, so the table's count, and with it the keys
				// of later calls, stays unchanged.
				default :
					return;
			}

			// add templates
			TemplateInfoEntry tmplInfo;
			TemplateType tt;
			System.Collections.Generic.List<TemplateInfoMailAttachment> tmplAddAttachments;
			// 1) normal print
			tmplAddAttachments = new System.Collections.Generic.List<TemplateInfoMailAttachment>();
			// Four-argument constructor: the file name becomes PrintTemplate, the subject becomes
			// Subject and the title starts empty until it is set two lines below.
			tmplInfo = new TemplateInfoEntry(tmplName + "1.htm", tmplSubject, "", SiteIdEnum.US);
			// Example: on an empty table Count is 0, so tt is CustomOrder and the title number is
			// 1; after Order's entry is stored, EbayOrder (eBay builds only) gets CustomOrder + 1,
			// and Offer gets + 1 or + 2 depending on the build. All three keys of this call are
			// offsets from tt.
			tmplInfo.Key = tt = (TemplateType)((int)TemplateType.CustomOrder + x_AddTo.Count);
			tmplInfo.Title = string.Format(MultiLang.ml.ml_string(9303, "Benutzerdefinierte Vorlage {0}"), x_AddTo.Count + 1);
			tmplInfo.MailBodyTemplate = tmplName + "4.htm";
			// default attachment
			tmplInfo.IsInvoiceChecker = this.IsInvoiceChecker;
			// The print file doubles as the mail attachment template of this entry.
			tmplInfo.MailAttachmentTemplate = tmplInfo.PrintTemplate;
			// Copies whatever this entry's Attachments list holds now into the list the mail entry
			// receives in step 3.
			for (int i = 0; i < tmplInfo.Attachments.Count; ++i)
				tmplAddAttachments.Add(tmplInfo.Attachments[i]);
			// 2) invoice print
			tmplInfo = new TemplateInfoEntry(tmplName + "2.htm", tmplSubject, "", SiteIdEnum.US);
			// Same offset from CustomOrderInvoice as tt has from CustomOrder, so slot n of the
			// custom range maps to slot n of the invoice range.
			tmplInfo.Key = (TemplateType)((int)tt + (int)TemplateType.CustomOrderInvoice - (int)TemplateType.CustomOrder);
			tmplInfo.Title = string.Format(MultiLang.ml.ml_string(9305, "Benutzerdefinierte Rechnungsvorlage {0}"), x_AddTo.Count + 1);
			tmplInfo.MailBodyTemplate = tmplName + "4.htm";
			tmplInfo.IsInvoiceChecker = this.IsInvoiceChecker;
			tmplInfo.MailAttachmentTemplate = tmplInfo.PrintTemplate;
			// default attachment
			for (int i = 0; i < tmplInfo.Attachments.Count; ++i)
				tmplAddAttachments.Add(tmplInfo.Attachments[i]);
			// 3) mail
			tmplInfo = new TemplateInfoEntry(tmplName + "4plain.htm", tmplSubject, "", SiteIdEnum.US);
			// Mail key, again slot n of its range; this is the key the entry is stored under.
			tmplInfo.Key = (TemplateType)((int)tt + (int)TemplateType.CustomOrderMail - (int)TemplateType.CustomOrder);
			tmplInfo.Title = string.Format(MultiLang.ml.ml_string(9307, "Benutzerdefinierte Mailvorlage {0}"), x_AddTo.Count + 1);
			// The mail entry has no print file of its own; its attachments come from the two print
			// entries instead.
			tmplInfo.PrintTemplate = "";
			tmplInfo.MailBodyPlaintextTemplate = tmplName + "4plain.htm";
			// Cleared before AddRange so the entry ends up with exactly the attachments collected
			// above.
			tmplInfo.Attachments.Clear();
			tmplInfo.Attachments.AddRange(tmplAddAttachments);

			// Hashtable.Add throws ArgumentException for a key that is already present, so two
			// calls must never resolve to the same mail key.
			x_AddTo.Add(tmplInfo.Key, tmplInfo);
		}

		/// <summary>
		/// Builds the table on the first call and returns the same instance afterwards; callers
		/// edit entries through it. The custom entries come first because their keys depend on the
		/// table count, which is 0 only before any fixed entry is added. Build flags decide whether
		/// the eBay custom entry and the accounting exports exist, and a non-empty
		/// XMLExportLocation decides the two XML exports. DeserializeSettings sets _ht to null to
		/// force a rebuild.
		/// </summary>
		public Hashtable GetTable()
		{
			if (_ht == null)
			{
				_ht = new Hashtable();

				//	custom order
				AddCustomDocAndMailTemplateInfos(_ht, _SiteId, DocumentType.Order);
				//	custom ebay order
				if (OPP.IsBuild(OPP.BuildType.eBay))
					AddCustomDocAndMailTemplateInfos(_ht, _SiteId, DocumentType.EbayOrder);
				//	custom offer
				AddCustomDocAndMailTemplateInfos(_ht, _SiteId, DocumentType.Offer);
				//	custom returned orders
				AddCustomDocAndMailTemplateInfos(_ht, _SiteId, DocumentType.ReturnedOrder);
				//	custom credit note
				AddCustomDocAndMailTemplateInfos(_ht, _SiteId, DocumentType.Creditnote);
				//	custom shipping note
				AddCustomDocAndMailTemplateInfos(_ht, _SiteId, DocumentType.Shippingnote);

				//  mail templates
				TemplateInfoEntry tmplInfo;
				// The key-based constructor stores its second argument as Title and sets the
				// welcome mail body; the title is then replaced by the localized label.
				tmplInfo = new TemplateInfoEntry(TemplateType.WelcomeMail, MultiLang.ml.ml_string(0, "Willkommensmail"), _SiteId);
				tmplInfo.Key = TemplateType.WelcomeMail;
				tmplInfo.Title = MultiLang.ml.ml_string(0, "Willkommensmail");
				_ht.Add(tmplInfo.Key, tmplInfo);

				//POS
				tmplInfo = new TemplateInfoEntry(TemplateType.POS, string.Format(MultiLang.ml.ml_string(1, "Kassenbon zum Kundenauftrag $ORDER_NUMBER$ vom $MAIN_DATE_YMD$")), _SiteId, DocumentType.POS);
				tmplInfo.Key = TemplateType.POS;
				tmplInfo.Title = MultiLang.ml.ml_string(2, "Kasse, Kassenbon");
				
				tmplInfo.MailBodyTemplate = "tmplPOS4.htm";
				tmplInfo.ShowPrintDialog = false;
				// Shares the table's checker, so DocumentIsInvoice uses the same lists as the
				// custom entries; a null checker makes both invoice flags read false.
				tmplInfo.IsInvoiceChecker = this.IsInvoiceChecker;
				tmplInfo.PrintTemplate = "tmplPOS1.htm";		//	!!! m_SideId == SiteIdEnum.DE !!!
				tmplInfo.MailAttachmentName = "";	// no default attachment -> means auto
				tmplInfo.AttachmentFormat = MailAttachmentFormat.PDF;
				tmplInfo.MailAttachmentTemplate = "tmplPOS2.htm";	//	!!! m_SideId == SiteIdEnum.DE !!!
				tmplInfo.MailBodyPlaintextTemplate = "tmplPOS4plain.htm";
				_ht.Add(tmplInfo.Key, tmplInfo);

				//PURCHASE ORDER
				tmplInfo = new TemplateInfoEntry(TemplateType.PurchaseOrder, string.Format(MultiLang.ml.ml_string(3, "Bestellung Nr. $ORDER_NUMBER$ vom $MAIN_DATE_YMD$")), _SiteId, DocumentType.PurchaseOrder);
				tmplInfo.Key = TemplateType.PurchaseOrder;
				tmplInfo.Title = MultiLang.ml.ml_string(4, "Bestellformular");
				
				tmplInfo.MailBodyTemplate = "tmplPurchaseOrder4-dummy.xml";
				tmplInfo.ShowPrintDialog = false;
				tmplInfo.IsInvoiceChecker = this.IsInvoiceChecker;
				tmplInfo.PrintTemplate = "tmplPurchaseOrder1.htm";		//	!!! m_SideId == SiteIdEnum.DE !!!
				tmplInfo.MailAttachmentName = "";	// no default attachment -> means auto
				tmplInfo.AttachmentFormat = MailAttachmentFormat.PDF;
				tmplInfo.MailAttachmentTemplate = "tmplPurchaseOrder2.htm";	//	!!! m_SideId == SiteIdEnum.DE !!!
				tmplInfo.MailBodyPlaintextTemplate = "";
				_ht.Add(tmplInfo.Key, tmplInfo);
				
				//IO PURCHASE ORDER
				tmplInfo = new TemplateInfoEntry(TemplateType.IOPurchaseOrder, string.Format(MultiLang.ml.ml_string(3, "Bestellung Nr. $ORDER_NUMBER$ vom $MAIN_DATE_YMD$")), _SiteId, DocumentType.IOPurchaseOrder);
				tmplInfo.Key = TemplateType.IOPurchaseOrder;
				tmplInfo.Title = MultiLang.ml.ml_string(4, "Bestellformular");
				
				tmplInfo.MailBodyTemplate = "tmplPurchaseOrder4-dummy.xml";
				tmplInfo.ShowPrintDialog = false;
				tmplInfo.IsInvoiceChecker = this.IsInvoiceChecker;
				tmplInfo.PrintTemplate = "tmplIOPurchaseOrder1.htm";		//	!!! m_SideId == SiteIdEnum.DE !!!
				tmplInfo.MailAttachmentName = "";	// no default attachment -> means auto
				tmplInfo.AttachmentFormat = MailAttachmentFormat.PDF;
				tmplInfo.MailAttachmentTemplate = "tmplIOPurchaseOrder2.htm";	//	!!! m_SideId == SiteIdEnum.DE !!!
				tmplInfo.MailBodyPlaintextTemplate = "";
				_ht.Add(tmplInfo.Key, tmplInfo);

				//ACCOUNTING EXPORTS
				if (OPP.IsBuild(OPP.BuildType.SQLServer))
				{
					tmplInfo = new TemplateInfoEntry(TemplateType.ClassicAccountingItemized, string.Format(MultiLang.ml.ml_string(14, "Buchhaltungsexport Rechnungspositionsmodus ohne Steuer und Paypalgebühren")), _SiteId);
					tmplInfo.Key = TemplateType.ClassicAccountingItemized;
					tmplInfo.Title = MultiLang.ml.ml_string(15, "Buchhaltungsexport Rechnungspositionsmodus ohne Steuer und Paypalgebühren");
					_ht.Add(tmplInfo.Key, tmplInfo);

					tmplInfo = new TemplateInfoEntry(TemplateType.ClassicAccountingItemizedTaxes, string.Format(MultiLang.ml.ml_string(16, "Buchhaltungsexport Rechnungspositionsmodus mit Steuer und Paypalgebühren")), _SiteId);
					tmplInfo.Key = TemplateType.ClassicAccountingItemizedTaxes;
					tmplInfo.Title = MultiLang.ml.ml_string(17, "Buchhaltungsexport Rechnungspositionsmodus mit Steuer und Paypalgebühren");
					_ht.Add(tmplInfo.Key, tmplInfo);

					tmplInfo = new TemplateInfoEntry(TemplateType.ClassicAccountingSum, string.Format(MultiLang.ml.ml_string(18, "Buchhaltungsexport Summenmodus ohne Steuer und Paypalgebühren")), _SiteId);
					tmplInfo.Key = TemplateType.ClassicAccountingSum;
					tmplInfo.Title = MultiLang.ml.ml_string(19, "Buchhaltungsexport Summenmodus ohne Steuer und Paypalgebühren");
					_ht.Add(tmplInfo.Key, tmplInfo);

					tmplInfo = new TemplateInfoEntry(TemplateType.ClassicAccountingSumTaxes, string.Format(MultiLang.ml.ml_string(20, "Buchhaltungsexport Summenmodus mit Steuer und Paypalgebühren")), _SiteId);
					tmplInfo.Key = TemplateType.ClassicAccountingSumTaxes;
					tmplInfo.Title = MultiLang.ml.ml_string(21, "Buchhaltungsexport Summenmodus mit Steuer und Paypalgebühren");
					_ht.Add(tmplInfo.Key, tmplInfo);
				}

				// CheckAndInsertExportFormat is called before the entry is added and its result is
				// not used here; CheckTemplatePaths later removes the entry when the same check
				// returns false.
				AppExports.CheckAndInsertExportFormat("CSV - Details", "CsvExport");
				tmplInfo = new TemplateInfoEntry(TemplateType.CsvDetails, "CSV - Details", _SiteId);
				tmplInfo.Key = TemplateType.CsvDetails;
				tmplInfo.Title = MultiLang.ml.ml_string(22, "CSV - Details");
				_ht.Add(tmplInfo.Key, tmplInfo);

				AppExports.CheckAndInsertExportFormat("CSV - Kundenadressen", "KundenCsvExport");
				tmplInfo = new TemplateInfoEntry(TemplateType.CsvCustomer, "CSV - Kundenadressen", _SiteId);
				tmplInfo.Key = TemplateType.CsvCustomer;
				tmplInfo.Title = MultiLang.ml.ml_string(23, "CSV - Kundenadressen");
				_ht.Add(tmplInfo.Key, tmplInfo);

				// Both XML exports depend only on a non-empty XMLExportLocation; the condition is
				// tested once per entry.
				if (OPP.XMLExportLocation != "")
				{
					AppExports.CheckAndInsertExportFormat("fiXedit XML", "FiXeditXMLITMExport");
					tmplInfo = new TemplateInfoEntry(TemplateType.CsvFixedit, "fiXedit XML", _SiteId);
					tmplInfo.Key = TemplateType.CsvFixedit;
					tmplInfo.Title = MultiLang.ml.ml_string(24, "fiXedit XML");
					_ht.Add(tmplInfo.Key, tmplInfo);
				}

				if (OPP.XMLExportLocation != "")
				{
					AppExports.CheckAndInsertExportFormat("Produkt Katalog XML", "ProduktKatalogXMLExport4");
					tmplInfo = new TemplateInfoEntry(TemplateType.ProductCatalogXML, "Produkt Katalog XML", _SiteId);
					tmplInfo.Key = TemplateType.ProductCatalogXML;
					tmplInfo.Title = MultiLang.ml.ml_string(25, "Produkt Katalog XML");
					_ht.Add(tmplInfo.Key, tmplInfo);
				}
			}
			return _ht;
		}

		/// <summary>
		/// Order and any unlisted document type read the main table and build it first; the four
		/// other types read their own tables, which the constructor creates empty and which are not
		/// built here. A missing key yields null, because the Hashtable indexer returns null rather
		/// than throwing.
		/// </summary>
		public TemplateInfoEntry GetTemplateInfoEntry(TemplateType templateType, DocumentType x_DocType = DocumentType.Order)
		{
			switch (x_DocType)
			{
				case DocumentType.Order:
					this.GetTable();
					return (TemplateInfoEntry)(this._ht[templateType]); 
				case DocumentType.Offer:
					return (TemplateInfoEntry)(this._htOffer[templateType]);
				case DocumentType.ReturnedOrder:
					return (TemplateInfoEntry)(this._htReturnedOrders[templateType]);
				case DocumentType.Creditnote:
					return (TemplateInfoEntry)(this._htCreditNote[templateType]);
				case DocumentType.Shippingnote:
					return (TemplateInfoEntry)(this._htShippingNote[templateType]);
				default:
					this.GetTable();
					return (TemplateInfoEntry)(this._ht[templateType]);
			}
		}

		/// <summary>
		/// Prunes and repairs the table against the installed files. Export entries whose format
		/// check fails are removed, and file templates missing under the executable folder are
		/// cleared or replaced by per-key defaults. The removals run before the loop over Values
		/// because changing a Hashtable while it is being enumerated throws
		/// InvalidOperationException.
		/// </summary>
		public void CheckTemplatePaths(StatusPublisherHelper x_Sph)
		{
			GetTable();
			// Each export is checked by its format name and export name; for example, a failed
			// check for CSV - Details removes the CsvDetails entry.
			if (!CheckExportFile("CSV - Details", "CsvExport", x_Sph)) if (_ht.ContainsKey(TemplateType.CsvDetails)) _ht.Remove(TemplateType.CsvDetails);
			if (!CheckExportFile("CSV - Kundenadressen", "KundenCsvExport", x_Sph))	if (_ht.ContainsKey(TemplateType.CsvCustomer)) _ht.Remove(TemplateType.CsvCustomer);
			if (!CheckExportFile("fiXedit XML", "FiXeditXMLITMExport", x_Sph)) if (_ht.ContainsKey(TemplateType.CsvFixedit)) _ht.Remove(TemplateType.CsvFixedit);
			if (!CheckExportFile("Produkt Katalog XML", "ProduktKatalogXMLExport4", x_Sph)) if (_ht.ContainsKey(TemplateType.ProductCatalogXML)) _ht.Remove(TemplateType.ProductCatalogXML);

			foreach (TemplateInfoEntry tie in this._ht.Values)
			{
				// Skips PurchaseOrder, IOPurchaseOrder entries whose site is DE, and entries
				// without a print template. For the rest, a missing print file clears the print
				// template, the attachment template, the extra attachment list and the Attachments
				// list together, so the entry no longer offers a document.
				if (tie.Key != TemplateType.PurchaseOrder && !(tie.Key == TemplateType.IOPurchaseOrder && tie.SideId == SiteIdEnum.DE) && tie.PrintTemplate != "")
				{
					if (!CheckStaticFile(tie.PrintTemplate, tie.Title, x_Sph))
					{
						tie.PrintTemplate = "";
						tie.Attachments.Clear();
						tie.MailAttachmentTemplate = "";
						tie.AdditionalMailAttachments = "";
					}
					// Each OrderTemplate attachment file is checked the same way, and a missing
					// one clears the same four fields.
					foreach (TemplateInfoMailAttachment a in tie.Attachments)
					{
						if (a.Type == TemplateInfoMailAttachmentType.OrderTemplate)
						{
							if (!CheckStaticFile(a.Data, tie.Title, x_Sph))
							{
								tie.PrintTemplate = "";
								tie.Attachments.Clear();
								tie.MailAttachmentTemplate = "";
								tie.AdditionalMailAttachments = "";
							}
						}
					}
				}
				// A missing HTML mail body falls back to the default for the entry's key; if that
				// file is missing too, the field ends up empty, and an empty default is left as it
				// is.
				if (tie.MailBodyTemplate != "" && !CheckStaticFile(tie.MailBodyTemplate, tie.Title, x_Sph))
				{
					tie.MailBodyTemplate = TemplateInfoEntry.GetDefaultMailBodyTemplateForTmplKey(tie.Key);
					if (tie.MailBodyTemplate != "" && !CheckStaticFile(tie.MailBodyTemplate, tie.Title, x_Sph))
						tie.MailBodyTemplate = "";
				}
				// Same fallback for the plain-text body; only the first check adds the " (plain
				// text)" suffix to the label.
				if (tie.MailBodyPlaintextTemplate != "" && !CheckStaticFile(tie.MailBodyPlaintextTemplate, tie.Title + " (plain text)", x_Sph))
				{
					tie.MailBodyPlaintextTemplate = TemplateInfoEntry.GetDefaultMailBodyPlaintextTemplateForTmplKey(tie.Key);
					if (tie.MailBodyPlaintextTemplate != "" && !CheckStaticFile(tie.MailBodyPlaintextTemplate, tie.Title, x_Sph))
						tie.MailBodyPlaintextTemplate = "";
				}
			}
		}

		/// <summary>
		/// Returns the result of AppExports.CheckAndInsertExportFormat for the given format name
		/// and export name; false makes CheckTemplatePaths remove the export entry.
		/// </summary>
		private bool CheckExportFile(string x_ExportFormatName, string x_TemplateName, StatusPublisherHelper x_Sph)
		{
			bool dbExists;
			return AppExports.CheckAndInsertExportFormat(x_ExportFormatName, x_TemplateName, out dbExists);
		}

		/// <summary>
		/// True when the template file exists. GetFullTemplatePath first puts a bare name into the
		/// document template folder, and the result is then combined with the executable folder;
		/// Path.Combine returns its second part unchanged when that part is rooted, so absolute
		/// template paths are checked as given.
		/// </summary>
		private bool CheckStaticFile(string sPath, string x_TemplateName, StatusPublisherHelper x_Sph)
		{
			string sCompletePath;
			sCompletePath = Path.Combine(OPP.ExepathFlat, TemplateIsInvoiceChecker.GetFullTemplatePath(sPath));
			return (File.Exists(sCompletePath));
		}

		/// <summary>
		/// Like CheckStaticFile, but it only tests that the folder of the template exists.
		/// </summary>
		private bool CheckTemplatePath(string sPath, string x_TemplateName, StatusPublisherHelper x_Sph)
		{
			string sCompletePath;
			sCompletePath = Path.Combine(OPP.ExepathFlat, TemplateIsInvoiceChecker.GetFullTemplatePath(sPath));
			string templdir = Path.GetDirectoryName(sCompletePath);
			return Directory.Exists(templdir);
		}

		/// <summary>
		/// Template path as GetFullTemplatePath resolves it, without the executable folder.
		/// </summary>
		private string GetTemplateRelPath(string sPath)
		{
			return TemplateIsInvoiceChecker.GetFullTemplatePath(sPath);
		}

		/// <summary>
		/// Swaps one template file name for another in every entry, comparing exactly and
		/// case-sensitively. When the print template or an OrderTemplate attachment matches, both
		/// the print and the attachment template become the new name and the extra attachment list
		/// is cleared; the Attachments list itself is left as it is. PurchaseOrder entries keep
		/// their print template but still get their mail bodies replaced.
		/// </summary>
		public void ReplaceTemplate(string x_OldTemplate, string x_NewTemplate)
		{
			DebugHelper.WriteLine(string.Format("ReplaceTemplate({0}, {1})", x_OldTemplate, x_NewTemplate));
			GetTable();
			foreach (TemplateInfoEntry tie in this._ht.Values)
			{
				if (tie.Key != TemplateType.PurchaseOrder && tie.PrintTemplate != "")
				{
					if (tie.PrintTemplate == x_OldTemplate)
					{
						tie.PrintTemplate = x_NewTemplate;
						tie.MailAttachmentTemplate = x_NewTemplate;
						tie.AdditionalMailAttachments = "";
					}
					foreach (TemplateInfoMailAttachment a in tie.Attachments)
					{
						if (a.Type == TemplateInfoMailAttachmentType.OrderTemplate)
						{
							if (a.Data == x_OldTemplate)
							{
								tie.PrintTemplate = x_NewTemplate;
								tie.MailAttachmentTemplate = x_NewTemplate;
								tie.AdditionalMailAttachments = "";
							}
						}
					}
				}
				if (tie.MailBodyTemplate != "")
				{
					if (tie.MailBodyTemplate == x_OldTemplate)
						tie.MailBodyTemplate = x_NewTemplate;
				}
				if (tie.MailBodyPlaintextTemplate != "")
				{
					if (tie.MailBodyPlaintextTemplate == x_OldTemplate)
						tie.MailBodyPlaintextTemplate = x_NewTemplate;
				}
			}
		}

		/// <summary>
		/// Moves every template reference from one folder to another by prefix. Both folders are
		/// normalized to no leading backslash and exactly one trailing backslash, so only whole
		/// folder names match: with old folder tmpl, tmplX\a.htm is left alone while tmpl\a.htm is
		/// moved. Paths written with forward slashes do not match.
		/// </summary>
		public void ReplaceTemplateFolder(string x_OldFolder, string x_NewFolder)
		{
			// normalize content and paths
			string oldFolder = x_OldFolder.Trim('\\');
			string newFolder = x_NewFolder.Trim('\\');
			oldFolder += '\\';
			newFolder += '\\';

			DebugHelper.WriteLine(string.Format("ReplaceTemplateFolder({0}, {1})", oldFolder, newFolder));
			GetTable();
			// Hashtable.Clone is shallow, so the copy holds the same entry objects and the edits
			// below land in the main table.
			Hashtable htCopy = (Hashtable)(this._ht.Clone());
			foreach (TemplateInfoEntry tie in htCopy.Values)
			{
				if (tie.PrintTemplate != "")
				{
					// MailAttachmentTemplate is only rewritten for entries that also have a print
					// template.
					tie.PrintTemplate = ReplaceTemplateFolder(tie.PrintTemplate, oldFolder, newFolder);
					tie.MailAttachmentTemplate = ReplaceTemplateFolder(tie.MailAttachmentTemplate, oldFolder, newFolder);
				}
				if (tie.MailBodyTemplate != "")
					tie.MailBodyTemplate = ReplaceTemplateFolder(tie.MailBodyTemplate, oldFolder, newFolder);
				if (tie.MailBodyPlaintextTemplate != "")
					tie.MailBodyPlaintextTemplate = ReplaceTemplateFolder(tie.MailBodyPlaintextTemplate, oldFolder, newFolder);
			}
		}

		/// <summary>
		/// Case-insensitive prefix swap using ToLower; the length test keeps Substring from
		/// throwing on paths shorter than the folder. Example: Tmpl\Order1.htm with old tmpl\ and
		/// new custom\ returns custom\Order1.htm, and a path that does not match is returned
		/// unchanged.
		/// </summary>
		private string ReplaceTemplateFolder(string x_TemplatePath, string x_OldFolder, string x_NewFolder)
		{
			if (x_TemplatePath.Length >= x_OldFolder.Length && x_TemplatePath.Substring(0, x_OldFolder.Length).ToLower() == x_OldFolder.ToLower())
				return x_NewFolder + x_TemplatePath.Substring(x_OldFolder.Length);
			return x_TemplatePath;
		}

		/// <summary>
		/// Read only while GetTable creates entries, so changing it later does not touch entries
		/// already built.
		/// </summary>
		public SiteIdEnum SiteId
		{
			get { return _SiteId; }
			set { _SiteId = value; }
		}
		public string Title
		{
			get { return _sTitle; }
			set { _sTitle = value; }
		}

		/// <summary>
		/// Writes every entry, building the table first if needed; each entry adds its own
		/// TemplateSettings child, and these go inside an X_TemplateSettings element when
		/// x_bCreateNode is true. Writing an entry also normalizes its attachment fields in place.
		/// </summary>
		public void SerializeSettings(XmlNode n, bool x_bCreateNode)
		{
			Hashtable myTable = GetTable();

			//create xml subelement when desired
			if (x_bCreateNode)
				n = n.AppendChild(n.OwnerDocument.CreateElement("X_TemplateSettings"));

			foreach (TemplateInfoEntry t in myTable.Values)
				t.SerializeSettings(n, true);
		}

		/// <summary>
		/// Rebuilds the default table, then overlays the XML on it. Each child node is read once
		/// into a scratch entry only to learn its Key, and then read again into the table entry
		/// with that key. Keys absent from the XML keep their defaults, and nodes whose key the
		/// table lacks are ignored. A malformed number or boolean makes the entry reader throw,
		/// leaving the table partly loaded.
		/// </summary>
		public bool DeserializeSettings(XmlNode n)
		{
			//xml should contain valid info for all templates
			this._ht = null;
			this.GetTable();

			//go through all child nodes of passed node and fill hashtable values
			foreach (XmlNode child in n.ChildNodes)
			{
				// Skips only nodes that are neither elements nor have children, such as an empty
				// text or comment node; every element is processed.
				if (child.NodeType != XmlNodeType.Element && !child.HasChildNodes) continue;

				// Scratch entry; its welcome-mail defaults are replaced by whatever the node
				// holds.
				TemplateInfoEntry t = new TemplateInfoEntry(TemplateType.WelcomeMail, MultiLang.ml.ml_string(0, "Willkommensmail"), _SiteId);
				t.DeserializeSettings(child);

				if (_ht.ContainsKey((TemplateType)t.Key))
					((TemplateInfoEntry)(_ht[(TemplateType)t.Key])).DeserializeSettings(child);
			}
			// In 64-bit processes, order entries whose print template ends in wh1.htm are pointed
			// at a fixed POS printout template after loading.
			if (Vars.Is64bitProcess)
			{
				foreach (TemplateInfoEntry t in this._ht.Values)
				{
					if (t.PrintTemplate.EndsWith("wh1.htm") && t.DocumentType == DocumentType.Order)
					{
						t.PrintTemplate = "tmplPOS/tmplPOS1wh1_printout_de.htm";
					}
				}
			}
			return true;
		}

		private string _sTitle = "";
		private SiteIdEnum _SiteId;
		/// <summary>
		/// Main table keyed by TemplateType; null means it has not been built yet, and GetTable
		/// builds it on demand.
		/// </summary>
		private Hashtable _ht = null;

		// supplier
		private Hashtable _htSupplier;
		/// <summary>
		/// Per-document-type tables read by GetTemplateInfoEntry; the constructor creates them
		/// empty.
		/// </summary>
		private Hashtable _htOffer;
		private Hashtable _htReturnedOrders;
		private Hashtable _htCreditNote;
		private Hashtable _htShippingNote;
	}

	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	[Remotesoft.Obfuscator(Obfuscate = false)]
	public partial class TemplateInfoEntry
	{
		/// <summary>
		/// String fields start empty, so the comparisons with "" and the Length checks in this
		/// class don't meet null before a value is assigned.
		/// </summary>
		private string _sPrintTemplate = "";
		private string _sMailBodyPlaintextTemplate = "";
		private string _sAdditionalMailAttachments = "";
		private string _sMailAttachmentName = "";
		private MailAttachmentFormat _AttachmentFormat;
		private string _sMailAttachmentTemplate = "";
		private string _sMailBodyTemplate = "";
		private string _sSubject = "";
		private string _sBCC = "";
		private string _sCC = "";
		private string _sTitle = "";
		private SiteIdEnum _SideId;
		private TemplateType _Key;
		private DocumentType _DocumentType;
		private bool _ShowPrintDialog;
		public TemplateIsInvoiceChecker IsInvoiceChecker { get; set; }

		/// <summary>
		/// Chains to the four-argument constructor with no print file and no subject, then applies
		/// per-key defaults: the welcome mail gets its mail body, and the export and accounting
		/// keys get an export name in PrintTemplate. Keys not listed keep empty file names.
		/// </summary>
		public TemplateInfoEntry(TemplateType key, string title, SiteIdEnum siteId, DocumentType x_DocType = DocumentType.Order) : this("", "", title, siteId)
		{
			DocumentType = x_DocType;
			Key = key;
			switch(key)
			{
				case TemplateType.WelcomeMail:
					MailBodyTemplate = "tmplOrderWelcomeFromAs.htm";	//	!!! m_SideId == SiteIdEnum.DE !!!
					DocumentIsInvoice = false;
					break;
				case TemplateType.CsvDetails:
					PrintTemplate = "CsvExport";
					break;

				case TemplateType.CsvCustomer:
					PrintTemplate = "KundenCsvExport";
					break;

				case TemplateType.CsvFixedit:
					PrintTemplate = "FiXeditXMLITMExport";
					break;

				case TemplateType.ProductCatalogXML:
					PrintTemplate = "ProduktKatalogXMLExport4";
					break;

				case TemplateType.ClassicAccountingItemized:
					PrintTemplate = "AccClassicWithOrderItemsNoTax";
					break;

				case TemplateType.ClassicAccountingItemizedTaxes:
					PrintTemplate = "AccClassicWithOrderItemsWithTax";
					break;

				case TemplateType.ClassicAccountingSum:
					PrintTemplate = "AccClassicSumsNoTax";
					break;

				case TemplateType.ClassicAccountingSumTaxes:
					PrintTemplate = "AccClassicSumsWithTax";
					break;
			}
		}

		/// <summary>
		/// Sets payment-day defaults of 7 and 14, the file name and texts passed in, and
		/// DocumentType Order. It also builds a fresh invoice checker from InvoiceTemplates and the
		/// configured PossibleForInvoiceTemplates list, with an empty array passed as the fallback.
		/// </summary>
		public TemplateInfoEntry(string x_sTemplateFile, string x_sEmailSubject, string title, SiteIdEnum siteId)
		{
			// default payment settings
			AssignedPaymentPaymentDaysSince = 7;
			AssignedPaymentPaymentDaysUntil = 14;

			// now real stuff for constructor
			PrintTemplate = x_sTemplateFile;
			Subject = x_sEmailSubject;
			Title = title;
			SideId = siteId;
			DocumentType = DocumentType.Order;
			ShowPrintDialog = false;
			IsInvoiceChecker = new TemplateIsInvoiceChecker(InvoiceTemplates, ((string[])(VarHelpers.ConvertNull(XmlSettingsConfigURL.GetTypedValue<string[]>("TemplateIsInvoiceChecker/PossibleForInvoiceTemplates"), new string[0]))).ToList());
		}

		public TemplateType Key
		{
			get { return _Key; }
			set { _Key = value; }
		}

		public SiteIdEnum SideId
		{
			get { return _SideId; }
			set { _SideId = value; }
		}

		public DocumentType DocumentType
		{
			get { return _DocumentType; }
			set { _DocumentType = value; }
		}

		public string Title
		{
			get { return _sTitle; }
			set { _sTitle = value; }
		}

		public string Subject
		{
			get { return _sSubject; }
			set { _sSubject = value; }
		}

		public string CC
		{
			get { return _sCC; }
			set { _sCC = value; }
		}

		public string BCC
		{
			get { return _sBCC; }
			set { _sBCC = value; }
		}

		public string MailBodyTemplate
		{
			get { return _sMailBodyTemplate; }
			set { _sMailBodyTemplate = value; }
		}

		public string MailAttachmentTemplate
		{
			get { return _sMailAttachmentTemplate; }
			set { _sMailAttachmentTemplate = value; }
		}

		public MailAttachmentFormat AttachmentFormat
		{
			get { return _AttachmentFormat; }
			set { _AttachmentFormat = value; }
		}

		public string MailAttachmentName
		{
			get { return _sMailAttachmentName; }
			set { _sMailAttachmentName = value; }
		}

		public string AdditionalMailAttachments
		{
			get { return _sAdditionalMailAttachments; }
			set { _sAdditionalMailAttachments = value; }
		}

		public string MailBodyPlaintextTemplate
		{
			get { return _sMailBodyPlaintextTemplate; }
			set { _sMailBodyPlaintextTemplate = value; }
		}

		public string PrintTemplate
		{
			get { return _sPrintTemplate; }
			set { _sPrintTemplate = value; }
		}

		public bool ShowPrintDialog
		{
			get { return true; }
			set { _ShowPrintDialog = value; }
		}

		public bool DocumentIsInvoice
		{
			// Derived from PrintTemplate on every read: false when there is no print template or
			// no checker, otherwise the checker's verdict including its possible-invoice list. The
			// setter discards its value, so loading settings cannot change the result.
			get { if ((string.IsNullOrEmpty(this.PrintTemplate)) || (this.IsInvoiceChecker is null)) return (false); return (this.IsInvoiceChecker.IsInvoiceTemplate(this.PrintTemplate, true)); }
			set { }
		}

		public bool DocumentAttachmentIsInvoice
		{
			// Same as DocumentIsInvoice, but judged on MailAttachmentTemplate.
			get { if ((string.IsNullOrEmpty(this.MailAttachmentTemplate)) || (this.IsInvoiceChecker is null)) return (false); return (this.IsInvoiceChecker.IsInvoiceTemplate(this.MailAttachmentTemplate, true)); }
			set { }
		}

		/// <summary>
		/// True only while DeserializeSettings runs; during that time the first Attachments read
		/// that finds a null list rebuilds it from the template fields.
		/// </summary>
		private bool _bBuildAttachmentsFromTemplates;
		private bool _bSettingsLoaded;
		private List<TemplateInfoMailAttachment> _Attachments;
		/// <summary>
		/// Created lazily. When the build flag is set and MailAttachmentTemplate is non-empty, the
		/// list becomes that template followed by each trimmed name from the semicolon-separated
		/// AdditionalMailAttachments, with duplicates dropped and logged. Example: template a.htm
		/// with extras "b.htm; a.htm" gives a.htm, b.htm. Every item is an OrderTemplate named
		/// MailAttachmentName; otherwise the new list stays empty.
		/// </summary>
		public List<TemplateInfoMailAttachment> Attachments
		{
			get
			{
				if (_Attachments == null)
				{
					_Attachments = new List<TemplateInfoMailAttachment>();
					if (_bBuildAttachmentsFromTemplates)
					{
						if (MailAttachmentTemplate != "")
						{
							List<string> AttachmentTemplates = new List<string>();
							TemplateInfoMailAttachment a;
							AttachmentTemplates.Add(MailAttachmentTemplate);
							if (AdditionalMailAttachments != "")
							{
								string[] tmplList = AdditionalMailAttachments.Split(new char[] { ';' });
								if (tmplList != null)
								{
									if (tmplList.Length > 0)
									{
										foreach (string att in tmplList)
										{
											string x = att.Trim();
											if (!AttachmentTemplates.Contains(x))
												AttachmentTemplates.Add(x);
											else
												DebugHelper.WriteLine(string.Format("Attachment list ignored duplicated template '{0}'", x));
										}
									}
								}
							}
							foreach (string attTmpl in AttachmentTemplates)
							{
								a = new TemplateInfoMailAttachment();
								a.Type = TemplateInfoMailAttachmentType.OrderTemplate;
								a.Data = attTmpl;
								a.Name = MailAttachmentName;
								_Attachments.Add(a);
							}
						}
					}
				}
				return _Attachments;
			}
			// Copies only the OrderTemplate items of the given list into a new list; null resets
			// the field, so the next read creates the list again.
			set
			{
				_Attachments = null;
				if (value != null)
				{
					_Attachments = new List<TemplateInfoMailAttachment>();
					foreach (TemplateInfoMailAttachment a in value)
					{
						if (a.Type == TemplateInfoMailAttachmentType.OrderTemplate)
							_Attachments.Add(a);
					}
				}
			}
		}
		
		/// <summary>
		/// Writes the attributes and then the attachment list. This method also changes state: it
		/// trims AdditionalMailAttachments and inserts the master attachment at index 0 of
		/// Attachments; an attachment the list holds already is kept once.
		/// </summary>
		public void SerializeSettings(XmlNode n, bool x_bCreateNode)
		{
			//create xml subelement when desired
			if (x_bCreateNode)
			{
				// When x_bCreateNode is false, the attributes go directly onto the node passed in.
				n = n.AppendChild(n.OwnerDocument.CreateElement("TemplateSettings"));
			}
			XmlAttribute a;

			// Enums are written as integers, so renumbering TemplateType, SiteIdEnum or
			// DocumentType would change what saved settings map to.
			int intKey = (int)Key;
			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("Key"));
			a.InnerText = intKey.ToString();

			int intSide = (int)SideId;
			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("SiteIdEnum"));
			a.InnerText = intSide.ToString();

			int intType = (int)DocumentType;
			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("DocumentType"));
			a.InnerText = intType.ToString();

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("Title"));
			a.InnerText = Title;

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("Subject_ID"));
			a.InnerText = Subject;

			// CC and BCC are written only when non-empty; when they are missing,
			// DeserializeSettings leaves the current values.
			if (CC != "")
			{
				a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("CC"));
				a.InnerText = CC;
			}

			if (BCC != "")
			{
				a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("BCC"));
				a.InnerText = BCC;
			}

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("MailBodyTemplate"));
			a.InnerText = MailBodyTemplate;

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("AttachmentFormat"));
			a.InnerText = ((int)AttachmentFormat).ToString();

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("MailAttachmentTemplate"));
			a.InnerText = MailAttachmentTemplate;

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("MailAttachmentName"));
			a.InnerText = MailAttachmentName;

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("MailBodyPlaintextTemplate"));
			a.InnerText = MailBodyPlaintextTemplate;

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("PrintTemplate"));
			a.InnerText = PrintTemplate;

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("ShowPrintDialog"));
			// bool.ToString writes True or False, which bool.Parse in DeserializeSettings reads
			// back.
			a.InnerText = ShowPrintDialog.ToString();

			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("DocumentIsInvoice"));
			a.InnerText = DocumentIsInvoice.ToString();
			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("DocumentAttachmentIsInvoice"));
			a.InnerText = DocumentAttachmentIsInvoice.ToString();

			if (MailAttachmentTemplate != "")
			{
				// Add additional mail attachments, if templates differ
				// and create master attachment node
				AdditionalMailAttachments = AdditionalMailAttachments.Trim();
				if (AdditionalMailAttachments.EndsWith(";"))
					AdditionalMailAttachments = AdditionalMailAttachments.Trim(';');
				a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("_x_AdditionalMailAttachments"));
				a.InnerText = AdditionalMailAttachments;
				if (AdditionalMailAttachments != "")
				{
					if (AdditionalMailAttachments.Contains(";"))
					{
						string[] tmplList = AdditionalMailAttachments.Split(new char[] { ';' });
						if (tmplList != null)
						{
							if (tmplList.Length > 0)
							{
								foreach (string att in tmplList)
								{
									Attachments.Add(new TemplateInfoMailAttachment() { Type = TemplateInfoMailAttachmentType.OrderTemplate, Data = att.Trim(), Name = MailAttachmentName });
								}
							}
						}
						else
							Attachments.Add(new TemplateInfoMailAttachment() { Type = TemplateInfoMailAttachmentType.OrderTemplate, Data = AdditionalMailAttachments, Name = MailAttachmentName });
					}
					else
						Attachments.Add(new TemplateInfoMailAttachment() { Type = TemplateInfoMailAttachmentType.OrderTemplate, Data = AdditionalMailAttachments, Name = MailAttachmentName });
				}
			} else
			{
				// clear child node (multiple attachments)
				AdditionalMailAttachments = "";
				// With no attachment template, the extras and the list are emptied; only the
				// master inserted next remains, and because its Data is empty it is written
				// without a Data element.
				Attachments.Clear();
			}
			// make sure master attachment is in list already
			Attachments.Insert(0, new TemplateInfoMailAttachment() { Data = MailAttachmentTemplate, Name = MailAttachmentName, Type = TemplateInfoMailAttachmentType.OrderTemplate });
			// an attachment already in the list (read with the settings) is written once
			_Attachments = Attachments.GroupBy(x => new { x.Type, x.Data, x.Name }).Select(g => g.First()).ToList();

			// now serialize attachment nodes
			if (Attachments.Count > 0)
			{
				// After the insert and grouping the list holds at least the master attachment, so
				// this element is written for every entry; each child carries Type as an integer,
				// and Data and Name elements only when they are non-empty.
				var atts = n.AppendChild(n.OwnerDocument.CreateElement("TemplateInfoMailAttachments")) as XmlNode;
				foreach (TemplateInfoMailAttachment att in Attachments)
				{
					// Create a new element node.
					XmlElement attchild = n.OwnerDocument.CreateElement("TemplateInfoMailAttachment");
					atts.AppendChild(attchild);

					a = attchild.Attributes.Append(n.OwnerDocument.CreateAttribute("Type"));
					a.InnerText = ((int)att.Type).ToString();

					// Add child nodes
					if (att.Data != "")
					{
						XmlElement data = n.OwnerDocument.CreateElement("Data");
						attchild.AppendChild(data).InnerText = att.Data.Trim();
					}
					if (att.Name != "")
					{
						XmlElement name = n.OwnerDocument.CreateElement("Name");
						attchild.AppendChild(name).InnerText = att.Name.Trim();
					}
				}
			}

			// default stuff for all
			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("_AssignedPaymentPaymentDaysSince"));
			// Payment-day settings are written last, as attributes of the same node.
			a.InnerText = AssignedPaymentPaymentDaysSince.ToString();
			a = n.Attributes.Append(n.OwnerDocument.CreateAttribute("_AssignedPaymentPaymentDaysUntil"));
			a.InnerText = AssignedPaymentPaymentDaysUntil.ToString();
		}
		
		/// <summary>
		/// Reads the attributes first and the attachment list after them, because the conversion of
		/// older settings needs MailAttachmentTemplate and AdditionalMailAttachments already in
		/// place. A missing attribute leaves the current value, except AttachmentFormat, which
		/// falls back to HTML; a malformed number or boolean makes Int32.Parse or bool.Parse throw.
		/// </summary>
		public bool DeserializeSettings(XmlNode n)
		{
			XmlAttribute a;
			
			a = n.Attributes["Key"];
			if (a != null)
				Key = (TemplateType)(VarHelpers.ConvertNull(Int32.Parse(a.InnerText), (int)Key));
			
			a = n.Attributes["SiteIdEnum"];
			if (a != null)
				SideId = (SiteIdEnum)(VarHelpers.ConvertNull(Int32.Parse(a.InnerText), (int)SideId));

			a = n.Attributes["DocumentType"];
			if (a != null)
				DocumentType = (DocumentType)(VarHelpers.ConvertNull(Int32.Parse(a.InnerText), (int)DocumentType));

			a = n.Attributes["Title"];
			if (a != null)
				Title = a.InnerText;

			a = n.Attributes["Subject_ID"];
			if (a != null)
				Subject = a.InnerText;

			a = n.Attributes["CC"];
			if (a != null)
				CC = a.InnerText;

			a = n.Attributes["BCC"];
			if (a != null)
				BCC = a.InnerText;

			a = n.Attributes["MailBodyTemplate"];
			if (a != null)
				MailBodyTemplate = a.InnerText;

			a = n.Attributes["AttachmentFormat"];
			if (a != null)
				AttachmentFormat = (MailAttachmentFormat)(Int32.Parse(a.InnerText));
			else
				AttachmentFormat = MailAttachmentFormat.HTML;	//	default, default

			a = n.Attributes["MailAttachmentTemplate"];
			if (a != null)
				MailAttachmentTemplate = a.InnerText;

			a = n.Attributes["MailAttachmentName"];
			if (a != null)
				MailAttachmentName = a.InnerText;

			a = n.Attributes["MailBodyPlaintextTemplate"];
			if (a != null)
				MailBodyPlaintextTemplate = a.InnerText;

			a = n.Attributes["PrintTemplate"];
			if (a != null)
				PrintTemplate = a.InnerText;

			a = n.Attributes["ShowPrintDialog"];
			if (a != null)
				ShowPrintDialog = bool.Parse(a.InnerText);

			a = n.Attributes["SkipQuickPrintButtons"];
			if (a != null)
				SkipQuickPrintButtons = bool.Parse(a.InnerText);

			a = n.Attributes["DocumentIsInvoice"];
			if (a != null)
				DocumentIsInvoice = bool.Parse(a.InnerText);
			a = n.Attributes["DocumentAttachmentIsInvoice"];
			if (a != null)
				DocumentAttachmentIsInvoice = bool.Parse(a.InnerText);
			else
				DocumentAttachmentIsInvoice = DocumentIsInvoice;

			a = n.Attributes["_x_AdditionalMailAttachments"];
			if (a != null)
				AdditionalMailAttachments = VarHelpers.ConvertNull(a.InnerText.Trim(), "");

			// Set here and cleared only at the end of the method, so any Attachments read in
			// between that finds a null list rebuilds it from the template fields.
			_bBuildAttachmentsFromTemplates = true;
			_bSettingsLoaded = false;
			a = n.Attributes["_AssignedPaymentPaymentDaysSince"];
			if (a != null)
				AssignedPaymentPaymentDaysSince = VarHelpers.ConvertNull(Int32.Parse(a.InnerText.Trim()), 7);
			a = n.Attributes["_AssignedPaymentPaymentDaysUntil"];
			if (a != null)
				AssignedPaymentPaymentDaysUntil = VarHelpers.ConvertNull(Int32.Parse(a.InnerText.Trim()), 14);

			// copy and override _x_AdditionalMailAttachments and _AssignedPayment*, because we want to normalize this data overall now
			_Attachments = null;
			// Without a TemplateInfoMailAttachments element the settings are in the older form,
			// and the list is derived from the template fields. With that element, the stored list
			// is read as is, and each child's Type, Data and Name are taken from it; missing parts
			// keep their defaults.
			var atts = n.SelectSingleNode("TemplateInfoMailAttachments");
			if (atts is null)
				ConvertAttachmentFieldsToAttachmentList();
			else
			{
				// A non-null list here stops the getter from rebuilding, so only the stored
				// attachments end up in it.
				_Attachments = new List<TemplateInfoMailAttachment>();
				foreach (XmlNode child in atts.ChildNodes)
				{
					if (child.NodeType != XmlNodeType.Element && !child.HasChildNodes) continue;
					var x = new TemplateInfoMailAttachment();

					// read type
					a = child.Attributes["Type"];
					if (a != null)
						x.Type = (TemplateInfoMailAttachmentType)(Int32.Parse(a.InnerText));

					// read data
					XmlNode d = child.SelectSingleNode("Data");
					if (d != null)
						x.Data = VarHelpers.ConvertNull(d.InnerText.Trim(), "");

					// read name
					XmlNode nm = child.SelectSingleNode("Name");
					if (nm != null)
						x.Name = VarHelpers.ConvertNull(nm.InnerText.Trim(), "");

					// add mail attachment to list
					this.Attachments.Add(x);
				}
			}
			// Cleared, so after a later reset the getter creates an empty list instead of
			// rebuilding one from the templates.
			_bBuildAttachmentsFromTemplates = false;

			var ret = _bSettingsLoaded;
			_bSettingsLoaded = true;
			return ret;
		}

		/// <summary>
		/// Acts only when MailAttachmentTemplate is non-empty. It normalizes
		/// AdditionalMailAttachments the same way SerializeSettings does and appends one
		/// OrderTemplate attachment named MailAttachmentName for each name.
		/// </summary>
		private void ConvertAttachmentFieldsToAttachmentList()
		{
			// converts the old _x_AdditionalMailAttachments field into the attachments list
			if (MailAttachmentTemplate != "")
			{
				AdditionalMailAttachments = AdditionalMailAttachments.Trim();
				if (AdditionalMailAttachments.EndsWith(";"))
					AdditionalMailAttachments = AdditionalMailAttachments.Trim(';');
				if (AdditionalMailAttachments != "")
				{
					if (AdditionalMailAttachments.Contains(";"))
					{
						string[] tmplList = AdditionalMailAttachments.Split(new char[] { ';' });
						if (tmplList != null)
						{
							if (tmplList.Length > 0)
							{
								foreach (string att in tmplList)
								{
									Attachments.Add(new TemplateInfoMailAttachment() { Type = TemplateInfoMailAttachmentType.OrderTemplate, Data = att.Trim(), Name = MailAttachmentName });
								}
							}
						}
						else
							Attachments.Add(new TemplateInfoMailAttachment() { Type = TemplateInfoMailAttachmentType.OrderTemplate, Data = AdditionalMailAttachments, Name = MailAttachmentName });
					}
					else
						Attachments.Add(new TemplateInfoMailAttachment() { Type = TemplateInfoMailAttachmentType.OrderTemplate, Data = AdditionalMailAttachments, Name = MailAttachmentName });
				}
			}
		}

		/// <summary>
		/// True only when every file, attachment and address field is empty; Subject and Title are
		/// not considered. Reading Attachments here may create the list.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				if (PrintTemplate.Length != 0)
					return false;
				if (MailBodyPlaintextTemplate.Length != 0)
					return false;
				if (Attachments.Count != 0)
					return false;
				if (MailAttachmentName.Length != 0)
					return false;
				if (MailAttachmentTemplate.Length != 0)
					return false;
				if (MailBodyTemplate.Length != 0)
					return false;
				if (CC.Length != 0)
					return false;
				if (BCC.Length != 0)
					return false;

				return true;
			}
		}

		/// <summary>
		/// Checks the entry's consistency rules, showing a message box for each broken rule only in
		/// debug runs. Every rule is evaluated, so all problems are reported, and the result is
		/// false if any rule fails; with no print template, no plain-text mail and no attachments
		/// it returns false at once.
		/// </summary>
		public bool IsValid
		{
			get
			{
				if (PrintTemplate.Length == 0 && MailBodyPlaintextTemplate.Length == 0 && Attachments.Count == 0)
				{
					if (Vars.Debug)
						Infra.MessageBox.Show(MultiLang.ml.ml_string(105, "Sowohl Dokumentvorlage als auch E-Mailvorlage ist leer!"));

					return false;
				}
				else
				{
					bool bAllFine = true;
					if (PrintTemplate.Length == 0)
					{
						if (Vars.Debug)
							Infra.MessageBox.Show(MultiLang.ml.ml_string(106, "`Dokumentvorlage` ist leer!"));
						bAllFine = false;
					}

					if (MailBodyTemplate.Length == 0 && MailBodyPlaintextTemplate.Length == 0)
					{
						if (Vars.Debug)
							Infra.MessageBox.Show(MultiLang.ml.ml_string(107, "E-Mailvorlage ist leer!"));
						bAllFine = false;
					}

					// An empty HTML body with a plain-text body set is accepted only when a
					// Subject exists.
					if (MailBodyTemplate.Length == 0 && MailBodyPlaintextTemplate.Length != 0)
					{
						if (Subject.Length == 0)
						{
							if (Vars.Debug)
								Infra.MessageBox.Show(MultiLang.ml.ml_string(108, "HTML Mailvorlage ist leer, aber `Betreff` nicht! Dies ist in der Oberfläche noch nicht unterstützt. Sie können eine Kopie der PT-Vorlage als HTM Vorlage kopieren, und in jenem E-Mailvorlage setzen! Wenn Sie es tun, vergessen Sie nicht, der Kopie den Betreff ('Abschnitt') zu kopieren."));
							bAllFine = false;
						}
					}

					if (Attachments.Count == 0 && MailAttachmentTemplate != "")
					{
						if (Vars.Debug)
							Infra.MessageBox.Show(MultiLang.ml.ml_string(109, "Anhang gesetzt, aber Anhangsvorlagen sind leer!"));
						bAllFine = false;
					}


					if (PrintTemplate.Length == 0 && MailBodyTemplate.Length != 0 && MailAttachmentTemplate.Length != 0)
					{
						if (Vars.Debug)
							Infra.MessageBox.Show(MultiLang.ml.ml_string(110, "`Dokumentvorlage` ist leer, aber HTM-Mailvorlage und Anhangvorlagen nicht. Wenn beide Vorlagen angegeben sind, muss die Dokumentvorlage identisch mit der Anhangvorlage sein."));
						bAllFine = false;
					}

					// Example: print template a.htm with attachment template b.htm, or with an
					// empty one, fails this rule.
					if (PrintTemplate.Length != 0 && PrintTemplate != MailAttachmentTemplate)
					{
						if (Vars.Debug)
							Infra.MessageBox.Show(MultiLang.ml.ml_string(111, "`Dokumentvorlage` und `Anhangsvorlage` stimmen nicht überein!"));
						bAllFine = false;
					}

					if (Subject.Length == 0 && (MailBodyPlaintextTemplate.Length != 0 || MailBodyTemplate.Length != 0))
					{
						if (Vars.Debug)
							Infra.MessageBox.Show(MultiLang.ml.ml_string(112, "E-Mailvorlage gesetzt, aber `Betreff` ist leer!"));
						bAllFine = false;
					}

					return bAllFine;
				}
			}
		}
	}

	/// <summary>
	/// Holder for one mail attachment; Name and Data start empty, which SerializeSettings depends
	/// on when it trims them and skips empty elements.
	/// </summary>
	public class TemplateInfoMailAttachment
	{
		private TemplateInfoMailAttachmentType _Type;
		public TemplateInfoMailAttachmentType Type
		{
			get { return _Type; }
			set { _Type = value; }
		}


		private string _sName = "";
		public string Name
		{
			get { return _sName; }
			set { _sName = value; }
		}


		private string _sData = "";
		public string Data
		{
			get { return _sData; }
			set { _sData = value; }
		}
	}

	/// <summary>
	/// Decides whether a template file counts as an invoice. Lookups use full template paths, so
	/// both lists must hold paths in the form GetFullTemplatePath produces.
	/// </summary>
	public class TemplateIsInvoiceChecker
	{
		private List<string> _InvoiceTemplates;
		private List<string> _PossibleInvoiceTemplates;

		public TemplateIsInvoiceChecker(List<string> invoiceTemplates, List<string> templatesToCheck)
		{
			_InvoiceTemplates = invoiceTemplates;
			_PossibleInvoiceTemplates = templatesToCheck;
		}

		/// <summary>
		/// True when either list is null or empty.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				if (this._InvoiceTemplates is null) return (true);
				if (this._InvoiceTemplates.Count == 0) return (true);
				if (this._PossibleInvoiceTemplates is null) return (true);
				if (this._PossibleInvoiceTemplates.Count == 0) return (true);
				return (false);
			}
		}

		/// <summary>
		/// Resolves the name to a full path, then returns true for a listed invoice template, for a
		/// listed possible one when includePossibleInvoiceCheck is set, or when the file-name rule
		/// matches. List lookups are case-sensitive.
		/// </summary>
		public bool IsInvoiceTemplate(string templatefile, bool includePossibleInvoiceCheck)
		{
			if (string.IsNullOrEmpty(templatefile)) return (false);
			var fullTmplFile = TemplateIsInvoiceChecker.GetFullTemplatePath(templatefile);
			DebugHelper.WriteLine(string.Format("Checking if template '{0}' is invoice", fullTmplFile));
			// check if invoice template directly or as an possible alias
			if (_InvoiceTemplates.Contains(fullTmplFile))
				return (true);
			if (_PossibleInvoiceTemplates.Contains(fullTmplFile) && includePossibleInvoiceCheck)
				return (true);
			// check if template name is, e.g., BestPaymentNoticeXYInvoice.htm
			return (TemplateIsInvoiceChecker.CheckIfTemplateCouldBeInvoice(fullTmplFile));
		}
		/// <summary>
		/// Like IsInvoiceTemplate, but only the possible list and the file-name rule count.
		/// </summary>
		public bool IsPossibleInvoiceTemplate(string templatefile)
		{
			if (string.IsNullOrEmpty(templatefile)) return (false);
			var fullTmplFile = TemplateIsInvoiceChecker.GetFullTemplatePath(templatefile);
			DebugHelper.WriteLine(string.Format("Checking if template '{0}' is possible invoice", fullTmplFile));
			// check if invoice template directly or as an possible alias
			// also check if template name is, e.g., BestPaymentNoticeXYInvoice.htm
			return (_PossibleInvoiceTemplates.Contains(fullTmplFile) || TemplateIsInvoiceChecker.CheckIfTemplateCouldBeInvoice(fullTmplFile));
		}

		/// <summary>
		/// File-name rule: replaces the first matching filter extension with .htm, strips the
		/// version marker of the current edition (V2 for Basic, V3 otherwise), then requires the
		/// name to end in Invoice.htm. Example in the Pro edition: xInvoiceV3.htm becomes
		/// xInvoice.htm and matches; in Basic it stays unchanged and does not match.
		/// </summary>
		public static bool CheckIfTemplateCouldBeInvoice(string templatefile)
		{
			// check if template name is, e.g., BestPaymentNoticeXYInvoice.htm -> is invoicecheck
			string path = templatefile;
			float versionFilter = 0;
			switch (Vars.Edition)
			{
				case Utils.GlobalProperties.OperationalProperties.AppEdition.Basic:
					versionFilter = 2;
					break;
				case Utils.GlobalProperties.OperationalProperties.AppEdition.Pro:
					versionFilter = 3;
					break;
				default:
					versionFilter = 3;
					break;
			}
			foreach (var ext in OPP.FilterExtensions)
			{
				if (path.EndsWith(ext, StringComparison.InvariantCultureIgnoreCase))
				{
					// The break means only the first matching extension is replaced.
					path = path.Remove(path.Length - ext.Length) + ".htm";
					break;
				}
			}

			// Concatenating the float 3 gives "V3", so the suffix is V3.htm; removing six
			// characters drops exactly that suffix before .htm is added back.
			if (path.Length > 5 && path.EndsWith("V" + versionFilter + ".htm"))
				path = path.Remove(path.Length - 6) + ".htm";

			// EndsWith without a comparison argument is case-sensitive, so a name ending in
			// invoice.htm does not match.
			if (path.EndsWith("Invoice.htm")) return (true);
			return (false);
		}
		/// <summary>
		/// Null or empty input yields an empty string; a name containing a slash or backslash is
		/// returned unchanged, and a bare name is joined to Vars.PathDocTemplates. Example:
		/// tmplPOS1.htm becomes PathDocTemplates\tmplPOS1.htm, while tmplPOS/x.htm stays as it is.
		/// </summary>
		public static string GetFullTemplatePath(string x_Path)
		{
			if (string.IsNullOrEmpty(x_Path)) return ("");
			if (x_Path.Contains(@"\") || x_Path.Contains(@"/"))
				return x_Path;
			else
				return Path.Combine(Vars.PathDocTemplates, x_Path);
		}
	}
}
