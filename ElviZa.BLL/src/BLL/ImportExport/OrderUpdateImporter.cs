/*
 * Turns order-update files into a DataTable and writes each row onto the matching stored order
 * document. EDI and XML inputs go through an XSLT stylesheet. The transformed XML is converted
 * into a table whose column names match the ImportTableColumns constants. ImportOrderUpdates then
 * walks the rows inside one data-access object and connection. For each row it looks up the order
 * by its number, copies the present columns onto entity fields, adds a parcel for a new tracking
 * number, saves the order, and commits once at the end. OrderUpdateImporterOptions decides whether
 * imported orders are also marked as shipped.
 */
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL.Managers;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using Utils.DataMapping;
using Utils.DataMapping.Mapping;
using Utils.Sys;

namespace ElviZa.BLL.ImportExport
{
	/// <summary>
	/// Loads update files into tables and applies their rows to stored orders; the session manager
	/// passed to the constructor is used by every database write and every country or typed
	/// conversion.
	/// </summary>
	public class OrderUpdateImporter
	{
		/// <summary>
		/// Supplies the login data for value-parsing contexts and the order storage used to find
		/// documents by order number; methods that import rows or map countries dereference it.
		/// </summary>
		private EbaySessionManager _Esm;

		/// <summary>
		/// Keeps the session manager for later calls; a null value is not rejected here but fails
		/// once an import or country mapping runs.
		/// </summary>
		public OrderUpdateImporter(EbaySessionManager x_Esm)
		{
			this._Esm = x_Esm;
		}

		/// <summary>
		/// Column names the importer looks up in the import table, each constant's value equal to
		/// its name, so a stylesheet must emit exactly these element names for the data to be
		/// picked up.
		/// </summary>
		public class ImportTableColumns
		{
			public const string OrderNr = "OrderNr";
			public const string TrackingNr = "TrackingNr";
			public const string AppShipped = "AppShipped";
			public const string Archived = "Archived";
			public const string IsCanceled = "IsCanceled";
			public const string Approved = "Approved";

			public const string AppPaid = "AppPaid";
			public const string InvoiceNr = "InvoiceNr";
			public const string ExternalInvoiceUrl = "ExternalInvoiceUrl";
			public const string BuyerVatID = "BuyerVatID";
			public const string AppPaymentReceived = "AppPaymentReceived";
			public const string DateCanceled = "DateCanceled";
			public const string IsEditProhibited = "IsEditProhibited";
			public const string Flag = "Flag";

			public const string Volumen = "Volumen";
			public const string Weight = "Weight";
			public const string ActualShippingCosts = "ActualShippingCosts";
			public const string ShippingCarrierUsed = "ShippingCarrierUsed";
			public const string ShippingTypeUsed = "ShippingTypeUsed";
			public const string AppShippingDate = "AppShippingDate";

			public const string CustomField1 = "CustomField1";
			public const string CustomField2 = "CustomField2";
			public const string CustomField3 = "CustomField3";
			public const string CustomField4 = "CustomField4";
			public const string CustomField5 = "CustomField5";
			public const string CustomField6 = "CustomField6";
			public const string CustomField7 = "CustomField7";
			public const string CustomField8 = "CustomField8";

			public const string Option1 = "Option1";
			public const string Option2 = "Option2";
			public const string Option3 = "Option3";
			public const string Option4 = "Option4";
			public const string Option5 = "Option5";
			public const string Option6 = "Option6";
			public const string ShippingAddressSalutation = "ShippingAddressSalutation";
			public const string ShippingAddressCompany = "ShippingAddressCompany";
			public const string ShippingAddressFirstname = "ShippingAddressFirstname";
			public const string ShippingAddressName = "ShippingAddressName";
			public const string ShippingAddressStreet1 = "ShippingAddressStreet1";
			public const string ShippingAddressStreet2 = "ShippingAddressStreet2";
			public const string ShippingAddressPostalCode = "ShippingAddressPostalCode";
			public const string ShippingAddressCity = "ShippingAddressCity";
			public const string ShippingAddressStateOrProvince = "ShippingAddressStateOrProvince";
			public const string ShippingAddressPhone = "ShippingAddressPhone";
			public const string ShippingAddressCountry = "ShippingAddressCountry";

			public const string BillingAddressSalutation = "BillingAddressSalutation";
			public const string BillingAddressCompany = "BillingAddressCompany";
			public const string BillingAddressFirstname = "BillingAddressFirstname";
			public const string BillingAddressName = "BillingAddressName";
			public const string BillingAddressStreet1 = "BillingAddressStreet1";
			public const string BillingAddressStreet2 = "BillingAddressStreet2";
			public const string BillingAddressPostalCode = "BillingAddressPostalCode";
			public const string BillingAddressCity = "BillingAddressCity";
			public const string BillingAddressStateOrProvince = "BillingAddressStateOrProvince";
			public const string BillingAddressPhone = "BillingAddressPhone";
			public const string BillingAddressCountry = "BillingAddressCountry";

			/// <summary>
			/// Both address arrays list ten columns each in the same order and leave out the phone
			/// column, unlike the group checks in ImportOrderUpdates, which also test for the phone
			/// column.
			/// </summary>
			public static readonly string[] ShippingAddressDataColumnNames = new string[]
				{
					ShippingAddressSalutation,
					ShippingAddressCompany,
					ShippingAddressFirstname,
					ShippingAddressName,
					ShippingAddressStreet1,
					ShippingAddressStreet2,
					ShippingAddressPostalCode,
					ShippingAddressCity,
					ShippingAddressStateOrProvince,
					ShippingAddressCountry
				};

			public static readonly string[] BillingAddressDataColumnNames = new string[]
				{
					BillingAddressSalutation,
					BillingAddressCompany,
					BillingAddressFirstname,
					BillingAddressName,
					BillingAddressStreet1,
					BillingAddressStreet2,
					BillingAddressPostalCode,
					BillingAddressCity,
					BillingAddressStateOrProvince,
					BillingAddressCountry
				};
		}

		#region Public methods

		public static DataTable CreateNewOrderUpdateTable()
		{
			return null;
		}

		public const string ImportFormatFileExtension = ".ticfg";
		public const string ImportFormatXMLFileExtension = ".xslt";
		public const string ImportFormatEDIFileExtension = ".edlt";

		/// <summary>
		/// Throws before doing anything else if the format file is missing, even when the input is
		/// not EDI. For an EDI input it runs the same cleanup, temp-file round trip and XSLT
		/// transform as LoadDataFromEDIFile, but without the template-specific closing-tag repair.
		/// </summary>
		public int CountRowsToImportAsync(string x_FileToImport, string x_ImportFormatFile)
		{
			if (File.Exists(x_ImportFormatFile) == false)
				throw new FileNotFoundException(StringResources.Get("STR_FILE_R_CANNOT_BE_FOUND", x_ImportFormatFile));

			string sExtension = null;

			// Path.GetExtension keeps the leading dot, and the result is upper-cased so that an
			// exact comparison with the DocumentInfo constant ignores the case of the file name.
			if (string.IsNullOrEmpty(x_FileToImport) == false) { sExtension = Path.GetExtension(x_FileToImport); }
			if (string.IsNullOrEmpty(sExtension) == false) { sExtension = sExtension.ToUpperInvariant(); }

			if (sExtension == DocumentInfo.DOCUMENT_EXT_C_EDI)
			{
				string strXSLT_EDI_Path = x_ImportFormatFile;
				XslCompiledTransform xslt = new XslCompiledTransform();
				xslt.Load(strXSLT_EDI_Path);
				XsltArgumentList argslist = new XsltArgumentList();

				StringWriter sw = new StringWriter();

				// The raw file is read as Windows-1252 here and written and read back with that
				// same code page, so bytes above 127 keep their meaning through the round trip.
				StreamReader _Stream = new StreamReader(x_FileToImport, Encoding.GetEncoding(WindowsCodePages.Windows_1252));
				string _Content = _Stream.ReadToEnd();

				_Stream.Close();
				// A "&#0;" character reference is not allowed in XML 1.0 and would stop the
				// reader, so it is removed before parsing.
				_Content = _Content.Replace("&" + "#0;", "");

				// The cleaned text goes to a fixed file name in the XSLT directory, which every
				// EDI path in this class shares, so two such runs must not overlap in the same
				// directory.
				StreamWriter _SWriter = new StreamWriter(AppSettings.XSLTDir + "\\temp.xml", false, Encoding.GetEncoding(WindowsCodePages.Windows_1252));
				_SWriter.Write(_Content);
				_SWriter.Close();

				TextReader tr = new StreamReader(AppSettings.XSLTDir + "\\temp.xml", Encoding.GetEncoding(WindowsCodePages.Windows_1252));
				try
				{
					XmlTextReader reader = new XmlTextReader(tr);
					// With no resolver, the reader does not fetch external entities or DTDs while
					// the stylesheet reads the input.
					reader.XmlResolver = null;

					xslt.Transform(reader, argslist, sw);
				}
				finally
				{
					tr.Close();
					// Removing the temporary file in the finally block means it is gone even when
					// the transform throws, once the reader over it is closed.
					File.Delete(AppSettings.XSLTDir + "\\temp.xml");
				}
				sw.Close();
				string result = sw.ToString();
			}

			return 0;
		}

		/// <summary>
		/// Same steps as CountRowsToImportAsync: it checks the format file, transforms an EDI input
		/// through the temp file, and otherwise only upper-cases the extension.
		/// </summary>
		public int CountRowsToImport(string x_FileToImport, string x_ImportFormatFile)
		{
			if (File.Exists(x_ImportFormatFile) == false)
				throw new FileNotFoundException(StringResources.Get("STR_FILE_R_CANNOT_BE_FOUND", x_ImportFormatFile));

			string sExtension = null;

			if (string.IsNullOrEmpty(x_FileToImport) == false)
				sExtension = Path.GetExtension(x_FileToImport);

			if (string.IsNullOrEmpty(sExtension) == false)
				sExtension = sExtension.ToUpperInvariant();

			if (sExtension == DocumentInfo.DOCUMENT_EXT_C_EDI)
			{
				string strXSLT_EDI_Path = x_ImportFormatFile;
				XslCompiledTransform xslt = new XslCompiledTransform();
				xslt.Load(strXSLT_EDI_Path);
				XsltArgumentList argslist = new XsltArgumentList();

				StringWriter sw = new StringWriter();

				StreamReader _Stream = new StreamReader(x_FileToImport, Encoding.GetEncoding(WindowsCodePages.Windows_1252));
				string _Content = _Stream.ReadToEnd();
				
				_Stream.Close();
				_Content = _Content.Replace("&" + "#0;", "");

				StreamWriter _SWriter = new StreamWriter(AppSettings.XSLTDir + "\\temp.xml", false, Encoding.GetEncoding(WindowsCodePages.Windows_1252));
				_SWriter.Write(_Content);
				_SWriter.Close();

				TextReader tr = new StreamReader(AppSettings.XSLTDir + "\\temp.xml", Encoding.GetEncoding(WindowsCodePages.Windows_1252));
				try
				{
					XmlTextReader reader = new XmlTextReader(tr);
					reader.XmlResolver = null;

					xslt.Transform(reader, argslist, sw);
				}
				finally
				{
					tr.Close();
					File.Delete(AppSettings.XSLTDir + "\\temp.xml");
				}
				sw.Close();
				string result = sw.ToString();
			}
			return 0;
		}

		public DataTable LoadDataFromFileAsync(string x_FileToImport, string x_ImportFormatFile, int x_PageNumber, int x_PageSize, StatusPublisherHelper x_Sph)
		{
			return null;
		}

		/// <summary>
		/// Convenience path that loads the whole file, passing 0 for page number and size, and
		/// hands the table straight to the table-based ImportOrderUpdates.
		/// </summary>
		public int ImportOrderUpdates(string x_Path, string x_FormatPath, OrderUpdateImporterOptions x_Options, StatusPublisherHelper x_Sph)
		{
			DataTable dtImport = this.LoadDataFromFile(x_Path, x_FormatPath, 0, 0, x_Sph);

			return ImportOrderUpdates(dtImport, x_Options, x_Sph);
		}

		public DataTable LoadDataFromString(string x_Content, DataTableMappingConfig x_Cfg, StatusPublisherHelper x_Sph)
		{
			return null;
		}

		/// <summary>
		/// Picks a loader from the input file's extension. The format file must exist, or a
		/// FileNotFoundException with a localized message is thrown before the extension is even
		/// looked at.
		/// </summary>
		public DataTable LoadDataFromFile(string x_FileToImport, string x_ImportFormatFile, int x_PageNumber, int x_PageSize, StatusPublisherHelper x_Sph)
		{
			if (File.Exists(x_ImportFormatFile) == false)
				throw new FileNotFoundException(StringResources.Get("STR_FILE_R_CANNOT_BE_FOUND", x_ImportFormatFile));

			string sExtension = null;

			// A null or empty path leaves the extension null, so neither branch matches and the
			// method returns null.
			if (string.IsNullOrEmpty(x_FileToImport) == false)
				sExtension = Path.GetExtension(x_FileToImport);

			if (string.IsNullOrEmpty(sExtension) == false)
				sExtension = sExtension.ToUpperInvariant();

			// EDI input goes through the temp-file pipeline with Windows-1252 text. XML input is
			// read directly by the stream reader with its default encoding.
			if (sExtension == DocumentInfo.DOCUMENT_EXT_C_EDI)
			{
				return this.LoadDataFromEDIFile(x_FileToImport, x_ImportFormatFile, x_Sph);
			}
			else if (sExtension == DocumentInfo.DOCUMENT_EXT_C_XML)
			{
				return this.LoadDataFromXMLFile(x_FileToImport, x_ImportFormatFile, x_Sph);
			}

			// Any other extension, such as a CSV file, yields null, and a caller that passes this
			// result on to ImportOrderUpdates must handle that.
			return null;
		}

		/// <summary>
		/// Applies the stylesheet x_XSLTFile to an EDI file and returns the stylesheet's XML output
		/// converted to a DataTable. The status helper is accepted but not written to on this path.
		/// </summary>
		public DataTable LoadDataFromEDIFile(string x_FileToImport, string x_XSLTFile, StatusPublisherHelper x_Sph)
		{
			if (File.Exists(x_XSLTFile) == false)
				throw new FileNotFoundException(StringResources.Get("STR_FILE_R_CANNOT_BE_FOUND", x_XSLTFile));

			string strXSLT_EDI_Path = x_XSLTFile;
			XslCompiledTransform xslt = new XslCompiledTransform();
			xslt.Load(strXSLT_EDI_Path);
			XsltArgumentList argslist = new XsltArgumentList();

			StringWriter sw = new StringWriter();

			// The whole file is read into memory, because the text has to be edited as a string
			// before the XML reader can parse it.
			StreamReader _Stream = new StreamReader(x_FileToImport, Encoding.GetEncoding(WindowsCodePages.Windows_1252));
			string _Content = _Stream.ReadToEnd();

			#region Workaround for EDI templates without closing interchange tag
			{
				// For the two named templates, the closing interchange tag is inserted after every
				// closing segment-group tag in the text, not only after the last one, so those
				// templates depend on a single segment group per file.
				OrderUpdateExportTemplate oeTemplate = OrderUpdateExportTemplates.GetTemplateFromPath(x_XSLTFile);
				if (oeTemplate != null && string.Equals(oeTemplate, OrderUpdateExportTemplates.Template.Sellevia_EDI_Order_Updates))
					_Content = _Content.Replace("</SEGMENT_GROUP>", "</SEGMENT_GROUP></EDIFACT-INTERCHANGE>");

				// The second template lookup is independent of the first, so if one path matched
				// both checks, the tag would be inserted twice.
				IExportTemplate nexTemplate = NexportTemplates.GetTemplateFromPath(x_XSLTFile);
				if (nexTemplate != null && string.Equals(nexTemplate, NexportTemplates.Template.Colissimo_EDI_Order_Updates))
					_Content = _Content.Replace("</SEGMENT_GROUP>", "</SEGMENT_GROUP></EDIFACT-INTERCHANGE>");
			}
			#endregion

			_Stream.Close();
			// A "&#0;" character reference is not allowed in XML 1.0 and would stop the reader, so
			// it is removed before parsing.
			_Content = _Content.Replace("&" + "#0;", "");

			// The edited text is written back to disk and read again through a new reader, instead
			// of being parsed straight from the string.
			StreamWriter _SWriter = new StreamWriter(AppSettings.XSLTDir + "\\temp.xml", false, Encoding.GetEncoding(WindowsCodePages.Windows_1252));
			_SWriter.Write(_Content);
			_SWriter.Close();

			// Closing this reader in the finally block comes before the delete there, because the
			// file cannot be deleted while it is still open.
			TextReader tr = new StreamReader(AppSettings.XSLTDir + "\\temp.xml", Encoding.GetEncoding(WindowsCodePages.Windows_1252));
			try
			{
				XmlTextReader reader = new XmlTextReader(tr);
				reader.XmlResolver = null;

				xslt.Transform(reader, argslist, sw);
			}
			finally
			{
				tr.Close();
				File.Delete(AppSettings.XSLTDir + "\\temp.xml");
			}
			sw.Close();
			string result = sw.ToString();
			// The transformed output is expected to be an XML document whose repeating elements
			// become rows, and whose child element names become the ImportTableColumns column
			// names.
			DataTable importData = result.ConvertXmlDocumentToDataTable();
			return importData;
		}

		/// <summary>
		/// XML variant of the loader. It needs no template repair and no temp file, so the reader
		/// transforms the source file in place and only the reader has to be closed afterwards.
		/// </summary>
		public DataTable LoadDataFromXMLFile(string x_FileToImport, string x_XSLTFile, StatusPublisherHelper x_Sph)
		{
			if (File.Exists(x_XSLTFile) == false)
				throw new FileNotFoundException(StringResources.Get("STR_FILE_R_CANNOT_BE_FOUND", x_XSLTFile));

			string strXSLT_XML_Path = x_XSLTFile;
			XslCompiledTransform xslt = new XslCompiledTransform();
			xslt.Load(strXSLT_XML_Path);
			XsltArgumentList argslist = new XsltArgumentList();
			StringWriter sw = new StringWriter();

			// A StreamReader without an explicit encoding detects a byte-order mark and otherwise
			// assumes UTF-8, unlike the Windows-1252 reading used for EDI.
			TextReader tr = new StreamReader(x_FileToImport);
			try
			{
				XmlTextReader reader = new XmlTextReader(tr);
				reader.XmlResolver = null;

				xslt.Transform(reader, argslist, sw);
			}
			finally
			{
				tr.Close();
			}
			sw.Close();
			string result = sw.ToString();
			DataTable importData = result.ConvertXmlDocumentToDataTable();
			return importData;
		}

		#endregion


		public int ImportOrderUpdatesAsync(DataTable x_DataToImport, OrderUpdateImporterOptions x_Options, StatusPublisherHelper x_StatusPublisher)
		{
			return 0;
		}


		/////////////////////////////////////////////////////////
		#region ********** private methods *************

		private void AssignShippingDataAndSetShipped(DocumentEntity x_Doc, DataRow x_Row, OrderUpdateImporterOptions x_Options)
		{
			// Stays false unless one of the two option flags applies; the document's shipped state
			// is only ever raised here, never cleared.
			bool bSetOrderAsShipped = false;

			// The collection is created up front because the shipped check below enumerates
			// Parcels even when no tracking number was added.
			if (x_Doc.Parcels == null)
				x_Doc.Parcels = new EntityCollection<ParcelEntity>(new ParcelEntityFactory());

			#region add Parcel

			// Each value stays empty when its column is absent or holds DBNull, so a table without
			// tracking columns simply adds no parcel.
			string sTrackingNumber = "", sShippingCarrier = "", sShippingType = "";

			if (x_Row.Table.Columns.Contains(ImportTableColumns.TrackingNr) && x_Row.IsNull(ImportTableColumns.TrackingNr) == false)
				sTrackingNumber = x_Row[ImportTableColumns.TrackingNr].ToString();
			if (x_Row.Table.Columns.Contains(ImportTableColumns.ShippingCarrierUsed) && x_Row.IsNull(ImportTableColumns.ShippingCarrierUsed) == false)
				sShippingCarrier = x_Row[ImportTableColumns.ShippingCarrierUsed].ToString();
			if (x_Row.Table.Columns.Contains(ImportTableColumns.ShippingTypeUsed) && x_Row.IsNull(ImportTableColumns.ShippingTypeUsed) == false)
				sShippingType = x_Row[ImportTableColumns.ShippingTypeUsed].ToString();

			// A parcel is added only for a non-empty tracking number not already on the order, so
			// importing the same file twice does not duplicate parcels. For example, tracking
			// "AB12" is added the first time and skipped the second.
			if (string.IsNullOrEmpty(sTrackingNumber) == false && this.TrackingNumberExists(x_Doc, sTrackingNumber) == false)
				this.AssignShippingData(x_Doc, sTrackingNumber, sShippingCarrier, sShippingType);

			#endregion

			// SetAllImportedOrdersToShipped takes precedence. Otherwise the row needs a non-empty
			// tracking number that is now on a parcel, which holds after the step above whenever a
			// tracking number was given.
			if (x_Options.SetAllImportedOrdersToShipped)
				bSetOrderAsShipped = true;
			else if (x_Options.SetImportedOrdersWithTrackingNumberToShipped
				&& string.IsNullOrEmpty(sTrackingNumber) == false
				&& x_Doc.Parcels.Any(p => string.Equals(p.TrackingNr, sTrackingNumber)))
			{
				bSetOrderAsShipped = true;
			}

			if (bSetOrderAsShipped)
			{
				// The caller writes AppShippingDate after this method, so a date in the file
				// replaces the processing-end value set here. Likewise, IsShipped set here
				// overrides an AppShipped value of false read earlier.
				x_Doc.DateProcessingEnd = DateTime.Parse("9999-12-31");
				x_Doc.IsShipped = true;
			}
		}

		/// <summary>
		/// Applies every row of x_DataToImport to the stored order whose sale id equals the row's
		/// OrderNr, in one connection with a single commit. Each order is saved as it is processed,
		/// and the table itself may gain address columns.
		/// </summary>
		public int ImportOrderUpdates(DataTable x_DataToImport, OrderUpdateImporterOptions x_Options, StatusPublisherHelper x_Sph)
		{
			// One parsing context built from the session's login data is shared by every typed
			// conversion in the loop.
			var pconfig = new Utils.CheckAndConvert.ConfigValueParserContext(this._Esm.LoginData);

			#region Create shipping and billing addresses from data table if necessary

			#region Shipping address

			DataColumn dc = null;

			// If the table has any column of the shipping-address group, all missing columns of
			// that group are added as non-null strings with an empty default. Because
			// UpdateEntityField skips only absent columns, the whole group of address fields is
			// then written for every row.
			if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressSalutation)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressCompany)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressFirstname)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressName)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressStreet1)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressStreet2)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressPostalCode)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressCity)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressStateOrProvince)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressPhone)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressCountry))
			{
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressSalutation) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressSalutation, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressCompany) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressCompany, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressFirstname) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressFirstname, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressName) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressName, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressStreet1) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressStreet1, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressStreet2) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressStreet2, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressPostalCode) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressPostalCode, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressCity) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressCity, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressStateOrProvince) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressStateOrProvince, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressPhone) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressPhone, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressCountry) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.ShippingAddressCountry, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
			}

			#endregion

			#region Billing address

			// Same completion step for the billing-address group, checked independently, so a file
			// can update one address group without touching the other.
			if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressSalutation)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressCompany)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressFirstname)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressName)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressStreet1)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressStreet2)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressPostalCode)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressCity)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressStateOrProvince)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressPhone)
				|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressCountry))
			{
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressSalutation) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressSalutation, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressCompany) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressCompany, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressFirstname) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressFirstname, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressName) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressName, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressStreet1) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressStreet1, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressStreet2) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressStreet2, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressPostalCode) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressPostalCode, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressCity) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressCity, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressStateOrProvince) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressStateOrProvince, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressPhone) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressPhone, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
				if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressCountry) == false) { dc = x_DataToImport.Columns.Add(ImportTableColumns.BillingAddressCountry, typeof(System.String)); dc.DefaultValue = ""; dc.AllowDBNull = false; }
			}

			#endregion

			#endregion

			// The data-access object and its connection span the whole loop, so every row's lookup
			// and save run against the same connection.
			using (var dao = DaoProvider.Instance.GetNew())
			{
				dao.ConnectionObject.UsingConnection(conn =>
				{
					// Several columns are read through the DataRow name indexer: OrderNr,
					// AppShipped, AppPaymentReceived, DateCanceled, IsEditProhibited,
					// ActualShippingCosts and AppShippingDate. The indexer throws when a column is
					// absent, so the table must contain all of them even if they are empty.
					foreach (DataRow row in x_DataToImport.Rows)
					{
						string sOrderNr = row[ImportTableColumns.OrderNr].ToString();
						// The order is looked up by the row's order number taken as text, through
						// the session's order storage on the shared connection.
						var doc = _Esm.CdStorage.OrderStor.GetOrderDocForLocalDbSaleId(dao, conn, sOrderNr);
						// A row whose order is not found is reported through the status helper
						// when one is given, and skipped without failing the import.
						if (doc == null)
						{
							if (x_Sph != null)
								x_Sph.AddText(StringResources.Get("X_DOESNT_EXIST_SKIPPING", StringResources.Get("STR_ORDER_X", sOrderNr)));
							continue;
						}

						// These fields change only for non-DBNull cells. The converter gets the
						// entity's current value as its third argument.
						if (row[ImportTableColumns.AppShipped] != DBNull.Value)
							doc.IsShipped = StringConverter.ConvertTo<bool>(row[ImportTableColumns.AppShipped], pconfig, doc.IsShipped);

						// UpdateEntityField writes only when the column exists. With a mapper, the
						// mapper also receives DBNull cells, so these boolean fields rely on the
						// converter and the current value passed as its third argument.
						UpdateEntityField(doc, (int)DocumentFieldIndex.Archived, row, ImportTableColumns.Archived,
							(v, c) => StringConverter.ConvertTo<bool>(v, pconfig, (bool)c));

						UpdateEntityField(doc, (int)DocumentFieldIndex.IsCanceled, row, ImportTableColumns.IsCanceled,
							(v, c) => StringConverter.ConvertTo<bool>(v, pconfig, (bool)c));

						UpdateEntityField(doc, (int)DocumentFieldIndex.Approved, row, ImportTableColumns.Approved,
							(v, c) => StringConverter.ConvertTo<bool>(v, pconfig, (bool)c));

						UpdateEntityField(doc, (int)DocumentFieldIndex.IsPaid, row, ImportTableColumns.AppPaid,
							(v, c) => StringConverter.ConvertTo<bool>(v, pconfig, (bool)c));

						// Without a mapper, a DBNull cell writes null to the field, so an empty
						// invoice cell clears an existing invoice number.
						UpdateEntityField(doc, (int)DocumentFieldIndex.InvoiceNumber, row, ImportTableColumns.InvoiceNr);
						UpdateEntityField(doc, (int)DocumentFieldIndex.ExternalInvoiceUrl, row, ImportTableColumns.ExternalInvoiceUrl);
						UpdateEntityField(doc, (int)DocumentFieldIndex.BuyerVatId, row, ImportTableColumns.BuyerVatID);

						// The current date values are cast to DateTime and passed as the
						// converter's third argument, the same way the boolean fields pass their
						// current value.
						if (row[ImportTableColumns.AppPaymentReceived] != DBNull.Value)
							doc.DateTimePaymenReceived = StringConverter.ConvertTo<DateTime>(row[ImportTableColumns.AppPaymentReceived],
								pconfig, (DateTime)doc.DateTimePaymenReceived);
						if (row[ImportTableColumns.DateCanceled] != DBNull.Value)
							doc.DateCanceledOrder = StringConverter.ConvertTo<DateTime>(row[ImportTableColumns.DateCanceled],
							pconfig, (DateTime)doc.DateCanceledOrder);

						if (row[ImportTableColumns.IsEditProhibited] != DBNull.Value)
							doc.IsEditProhibited = StringConverter.ConvertTo<bool>(row[ImportTableColumns.IsEditProhibited], pconfig, doc.IsEditProhibited);

						UpdateEntityField(doc, (int)DocumentFieldIndex.FlagInfo, row, ImportTableColumns.Flag);

						// Parcels and the shipped state are handled before ShippingCarrierUsed,
						// ShippingTypeUsed and AppShippingDate are written below, which lets those
						// later columns override what this step set.
						this.AssignShippingDataAndSetShipped(doc, row, x_Options);

						// Shipping costs are converted to double with the shared context; a DBNull
						// cell leaves the stored cost as it is.
						if (row[ImportTableColumns.ActualShippingCosts] != DBNull.Value)
							doc.ActualShippingCosts = StringConverter.ConvertTo<double>(row[ImportTableColumns.ActualShippingCosts],
								pconfig, (double)doc.ActualShippingCosts);

						UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingCarrierUsed, row, ImportTableColumns.ShippingCarrierUsed);
						UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingTypeUsed, row, ImportTableColumns.ShippingTypeUsed);
						UpdateEntityField(doc, (int)DocumentFieldIndex.Volume, row, ImportTableColumns.Volumen,
							(v, c) => StringConverter.ConvertTo<double>(v, pconfig, (double)c));
						UpdateEntityField(doc, (int)DocumentFieldIndex.Weight, row, ImportTableColumns.Weight,
							(v, c) => StringConverter.ConvertTo<double>(v, pconfig, (double)c));

						if (row[ImportTableColumns.AppShippingDate] != DBNull.Value)
							doc.DateProcessingEnd = StringConverter.ConvertTo<DateTime>(row[ImportTableColumns.AppShippingDate],
								pconfig, (DateTime)doc.DateProcessingEnd);

						// Custom fields and options are copied as raw cell values, so a present
						// column with an empty cell sets the field to null.
						UpdateEntityField(doc, (int)DocumentFieldIndex.CustomField1, row, ImportTableColumns.CustomField1);
						UpdateEntityField(doc, (int)DocumentFieldIndex.CustomField2, row, ImportTableColumns.CustomField2);
						UpdateEntityField(doc, (int)DocumentFieldIndex.CustomField3, row, ImportTableColumns.CustomField3);
						UpdateEntityField(doc, (int)DocumentFieldIndex.CustomField4, row, ImportTableColumns.CustomField4);
						UpdateEntityField(doc, (int)DocumentFieldIndex.CustomField5, row, ImportTableColumns.CustomField5);
						UpdateEntityField(doc, (int)DocumentFieldIndex.CustomField6, row, ImportTableColumns.CustomField6);
						UpdateEntityField(doc, (int)DocumentFieldIndex.CustomField7, row, ImportTableColumns.CustomField7);
						UpdateEntityField(doc, (int)DocumentFieldIndex.CustomField8, row, ImportTableColumns.CustomField8);

						UpdateEntityField(doc, (int)DocumentFieldIndex.Option1, row, ImportTableColumns.Option1);
						UpdateEntityField(doc, (int)DocumentFieldIndex.Option2, row, ImportTableColumns.Option2);
						UpdateEntityField(doc, (int)DocumentFieldIndex.Option3, row, ImportTableColumns.Option3);
						UpdateEntityField(doc, (int)DocumentFieldIndex.Option4, row, ImportTableColumns.Option4);
						UpdateEntityField(doc, (int)DocumentFieldIndex.Option5, row, ImportTableColumns.Option5);
						UpdateEntityField(doc, (int)DocumentFieldIndex.Option6, row, ImportTableColumns.Option6);

						// This evaluates to the same result as the check before the loop, because
						// columns are only ever added there when the group was already present.
						if (x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressSalutation)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressCompany)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressFirstname)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressName)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressStreet1)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressStreet2)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressPostalCode)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressCity)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressStateOrProvince)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressPhone)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.ShippingAddressCountry))
						{
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressSalutation, row, ImportTableColumns.ShippingAddressSalutation);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressCompany, row, ImportTableColumns.ShippingAddressCompany);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressFirstname, row, ImportTableColumns.ShippingAddressFirstname);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressName, row, ImportTableColumns.ShippingAddressName);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressStreet1, row, ImportTableColumns.ShippingAddressStreet1);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressStreet2, row, ImportTableColumns.ShippingAddressStreet2);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressPostalCode, row, ImportTableColumns.ShippingAddressPostalCode);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressCity, row, ImportTableColumns.ShippingAddressCity);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressState, row, ImportTableColumns.ShippingAddressStateOrProvince);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressPhone, row, ImportTableColumns.ShippingAddressPhone);
							// The single country column feeds two fields: the code field takes the
							// converted country object, and the name field takes that country's
							// text.
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressCountry, row, ImportTableColumns.ShippingAddressCountry, this.MapToCountry);
							UpdateEntityField(doc, (int)DocumentFieldIndex.ShippingAddressCountryName, row, ImportTableColumns.ShippingAddressCountry, this.MapToCountryName);
						}

						// Must contain at least one of the columns in order to update the billing address
						if (x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressSalutation)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressCompany)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressFirstname)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressName)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressStreet1)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressStreet2)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressPostalCode)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressCity)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressStateOrProvince)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressPhone)
							|| x_DataToImport.Columns.Contains(ImportTableColumns.BillingAddressCountry))
						{
							// With the group completed earlier, each of these fields is
							// overwritten for every matched order, including with values from
							// columns the file did not supply.
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressSalutation, row, ImportTableColumns.BillingAddressSalutation);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressCompany, row, ImportTableColumns.BillingAddressCompany);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressFirstname, row, ImportTableColumns.BillingAddressFirstname);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressName, row, ImportTableColumns.BillingAddressName);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressStreet1, row, ImportTableColumns.BillingAddressStreet1);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressStreet2, row, ImportTableColumns.BillingAddressStreet2);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressPostalCode, row, ImportTableColumns.BillingAddressPostalCode);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressCity, row, ImportTableColumns.BillingAddressCity);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressState, row, ImportTableColumns.BillingAddressStateOrProvince);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressPhone, row, ImportTableColumns.BillingAddressPhone);
							// Billing country is mapped the same way as shipping country: one
							// source column, two target fields.
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressCountry, row, ImportTableColumns.BillingAddressCountry, this.MapToCountry);
							UpdateEntityField(doc, (int)DocumentFieldIndex.BillingAddressCountryName, row, ImportTableColumns.BillingAddressCountry, this.MapToCountryName);
						}

						// Each matched order is saved right after its fields are set, and the
						// success message comes only after the save returns.
						dao.SaveUpdated(doc);

						if (x_Sph != null)
							x_Sph.AddText(StringResources.Get("STR_ORDER_X_SUCCESSFULLY_UPDATED", sOrderNr));
					}

					// Commit runs once after the last row; an exception on any row leaves it
					// unreached.
					dao.Commit();
				});
			}

			return 0;
		}

		/// <summary>
		/// Copies one cell into the entity field at x_FieldIndex. A null row or a missing column
		/// leaves the field unchanged. Otherwise the cell is written, as null for DBNull, or
		/// replaced by what x_MapValueFunc returns for the raw cell and the field's current value.
		/// </summary>
		private void UpdateEntityField(EntityBase2 x_Entity, int x_FieldIndex, DataRow x_Row, string x_ColumnName, Func<object, object, object> x_MapValueFunc = null)
		{
			if (x_Row == null) return;

			// IndexOf returns -1 for an unknown name rather than throwing, which is what lets
			// optional columns be skipped here.
			int columnIndex = x_Row.Table.Columns.IndexOf(x_ColumnName);
			if (columnIndex == -1) return;

			var newValue = x_Row.IsNull(columnIndex) == false ? x_Row[columnIndex] : null;
			// The mapper is given the raw cell, including DBNull.Value, not the null-adjusted
			// value computed above, and its result replaces that value entirely.
			if (x_MapValueFunc != null)
				newValue = x_MapValueFunc(x_Row[columnIndex], x_Entity.Fields[x_FieldIndex].CurrentValue);

			x_Entity.Fields[x_FieldIndex].CurrentValue = newValue;
		}

		/// <summary>
		/// Reports whether any parcel on the order already has this exact tracking number. A
		/// document without a parcel collection counts as having none.
		/// </summary>
		private bool TrackingNumberExists(DocumentEntity x_Document, string x_Trackingnumber)
		{
			if (x_Document.Parcels == null)
				return false;

			// string.Equals on two strings compares ordinally and case-sensitively, so "AB12" and
			// "ab12" count as different parcels.
			var existingParcel = x_Document.Parcels.Any(p => string.Equals(p.TrackingNr, x_Trackingnumber));
			return (existingParcel);
		}

		/// <summary>
		/// Finds the parcel with this tracking number, or appends a new one, then sets its tracking
		/// number and shipping type and clears its tracking link.
		/// </summary>
		private void AssignShippingData(DocumentEntity x_Document, string x_TrackingNumber, string x_ShippingCarrier, string x_ShippingType)
		{
			if (x_Document.Parcels == null)
				x_Document.Parcels = new EntityCollection<ParcelEntity>(new ParcelEntityFactory());

			// AddNew both creates the parcel and attaches it to the order's collection, so it is
			// saved along with the document.
			var parcel = x_Document.Parcels.FirstOrDefault(p => string.Equals(p.TrackingNr, x_TrackingNumber))
				?? x_Document.Parcels.AddNew();

			parcel.TrackingNr = x_TrackingNumber;
			parcel.TrackingLink = "";
			parcel.ShippingType = x_ShippingType;
		}

		/// <summary>
		/// Mapper for country-code fields. It converts the cell into a country type object using
		/// the session's parsing context, with a fresh country object as the converter's third
		/// argument. The current field value is not consulted.
		/// </summary>
		private object MapToCountry(object x_Value, object x_CurrentValue)
		{
			var pconfig = new Utils.CheckAndConvert.ConfigValueParserContext(this._Esm.LoginData);
			var tc = StringConverter.ConvertTo<TypeClassCountry>(x_Value, pconfig, new TypeClassCountry());
			return tc;
		}

		/// <summary>
		/// Mapper for country-name fields. It converts the cell in the same way as MapToCountry,
		/// then returns the object's text after clearing its ISO-code flag.
		/// </summary>
		private object MapToCountryName(object x_Value, object x_CurrentValue)
		{
			var pconfig = new Utils.CheckAndConvert.ConfigValueParserContext(this._Esm.LoginData);
			var tc = StringConverter.ConvertTo<TypeClassCountry>(x_Value, pconfig, new TypeClassCountry());

			// The flag is cleared before Text is read, so Text is taken from the object with
			// IsISOCode set to false.
			tc.IsISOCode = false;
			var countryName = tc.Text;

			return countryName;
		}

		#endregion

	}

	/// <summary>
	/// Options that control how imported rows change the shipped state of an order.
	/// </summary>
	public class OrderUpdateImporterOptions
	{
		private bool _SetAllImportedOrdersToShipped;
		private bool _SetImportedOrdersWithTrackingNumberToShipped;

		private string _ShippingCarrierUsed;
		private string _ShippingTypeUsed;

		/// <summary>
		/// When true, every matched order is marked shipped regardless of tracking data, and the
		/// tracking-number option below is not consulted.
		/// </summary>
		public bool SetAllImportedOrdersToShipped
		{
			get
			{
				return _SetAllImportedOrdersToShipped;
			}
			set { _SetAllImportedOrdersToShipped = value; }
		}

		/// <summary>
		/// Marks an order shipped only when its row carries a non-empty tracking number that ends
		/// up on one of the order's parcels.
		/// </summary>
		public bool SetImportedOrdersWithTrackingNumberToShipped
		{
			get
			{
				return _SetImportedOrdersWithTrackingNumberToShipped;
			}
			set { _SetImportedOrdersWithTrackingNumberToShipped = value; }
		}

		public string ShippingTypeUsed
		{
			get { return _ShippingTypeUsed; }
			set { _ShippingTypeUsed = value; }
		}

		public string ShippingCarrierUsed
		{
			get { return _ShippingCarrierUsed; }
			set { _ShippingCarrierUsed = value; }
		}
	}
}
