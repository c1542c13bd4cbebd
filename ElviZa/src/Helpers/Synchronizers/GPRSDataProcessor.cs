/*
 * Drives the GPSR workflow around one GPRSData store. It imports manufacturer and document tables
 * from delimited files into that store, writes them back to the settings directory or to files the
 * user chooses, renders the stored data as text or HTML for a product, and validates the whole set
 * into a log. Before working, the dialog methods reset the shared _Sph status publisher (Result
 * Cancel, continuous bar, 14 steps), and only some paths set it to Ok. Loaded files go through
 * LoadDataTableFromCSVFile and a required-column check, then become GPRSManufacturer or
 * GPRSDocument objects row by row; export runs the reverse way through CreateDataTable and
 * ExportCSVFile. ValidateGPSRData checks uploaded URLs only after GetUploadedDocumentContainer has
 * been called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ElviZa.Base.ObjectHelpers;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Misc;
using ElviZa.Helpers.Synchronizers.GPSR;
using CommonControls;
using Utils.DataTypes;
using static Utils.Misc;
using Utils.DataManipulation;
using Utils.Sys;
using DockableTabControl = System.Windows.Forms.TabControl;

namespace ElviZa.Helpers.Synchronizers
{
    public partial class GPRSDataProcessor
    {
        /// <summary>
        /// Selects which of the two record sets an import, export, load or save works on.
        /// GetGprsTypeName maps it to the part used in file names.
        /// </summary>
        public enum GPRSType
        {
            Manufacturer = 0,
            SaftyInfos = 1
        }

        /// <summary>
        /// The single in-memory store shared by all load, export, lookup and validation methods.
        /// Loads clear or overwrite its dictionaries in place.
        /// </summary>
        private GPRSData _GPRS;
        /// <summary>
        /// Status publisher supplied by the caller. Progress, result and messages go through it,
        /// and file and table work is wrapped in its MethodSync or MethodAsync calls.
        /// </summary>
        private StatusPublisherHelper _Sph;

        /// <summary>
        /// Column lists taken from UploadedDocumentColumnHeader at construction. Exports build
        /// their tables from these lists, while the load checks read the same headers directly.
        /// </summary>
        private List<String> _FieldsManufacturers;
        private List<String> _FieldsDocs;

        private ValueMappingsContainer _EbayMetadataContainer;

        /// <summary>
        /// Set only by GetUploadedDocumentContainer. While it is null, ValidateGPSRData skips the
        /// uploaded-URL checks.
        /// </summary>
        private UploadedDocumentContainer _UploadedDocuments;
        #region Member

        /// <summary>
        /// Plain-text log under ConfigUserSettings.DataPath that Log, UpdateStatusMessage and
        /// ValidateGPSRData append to.
        /// </summary>
        public String LogFile
        {
            get
            {
                return Path.Combine(ConfigUserSettings.DataPath, "GPSR__DataProcessor.txt");
            }
        }

        /// <summary>
        /// CSV-style log next to LogFile; LogToCSV appends one line per call.
        /// </summary>
        public String LogFileCSV
        {
            get
            {
                return Path.Combine(ConfigUserSettings.DataPath, "GPSR__DataProcessor.csv");
            }
        }

        /// <summary>
        /// Zipped template stored next to the executable in Data\Synchronizers;
        /// ShowSaveTemplateDialog extracts it.
        /// </summary>
        public String TemplateFile
        {
            get
            {
                return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Data\\Synchronizers\\EBay-GPSR-Vorlage.azip");
            }
        }

        public GPRSDataProcessor(StatusPublisherHelper x_Sph)
        {
            _Sph = x_Sph;
            _GPRS = new GPRSData();
            _FieldsManufacturers = UploadedDocumentColumnHeader.FieldsManufacturers;
            _FieldsDocs = UploadedDocumentColumnHeader.FieldsDocuments;
        }

        /// <summary>
        /// Loaded once from EBayMetaData.xml in the Synchronizer settings path and then cached.
        /// When FromFile yields null, an empty container is created and saved at once, so the file
        /// exists on the next run.
        /// </summary>
        public ValueMappingsContainer EbayMetadataContainer
        {
            get
            {
                if (_EbayMetadataContainer == null)
                {
                    String file = Path.Combine(ConfigPaths.GetSettingsPath("Synchronizer"), "EBayMetaData.xml");
                    _EbayMetadataContainer = SerializeHelper.FromFile<ValueMappingsContainer>(file, false);
                    if (_EbayMetadataContainer == null)
                    {
                        _EbayMetadataContainer = new ValueMappingsContainer();
                        SerializeHelper.Save(file, _EbayMetadataContainer);
                    }
                }
                return _EbayMetadataContainer;
            }           
        }
        #endregion

        #region API
        /// <summary>
        /// The container of the seller's uploaded eBay documents; it loads them from the settings
        /// store itself.
        /// </summary>
        public UploadedDocumentContainer GetUploadedDocumentContainer(String sellerID)
        {
            // Each call replaces the cached container, so validation uses the seller passed in the
            // most recent call.
            _UploadedDocuments = new UploadedDocumentContainer("EBay", sellerID);
            return _UploadedDocuments;
        }

        /// <summary>
        /// Extracts the template archive into a directory the user picks; an empty path from the
        /// folder dialog means nothing happens. _Sph.Result stays Cancel unless extraction and the
        /// follow-up prompt both finish. ZipArchive.ExtractToDirectory throws when a target file
        /// already exists, and that error is logged and shown instead.
        /// </summary>
        public void ShowSaveTemplateDialog(Form x_Parent)
        {
            String templateFile = TemplateFile;
            if (!File.Exists(templateFile))
            {
                DialogResult r = MessageBox.Show(x_Parent, String.Format("Template file not found.\r\n\r\nExpected:\r\n{0}", templateFile), "Information...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            String dir = FileHelper.SelectDirectory(x_Parent, ConfigUserSettings.DataPath, "Select GPSR document file target directory...");
            if (dir.Length > 0)
            {
                _Sph.Result = StatusPublisherResult.Cancel;
                _Sph.BarStyle = StatusPublisherBarStyle.Continuous;
                _Sph.BarStatus = 0;
                _Sph.BarMax = 14;
                UpdateStatus();
                try
                {
                    using (ZipArchive archive = ZipFile.OpenRead(templateFile))
                    {
                        //extracts complete archive into given directory           
                        archive.ExtractToDirectory(dir);
                    }
                    DialogResult r = MessageBox.Show(x_Parent, String.Format("Template file extracted in directory:\r\n{0}\r\n\r\nOpen this directory now?", dir), "Information...", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    if (r == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(dir);
                    }
                    _Sph.Result = StatusPublisherResult.Ok;
                }
                catch (Exception cce)
                {
                    Log(cce);
                    MessageBox.Show(x_Parent, String.Format("Template file could not be extracted in directory:\r\n{0}\r\n\r\n{1}", dir, cce.Message), "Information...", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Backs up the settings file for the chosen type, lets the user pick a CSV file, loads it
        /// into a DataTable and hands it to the matching loader. When the table has the required
        /// columns, the loader clears and refills the stored records of that type. For Manufacturer
        /// the backed-up file is EBay-Manufacturers.csv; for SaftyInfos it is EBay-Docs.csv. Any
        /// exception is only logged.
        /// </summary>
        public void ShowImportDialog(Form x_Parent, GPRSType x_GprsType)
        {
            DockableTabControl lc_TabControl = x_Parent.GetMySiblingContainingDockableTabControl();

            _Sph.Result = StatusPublisherResult.Cancel;
            _Sph.BarStyle = StatusPublisherBarStyle.Continuous;
            _Sph.BarStatus = 0;
            _Sph.BarMax = 14;
            UpdateStatus();
            try
            {
                String gprsType = GetGprsTypeName(x_GprsType);
                // The backup is made before the user picks anything. The path FileHelper.Backup
                // returns is offered as the dialog's starting file.
                String backupfile = FileHelper.Backup(ConfigPaths.GetSettingsPath("Synchronizer"), String.Format("EBay-{0}s.csv", gprsType), 1, true);
                String filename = FileHelper.DialogOpenCsv(x_Parent, "GPSR Datei", backupfile);
                if (filename.Length > 0)
                {
                    UpdateStatusMessage(String.Format("Loading {0} data from file...", gprsType));

                    DataTable dt = LoadDataTableFromCSVFile(filename);
                    switch (x_GprsType)
                    {
                        case GPRSType.Manufacturer:
                            {
                                LoadManafacturersAsync(dt);
                                break;
                            }
                        case GPRSType.SaftyInfos:
                            {
                                LoadDocumentsAsync(dt);
                                break;
                            }
                    }

                    // After a load has been queued, moves the sibling tab control on to its next
                    // tab; the tab control may be absent.
                    if (lc_TabControl != null)
                    {
                        lc_TabControl.SelectNextTab();
                    }
                }
            }
            catch (Exception cce)
            {
                Log(cce);
            }
        }

        /// <summary>
        /// Follows the import dialog's pattern but builds a table from the stored records and
        /// writes it to the chosen file. The default names are GPSR__Manufacturer.csv and
        /// GPSR__Doc.csv. After writing, the user can open the file with its associated program.
        /// </summary>
        public void ShowExportDialog(Form x_Parent, GPRSType x_GprsType)
        {
            DockableTabControl lc_TabControl = x_Parent.GetMySiblingContainingDockableTabControl();

            _Sph.Result = StatusPublisherResult.Cancel;
            _Sph.BarStyle = StatusPublisherBarStyle.Continuous;
            _Sph.BarStatus = 0;
            _Sph.BarMax = 14;
            UpdateStatus();
            try
            {

                String gprsType = GetGprsTypeName(x_GprsType);
                String destfile = String.Format("GPSR__{0}.csv", gprsType);
                String backupfile = FileHelper.Backup(ConfigPaths.GetSettingsPath("Synchronizer"), destfile, 1, true);
                String filename = FileHelper.DialogSaveCsv(x_Parent, "GPSR Datei", backupfile);
                if (filename.Length > 0)
                {
                    UpdateStatusMessage(String.Format("Exporting {0} data to file...", gprsType));

                    switch (x_GprsType)
                    {
                        case GPRSType.Manufacturer:
                            {
                                DataTable dt = ExportManufacturersToDataTable();
                                ExportCSVFile(dt, filename);
                                break;
                            }
                        case GPRSType.SaftyInfos:
                            {
                                DataTable dt = ExportDocsToDataTable();
                                ExportCSVFile(dt, filename);
                                break;
                            }
                    }

                    DialogResult r = MessageBox.Show(x_Parent, String.Format("CSV export done.\r\n\r\nGenerated file:\r\n{0}\r\n\r\nOpen file now?", filename), "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    if (r == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(filename);
                    }
                }
            }
            catch (Exception cce)
            {
                Log(cce);
            }
        }

        /// <summary>
        /// Writes the eBay metadata container, loaded on demand by EbayMetadataContainer, to a file
        /// whose default name is GPSR__EBayMetadata.csv.
        /// </summary>
        public void ShowExportMetadataDialog(Form x_Parent)
        {
            DockableTabControl lc_TabControl = x_Parent.GetMySiblingContainingDockableTabControl();

            _Sph.Result = StatusPublisherResult.Cancel;
            _Sph.BarStyle = StatusPublisherBarStyle.Continuous;
            _Sph.BarStatus = 0;
            _Sph.BarMax = 14;
            UpdateStatus();
            try
            {

                String gprsType = "EBayMetadata";
                String destfile = String.Format("GPSR__{0}.csv", gprsType);
                String backupfile = FileHelper.Backup(ConfigPaths.GetSettingsPath("Synchronizer"), destfile, 1, true);
                String filename = FileHelper.DialogSaveCsv(x_Parent, "GPSR Datei", backupfile);
                if (filename.Length > 0)
                {
                    UpdateStatusMessage(String.Format("Exporting {0} data to file...", gprsType));
                    DataTable dt = EbayMetadataContainer.ExportToDataTable();
                    ExportCSVFile(dt, filename);

                    DialogResult r = MessageBox.Show(x_Parent, String.Format("CSV export done.\r\n\r\nGenerated file:\r\n{0}\r\n\r\nOpen file now?", filename), "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    if (r == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(filename);
                    }
                }
            }
            catch (Exception cce)
            {
                Log(cce);
            }
        }


        private void LoadFromDBAsync(GPRSType x_GprsType, Boolean x_ClearExisting = true)
        {
            _Sph.MethodAsync(delegate () { LoadFromDB(x_GprsType, x_ClearExisting); }, 1);
        }

        /// <summary>
        /// Reloads one record set from EBay-Manufacturers.csv or EBay-Docs.csv in the Synchronizer
        /// settings path. With x_ClearExisting, the dictionary is emptied first, even when the file
        /// then turns out to be missing. Every exception is swallowed, so a failed load leaves
        /// whatever was stored up to that point.
        /// </summary>
        internal void LoadFromDB(GPRSType x_GprsType, Boolean x_ClearExisting = true)
        {
            try
            {
                switch (x_GprsType)
                {
                    case GPRSType.Manufacturer:
                        {
                            if (x_ClearExisting) _GPRS.ManufacturersByNameLanguage.Clear();
                            break;
                        }
                    case GPRSType.SaftyInfos:
                        {
                            if (x_ClearExisting) _GPRS.DocumentsBySkuLanguage.Clear();
                            break;
                        }
                }

                String gprsType = GetGprsTypeName(x_GprsType);
                String file = Path.Combine(ConfigPaths.GetSettingsPath("Synchronizer"), String.Format("EBay-{0}s.csv", gprsType));
                if (File.Exists(file))
                {
                    UpdateStatusMessage(String.Format("Loading {0} data from file...", gprsType));

                    DataTable dt = LoadDataTableFromCSVFile(file);
                    switch (x_GprsType)
                    {
                        case GPRSType.Manufacturer:
                            {
                                // Passes false twice: the clear above has already happened or was
                                // declined, and status messages are not wanted for this background
                                // reload.
                                LoadManafacturers(dt, false, false);
                                break;
                            }
                        case GPRSType.SaftyInfos:
                            {
                                LoadDocuments(dt, false, false);
                                break;
                            }
                    }
                }
            }
            catch { }
        }

        private void SaveToDBAsync(GPRSType x_GprsType)
        {
            _Sph.MethodAsync(delegate () { SaveToDB(x_GprsType); }, 1);
        }

        /// <summary>
        /// Writes one record set back to the same settings file LoadFromDB reads,
        /// EBay-Manufacturers.csv or EBay-Docs.csv. Exceptions are swallowed.
        /// </summary>
        private void SaveToDB(GPRSType x_GprsType)
        {
            try
            {
                DataTable dt = null;

                switch (x_GprsType)
                {
                    case GPRSType.Manufacturer: { dt = ExportManufacturersToDataTable(); break; }
                    case GPRSType.SaftyInfos: { dt = ExportDocsToDataTable(); break; }
                }

                if (dt != null)
                {
                    String gprsType = GetGprsTypeName(x_GprsType);
                    String file = Path.Combine(ConfigPaths.GetSettingsPath("Synchronizer"), String.Format("EBay-{0}s.csv", gprsType));

                    UpdateStatusMessage(String.Format("Saving {0} data to file... {1}", gprsType, file));
                    ExportCSVFileAsync(dt, file);
                }
            }
            catch { }
        }
        #endregion

        #region API: GPSR building block methods
        /// <summary>
        /// Uses two levels of sublists: each sublist of keys is passed to GPRSData.GetManufacturer,
        /// which takes sublists of it again and joins each one with spaces. Returns the first
        /// non-null result across both levels, or null when nothing matches.
        /// </summary>
        public GPRSManufacturer GetManufacturer(List<String> keys, String language)
        {
            GPRSManufacturer result = null;

            foreach (List<String> sublist in UtilsHelper.CreateSublists(keys))
            {
                result = _GPRS.GetManufacturer(sublist, language);
                if (result != null) break;
            }
            return result;
        }


        public GPRSDocument GetDocument(String sku, String language)
        {
            return _GPRS.GetDocument(sku, language);
        }

        /// <summary>
        /// Turns each sublist of keys into a SKU string with SkuKeysToString and looks it up with
        /// the language. Returns the first document found, or null.
        /// </summary>
        public GPRSDocument GetDocument(List<String> keys, String language)
        {
            GPRSDocument result = null;

            foreach (List<String> sublist in UtilsHelper.CreateSublists(keys))
            {
                result = _GPRS.GetDocument(SkuKeysToString(sublist), language);
                if (result != null) break;
            }
            return result;
        }

        public Dictionary<String, DocumentUploadMetadata> GetDocumentsForEBayUpload()
        {
            return _GPRS.GetDocumentsMetadataForUpload();
        }
        #endregion

        #region API: GPSR scripting methods
        /// <summary>
        /// Builds the GPSR text for one product: the manufacturer address, the download types and
        /// URLs, and, for German output, the hazard, safety, energy-label, comment and repair-score
        /// parts. Both lookups use the keys {manufacturer, brand, SKU} and always the language
        /// "DEU". x_Language only decides whether the sections after the links are added ("deu" or
        /// "de", in any case). The result stays null when nothing is found; an exception ends the
        /// build and returns what was appended so far.
        /// </summary>
        public String GetGPRSContent(String x_Manufacturerer, String x_Brand, String x_Sku, String x_Language, Boolean x_FormatAsHtml = false, Boolean x_NoLinks = false)
        {
            String result = null;

            List<String> keys = new List<String>() { x_Manufacturerer, x_Brand, x_Sku };
            String sLanguage = "DEU";

            try
            {
                GPRSManufacturer manufacturer = GetManufacturer(keys, sLanguage);
                GPRSDocument doc = GetDocument(keys, sLanguage);

                // Appending to a null string with += yields just the appended text, so the first
                // part needs no special start value.
                if (manufacturer != null)
                {
                    if (!x_FormatAsHtml) result += manufacturer.Address;
                    else result += FormatLine(manufacturer.Address, x_FormatAsHtml);
                }

                if (!x_NoLinks)
                {
                    if (doc != null)
                    {
                        List<String> urls = new List<String>();
                        // For each valid download (one whose first URL is non-blank), collects its
                        // resolved type, then those of its URLs that UtilsHelper.IsValidHttpUrl
                        // accepts. An empty resolved type still adds an empty entry to the list.
                        foreach (var d in doc.Downloads)
                        {
                            if (d.IsValid)
                            {
                                // The resolved document type is added to the same list as the
                                // URLs, so it is rendered as a line of its own; in HTML it stays
                                // plain text because only http(s) URLs become anchors.
                                urls.Add(d.DocumentTypeResolved);
                                for (int i = 0; i < d.Urls.Count; i++)
                                {
                                    String url = d.Urls[i];
                                    if (UtilsHelper.IsValidHttpUrl(url, i > 0))
                                    {
                                        urls.Add(url);
                                    }
                                }
                            }
                        }

                        // Plain text separates the links with a blank line; HTML separates them
                        // with an empty paragraph element.
                        if (urls.Count > 0)
                        {
                            if (!x_FormatAsHtml) result += "\r\n\r\n" + GetGPRSContentLinks(urls, x_FormatAsHtml);
                            else result += "<p />" + GetGPRSContentLinks(urls, x_FormatAsHtml);
                        }
                    }
                }

                // Only "deu" and "de", compared in lower case, add the sections below. Any other
                // language returns just the address and links.
                switch (x_Language.ToLower())
                {
                    case "deu":
                    case "de":
                        {
                            if (doc != null)
                            {
                                // The hazard block is written in this order: pictograms set off by
                                // line breaks, then the signal word, then the statements one per
                                // line.
                                if (doc.HazmatData != null)
                                {
                                    if (doc.HazmatData.PictogrammCodes != null)

                                        if (doc.HazmatData.PictogrammCodes.Count > 0)
                                        {
                                            if (!x_FormatAsHtml) result += "\r\n";
                                            else result += "<br />";

                                            // GetGPRSContentImages turns each pictogram code into
                                            // an embedded image element, in plain-text output as
                                            // well.
                                            result += "\r\n" + GetGPRSContentImages(doc.HazmatData.PictogrammCodes, x_FormatAsHtml);

                                            if (!x_FormatAsHtml) result += "\r\n";
                                            else result += "<br />" + "\r\n";
                                        }


                                    if (doc.HazmatData.SignalWord != null)
                                    {
                                        if (doc.HazmatData.SignalWord.Length > 0)
                                        {
                                            if (!x_FormatAsHtml) result += StringHelper.NormalizeEndOfLine(doc.HazmatData.SignalWord);
                                            else result += FormatLine(doc.HazmatData.SignalWord, x_FormatAsHtml);
                                        }
                                    }
                                    if (doc.HazmatData.Statements != null)
                                    {
                                        if (doc.HazmatData.Statements.Count > 0)
                                        {
                                            if (!x_FormatAsHtml) result += "\r\n" + StringHelper.NormalizeEndOfLine(String.Join("\r\n", doc.HazmatData.Statements));
                                            else result += FormatLine(String.Join("\r\n", doc.HazmatData.Statements), x_FormatAsHtml);
                                        }
                                    }
                                }

                                if (doc.ProductSafetyData != null)
                                {
                                    if (doc.ProductSafetyData.Statements != null)
                                    {
                                        if (doc.ProductSafetyData.Statements.Count > 0)
                                        {
                                            if (!x_FormatAsHtml) result += "\r\n" + StringHelper.NormalizeEndOfLine(String.Join("\r\n", doc.ProductSafetyData.Statements));
                                            else result += FormatLine(String.Join("\r\n", doc.ProductSafetyData.Statements), x_FormatAsHtml, true);
                                        }
                                    }
                                }

                                // The energy section runs only when at least one of its three
                                // texts is non-blank after decoding. IsValid is true for every
                                // instance, so the label and product-information images are added
                                // whenever the section runs; empty URLs are skipped.
                                if (doc.EnergyEfficiency != null)
                                {
                                    if (!doc.EnergyEfficiency.IsEmpty)
                                    {
                                        if (!x_FormatAsHtml) result += "\r\n";
                                        else result += "<br />";

                                        if (doc.EnergyEfficiency.IsValid)
                                        {
                                            List<String> images = new List<String>();

                                            if (doc.EnergyEfficiency.LabelUrl.Length > 0)
                                            {
                                                images.Add(doc.EnergyEfficiency.LabelUrl);
                                            }
                                            if (doc.EnergyEfficiency.ProductInformationImageUrl.Length > 0)
                                            {
                                                images.Add(doc.EnergyEfficiency.ProductInformationImageUrl);
                                            }

                                            result += "\r\n" + GetGPRSContentImages(images, x_FormatAsHtml);
                                        }

                                        if (doc.EnergyEfficiency.LabelDescr.Length > 0)
                                        {
                                            if (!x_FormatAsHtml) result += "\r\n" + StringHelper.NormalizeEndOfLine(doc.EnergyEfficiency.LabelDescr);
                                            else result += FormatLine(doc.EnergyEfficiency.LabelDescr, x_FormatAsHtml);
                                        }
                                    }
                                }

                                if (doc.PublicComment != null)
                                {
                                    if (doc.PublicComment.Length > 0)
                                    {
                                        if (!x_FormatAsHtml) result += "\r\n" + StringHelper.NormalizeEndOfLine(doc.PublicComment);
                                        else result += FormatLine(doc.PublicComment, x_FormatAsHtml);
                                    }
                                }

                                // The repair score appears only when RepairScore parses as a
                                // number. For example, "7.5" gives "Reparaturpunkt: " followed by
                                // 7.5 formatted in the current culture.
                                if (doc.RepairScoreResolved != null)
                                {
                                    if (!x_FormatAsHtml) result += "\r\n" + "Reparaturpunkt" + ": " + doc.RepairScoreResolved.ToString();
                                    else result += FormatLine("Reparaturpunkt" + ": " + doc.RepairScoreResolved.ToString());
                                }
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Joins the entries with CRLF in plain text or with HTML line-break elements. In HTML,
        /// entries that UtilsHelper.IsValidHttpUrl accepts become anchors whose text is the URL
        /// itself; everything else, such as document types, is appended verbatim. No separator is
        /// added while the builder is still empty, so leading empty entries leave no blank line.
        /// </summary>
        private static String GetGPRSContentLinks(List<String> urls, Boolean x_FormatAsHtml)
        {
            StringBuilder sb = new StringBuilder();

            foreach (var url in urls)
            {
                if (sb.Length > 0)
                {
                    if (!x_FormatAsHtml) sb.Append("\r\n");
                    else sb.Append("<br />");
                }
                if (x_FormatAsHtml && UtilsHelper.IsValidHttpUrl(url, false))
                {
                    sb.Append(String.Format("<a href=\"{0}\">{1}</a>", url, url));
                }
                else
                {
                    sb.Append(url);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// For each code, asks QrCodeHelper.Generate for a 500 by 500 image and puts its bytes into
        /// an image element as a base64 PNG data URI. Elements are separated by single spaces, and
        /// plain and HTML output are identical.
        /// </summary>
        private static String GetGPRSContentImages(List<String> imagecodes, Boolean x_FormatAsHtml)
        {
            StringBuilder sb = new StringBuilder();

            foreach (var imagecode in imagecodes)
            {
                if (sb.Length > 0)
                {
                    if (!x_FormatAsHtml) sb.Append(" ");
                    else sb.Append(" ");
                }

                String image = String.Format("<img src=\"data:image/png;base64,{0}\" />", Convert.ToBase64String(QrCodeHelper.Generate(imagecode, 500, 500)));
                if (!x_FormatAsHtml) sb.Append(image);
                else sb.Append(image);
            }
            return sb.ToString();
        }
        #endregion

        #region API private: load from data stream and other helper methods
        /// <summary>
        /// Reads the whole file as one string and parses it with the user's configured CSV
        /// delimiter. Only the first table of the resulting DataSet is used.
        /// </summary>
        private DataTable LoadDataTableFromCSVFile(String x_CsvFile)
        {
            return LoadDataTableFromCSVString(FileHelper.LoadString(x_CsvFile));
        }

        private DataTable LoadDataTableFromCSVString(String x_CsvString)
        {
            return ConversionHelper.ToDataSet(x_CsvString, ConfigUserSettings.CsvDelimiter).Tables[0];
        }

        /// <summary>
        /// Checks the columns before queuing the load, so an invalid table reports its status
        /// message right away and nothing is queued.
        /// </summary>
        private Int32 LoadManafacturersAsync(DataTable dtManufactures, Boolean x_DeleteExisting = true, Boolean x_UpdateStatus = true)
        {
            Int32 counter = 0;

            if (IsValidManufacturersTable(dtManufactures, x_UpdateStatus))
            {
                _Sph.MethodAsync(delegate ()
                {
                    counter = LoadManafacturers(dtManufactures, x_DeleteExisting, x_UpdateStatus);
                }, 1);
            }
            return counter;
        }

        /// <summary>
        /// Turns each row into a GPRSManufacturer and stores it under its NameLanguageKey. A row
        /// that throws, for example because a cell is not a String, is skipped, and a row that
        /// fails IsValid is dropped. Rows with the same key overwrite one another but each one is
        /// counted, so three rows for one key store one record and report 3.
        /// </summary>
        private Int32 LoadManafacturers(DataTable dtManufactures, Boolean x_DeleteExisting = true, Boolean x_UpdateStatus = true)
        {
            Int32 counter = 0;

            if (IsValidManufacturersTable(dtManufactures, x_UpdateStatus))
            {
                if (x_DeleteExisting)
                {
                    _GPRS.ManufacturersByNameLanguage.Clear();
                }

                foreach (DataRow dr in dtManufactures.Rows)
                {
                    try
                    {
                        GPRSManufacturer m = new GPRSManufacturer();

                        m.Name = ((String)dr["Name"]).Trim();
                        m.Brand = ((String)dr["Brand"]).Trim();
                        // ReplaceSeperator is given CRLF as the line break to use. Afterwards,
                        // leading and trailing CR and LF characters are stripped, while spaces and
                        // inner blank lines stay.
                        m.Address = StringHelper.MultilineHelper.ReplaceSeperator((String)dr["Address"], "\r\n").TrimStart('\r', '\n').TrimEnd('\r', '\n');
                        m.Language = ((String)dr["Language"]).Trim();

                        if (m.IsValid)
                        {
                            _GPRS.ManufacturersByNameLanguage[m.NameLanguageKey] = m;
                            counter++;
                        }
                    }
                    catch { continue; }
                }

                if (x_UpdateStatus)
                {
                    UpdateStatusMessage(String.Format("{0} GPSR manufacturers loaded.", counter), StatusPublisherResult.Ok);
                }
            }
            return counter;
        }

        /// <summary>
        /// Checks the columns before queuing the load, like LoadManafacturersAsync, so an invalid
        /// table is reported and nothing is queued.
        /// </summary>
        private Int32 LoadDocumentsAsync(DataTable dtDocuments, Boolean x_DeleteExisting = true, Boolean x_UpdateStatus = true)
        {
            Int32 counter = 0;

            if (IsValidDocumentTable(dtDocuments, x_UpdateStatus))
            {
                _Sph.MethodAsync(delegate ()
                {
                    counter = LoadDocuments(dtDocuments, x_DeleteExisting, x_UpdateStatus);
                }, 1);
            }
            return counter;
        }

        /// <summary>
        /// Builds one GPRSDocument per row and stores it under its SkuLanguageKey; later rows
        /// replace earlier ones with the same key. GPRSDocument.IsValid is true for every document,
        /// so every row that parses without an exception is stored and counted.
        /// </summary>
        private Int32 LoadDocuments(DataTable dtDocuments, Boolean x_DeleteExisting = true, Boolean x_UpdateStatus = true)
        {
            Int32 counter = 0;

            if (IsValidDocumentTable(dtDocuments, x_UpdateStatus))
            {
                if (x_DeleteExisting)
                {
                    _GPRS.DocumentsBySkuLanguage.Clear();
                }

                foreach (DataRow dr in dtDocuments.Rows)
                {
                    try
                    {
                        GPRSDocument d = new GPRSDocument();


                        // Reads the three download groups Downloadtype1 to Downloadtype3, each
                        // with columns such as Downloadtype1_Url1 to Downloadtype1_Url3. A group
                        // is kept only when any of its URLs is non-empty; then all three trimmed
                        // URLs are kept in their positions, empty ones included. ValidateGPSRData
                        // indexes exactly three URLs per download.
                        foreach (var r in new List<String> { "Downloadtype1", "Downloadtype2", "Downloadtype3" }.Select(t => new { type = (String)dr[t], url1 = (String)dr[t + "_Url1"], url2 = (String)dr[t + "_Url2"], url3 = (String)dr[t + "_Url3"] }))
                        {
                            if (!String.IsNullOrEmpty(r.url1) || !String.IsNullOrEmpty(r.url2) || !String.IsNullOrEmpty(r.url3))
                            {
                                d.Downloads.Add(new GPRSDownload()
                                {
                                    DocumentType = r.type.Trim(),
                                    Urls = new List<String>
                                    {
                                        r.url1.Trim(),
                                        r.url2.Trim(),
                                        r.url3.Trim()
                                    }
                                });
                            }
                        }

                        d.SKU = ((String)dr["Sku"]).Trim();
                        d.Language = ((String)dr["Language"]).Trim();

                        // Pictogram codes and statements are comma lists; a blank cell gives null
                        // instead of an empty list.
                        d.HazmatData = new GPRSProductSafety()
                        {
                            Component = ((String)dr["Haz_Component"]).Trim(),
                            PictogrammCodes = ConvertToList((String)dr["Haz_PictogrammCodes"], ","),
                            SignalWord = ((String)dr["Haz_SignalWord"]).Trim(),
                            Statements = ConvertToList((String)dr["Haz_Statements"], ",")
                        };

                        // The safety block carries only a component and statements; its pictograms
                        // and signal word are set to null.
                        d.ProductSafetyData = new GPRSProductSafety()
                        {
                            Component = ((String)dr["Safe_Component"]).Trim(),
                            PictogrammCodes = null,
                            SignalWord = null,
                            Statements = ConvertToList((String)dr["Safe_Statements"], ",")
                        };

                        d.EnergyEfficiency = new GPSREnergyEfficiency()
                        {
                            LabelDescr = ((String)dr["Eff_LabelDescr"]).Trim(),
                            LabelUrl = ((String)dr["Eff_LabelUrl"]).Trim(),
                            ProductInformationImageUrl = ((String)dr["Eff_ProductInformationImageUrl"]).Trim()
                        };

                        d.PublicComment = ((String)dr["PublicComment"]).Trim();
                        d.RepairScore = ((String)dr["RepairScore"]).Trim();

                        if (d.IsValid)
                        {
                            _GPRS.DocumentsBySkuLanguage[d.SkuLanguageKey] = d;
                            counter++;
                        }
                    }
                    catch
                    {
                        continue;
                    }
                }

                if (x_UpdateStatus)
                {
                    UpdateStatusMessage(String.Format("{0} GPSR documents loaded.", counter), StatusPublisherResult.Ok);
                }
            }
            return counter;
        }

        private static string ValidateUrl(string url)
        {
            return url != null && UtilsHelper.IsValidHttpUrl(url.Trim(), false) ? url.Trim() : "";
        }

        /// <summary>
        /// Appends x_Value to a comma list held in a DataRow cell. A cell that is not a string,
        /// such as a new row's DBNull, counts as empty, so the first value stands alone: (DBNull,
        /// "Manual") gives "Manual", then ("Manual", "Safety") gives "Manual,Safety". An empty or
        /// null value leaves the list unchanged, so empty URLs add no commas.
        /// </summary>
        private static String AppendValue(Object x_Existing, String x_Value)
        {
            String existing = x_Existing as String ?? "";
            if (String.IsNullOrEmpty(x_Value)) return existing;
            return existing.Length > 0 ? existing + "," + x_Value : x_Value;
        }

        private DataTable ExportManufacturersToDataTableAsync()
        {
            DataTable dt = null;
            _Sph.MethodAsync(delegate ()
            {
                dt = ExportManufacturersToDataTable();
            }, 1);
            return dt;
        }

        /// <summary>
        /// Writes one row per stored manufacturer. Entries that fail IsValid get "INVALID!" in the
        /// Error cell and are written rather than dropped. _FieldsManufacturers must contain Name,
        /// Brand, Address and Language, or the row indexer throws.
        /// </summary>
        private DataTable ExportManufacturersToDataTable()
        {
            DataTable dt = CreateDataTable(_FieldsManufacturers, true);

            foreach (var m in _GPRS.ManufacturersByNameLanguage)
            {
                String sError = m.Value.IsValid ? "" : "INVALID!";

                DataRow r = dt.NewRow();
                r["Error"] = sError;

                r["Name"] = m.Value.Name;
                r["Brand"] = m.Value.Brand;
                r["Address"] = m.Value.Address;
                r["Language"] = m.Value.Language;
                dt.Rows.Add(r);
            }

            UpdateStatusMessage("Export GPRS Manufacturers to Datatable done.", StatusPublisherResult.Ok);
            return dt;
        }

        /// <summary>
        /// Uses the same column names LoadDocuments reads. Every stored document gets an empty
        /// Error cell, because IsValid is true for all of them.
        /// </summary>
        private DataTable ExportDocsToDataTable()
        {
            DataTable dt = CreateDataTable(_FieldsDocs, true);

            foreach (var m in _GPRS.DocumentsBySkuLanguage)
            {
                String error = m.Value.IsValid ? "" : "INVALID!";

                DataRow r = dt.NewRow();
                r["Error"] = error;

                // Flattens up to three downloads with up to three URLs each. Downloads and URLs
                // beyond the third are not exported, and missing ones become empty cells.
                for (int i = 0; i < 3; i++)
                {
                    String downloadType = String.Format("Downloadtype{0}", i + 1);
                    GPRSDownload download = i < m.Value.Downloads.Count ? m.Value.Downloads[i] : null;

                    r[downloadType] = download != null ? download.DocumentType : "";
                    for (int j = 0; j < 3; j++)
                    {
                        r[String.Format("{0}_Url{1}", downloadType, j + 1)] = download != null && download.Urls != null && j < download.Urls.Count ? download.Urls[j] : "";
                    }
                }

                r["Sku"] = m.Value.SKU;
                r["Language"] = m.Value.Language;

                // HazmatData, ProductSafetyData and EnergyEfficiency must be non-null, as
                // LoadDocuments sets them. Null lists become empty strings.
                r["Haz_Component"] = m.Value.HazmatData.Component;
                r["Haz_PictogrammCodes"] = String.Join(",", m.Value.HazmatData.PictogrammCodes ?? new List<String>());
                r["Haz_SignalWord"] = m.Value.HazmatData.SignalWord;
                r["Haz_Statements"] = String.Join(",", m.Value.HazmatData.Statements ?? new List<String>());

                r["Safe_Component"] = m.Value.ProductSafetyData.Component;
                r["Safe_Statements"] = String.Join(",", m.Value.ProductSafetyData.Statements ?? new List<String>());

                r["Eff_LabelDescr"] = m.Value.EnergyEfficiency.LabelDescr;
                r["Eff_LabelUrl"] = m.Value.EnergyEfficiency.LabelUrl;
                r["Eff_ProductInformationImageUrl"] = m.Value.EnergyEfficiency.ProductInformationImageUrl;

                r["PublicComment"] = m.Value.PublicComment;
                r["RepairScore"] = m.Value.RepairScore;

                dt.Rows.Add(r);
            }

            UpdateStatusMessage("Export GPRS Documents to Datatable done.", StatusPublisherResult.Ok);
            return dt;
        }

        /// <summary>
        /// Adds the Error column first when requested, then one String column per field in list
        /// order. Each add is wrapped in _Sph.MethodSync.
        /// </summary>
        private DataTable CreateDataTable(List<String> fields, Boolean addErrorColumn = false)
        {
            DataTable dt = new DataTable();

            if (addErrorColumn) _Sph.MethodSync(delegate () { dt.Columns.Add(new DataColumn("Error", typeof(String))); });

            foreach (String field in fields)
            {
                _Sph.MethodSync(delegate () { dt.Columns.Add(new DataColumn(field, typeof(String))); });
            }
            return dt;
        }

        /// <summary>
        /// Before overwriting the target, calls FileHelper.Backup on it, passing 5, then writes the
        /// text from ExportCSV as UTF-8 without a byte-order mark.
        /// </summary>
        private void ExportCSVFile(DataTable dt, String file)
        {
            Encoding encoding = FileHelper.UTF8NoBOM;
            String content = ExportCSV(dt);
            String backup = FileHelper.Backup(Path.GetDirectoryName(file), Path.GetFileName(file), 5);   
            File.WriteAllText(file, content, encoding);
        }

        private String ExportCSV(DataTable dt)
        {
            return ConversionHelper.ToDataSet(dt).GetXml();
        }

        /// <summary>
        /// Both table checks pass the header count as the minimum column count, then require every
        /// named column to exist.
        /// </summary>
        private Boolean IsValidDocumentTable(DataTable dtDocs, Boolean x_UpdateStatusMessage = true)
        {
            return IsDataTableValid(dtDocs, UploadedDocumentColumnHeader.FieldsDocuments, x_UpdateStatusMessage, UploadedDocumentColumnHeader.FieldsDocuments.Count);
        }

        private Boolean IsValidManufacturersTable(DataTable dtManufactures, Boolean x_UpdateStatusMessage = true)
        {
            return IsDataTableValid(dtManufactures, UploadedDocumentColumnHeader.FieldsManufacturers, x_UpdateStatusMessage, UploadedDocumentColumnHeader.FieldsManufacturers.Count);
        }

        /// <summary>
        /// Fails when the table has fewer columns than required (x_OnlyCheckNumberOfColumns, or the
        /// list size when that is 0) or lacks any named column. Each miss overwrites the previous
        /// one, so only the last missing column appears in the error text. On failure, the message
        /// is published when x_UpdateStatusMessage is set, and the result is false either way.
        /// </summary>
        private Boolean IsDataTableValid(DataTable dt, List<String> x_RequiredColumnNames, Boolean x_UpdateStatusMessage, Int32 x_OnlyCheckNumberOfColumns = 0)
        {
            String error = "";

            // When a column count is given, the table must have at least that many columns, so
            // tables created with an extra Error column are accepted.
            if ((x_OnlyCheckNumberOfColumns > 0 && dt.Columns.Count < x_OnlyCheckNumberOfColumns) ||
                x_OnlyCheckNumberOfColumns == 0 && dt.Columns.Count < x_RequiredColumnNames.Count)
            {
                error = String.Format("dt.Columns.Count ({0}) != x_RequiredColumnNames.Count ({1})", dt.Columns.Count, x_RequiredColumnNames.Count);
            }
            else
            {
                foreach (var field in x_RequiredColumnNames)
                {
                    if (!dt.Columns.Contains(field))
                    {
                        error = String.Format("COLUMN_NAME: {0}", field);
                    }
                }
            }

            if (error.Length > 0)
            {
                if (x_UpdateStatusMessage)
                {
                    String fields = String.Format("STRCAT ({0}, '|')", String.Join(", ", x_RequiredColumnNames));

                    UpdateStatusMessage(String.Format("DataTable is not valid\r\n\r\nERROR: {0}.\r\n\r\nExpected Fields:\r\n{1}", error, fields));
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Splits on the separator, drops empty pieces and trims the rest, so "a, b ,,c" gives [a,
        /// b, c]. Blank content returns null, not an empty list. x_AllowedValues is compared with
        /// the whole content, not with each piece, so when it is set only an exact whole-string
        /// match is split.
        /// </summary>
        private List<String> ConvertToList(String x_Content, String x_Separator, List<String> x_AllowedValues = null)
        {
            if (String.IsNullOrWhiteSpace(x_Content) || x_AllowedValues != null && !x_AllowedValues.Contains(x_Content)) return null;
            return x_Content.Split(new String[] { x_Separator }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToList();
        }

        /// <summary>
        /// Gives the part used in file names: Manufacturer gives "Manufacturer", SaftyInfos gives
        /// "Doc", and any other value gives its enum name.
        /// </summary>
        private String GetGprsTypeName(GPRSType x_GprsType)
        {
            return x_GprsType == GPRSType.Manufacturer ? "Manufacturer" : x_GprsType == GPRSType.SaftyInfos ? "Doc" : x_GprsType.ToString();
        }
        #endregion

        #region API private: translation and formating methods
        private String GetTranslation(String x_Text, string x_TargetLanguageCode)
        {
            return UtilsHelper.GerToForeignTranslation(x_Text, x_TargetLanguageCode, null, _Sph);
            
        }

        /// <summary>
        /// HTML input is returned unchanged. Plain text is normalized to CRLF, split with empty
        /// lines removed, and rejoined with StringBuilder.AppendLine. With x_SkipEmptyLines a
        /// whitespace-only line is dropped; otherwise it becomes a single space, so "a\r\n  \r\nb"
        /// gives "a\r\nb" or "a\r\n \r\nb".
        /// </summary>
        private String FormatLine(String x_Content, Boolean x_AsHtml = false, Boolean x_SkipEmptyLines = true)
        {
            if (x_AsHtml) return x_Content;

            StringBuilder sb = new StringBuilder();
            List<String> lines = StringHelper.NormalizeEndOfLine(x_Content).Split(new String[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

            foreach (String line in lines)
            {
                if (line.Trim().Length == 0 && x_SkipEmptyLines) continue;

                if (sb.Length > 0) sb.AppendLine();
                if (line.Trim().Length == 0)
                {
                    sb.Append(" ");
                    continue;
                }

                sb.Append(line);
            }
            return sb.ToString();
        }
        #endregion

        #region API: Validation
        /// <summary>
        /// Copies the stored manufacturers and documents into typed DataTables and runs a fixed
        /// series of named checks through the ValidateGPSRData overload that takes a check
        /// delegate. It then appends the collected problem names, followed by their results, to
        /// LogFile. The log file gets a start line only when it does not exist yet. Any exception
        /// ends the run silently, without the closing status message.
        /// </summary>
        public void ValidateGPSRData(CancelableObject x_CancelableObject, StatusPublisherHelper sph)
        {
            List<GPSRValidationResult> result = new List<GPSRValidationResult>();

            if (!File.Exists(this.LogFile))
                _Sph.MethodSync(delegate () { File.WriteAllText(this.LogFile, String.Format("GPRS Validation started: {0}", DateTime.Now)); });

            try
            {
                _Sph.MethodSync(delegate ()
                {
                    _Sph.Result = StatusPublisherResult.Cancel;
                    _Sph.BarStyle = StatusPublisherBarStyle.Continuous;
                    _Sph.BarStatus = 0;
                    // The bar maximum is 2, plus 2 per manufacturer, plus 5 per document: 10
                    // manufacturers and 20 documents give 2 + 20 + 100 = 122.
                    _Sph.BarMax = 2 + (_GPRS.ManufacturersByNameLanguage.Count * 2) + (_GPRS.DocumentsBySkuLanguage.Count * 5);

                    UpdateStatusMessage("Validation started...");
                });

                DataTable dtman = new DataTable();
                TableHelper tblman = new TableHelper("GPSRCheck_manufacturer");

                _Sph.MethodSync(delegate () { tblman.AddColumn(new DataColumn("manufacturerid", typeof(Int32))); });
                _Sph.MethodSync(delegate () { tblman.AddColumn(new DataColumn("name", typeof(String))); });
                _Sph.MethodSync(delegate () { tblman.AddColumn(new DataColumn("brand", typeof(String))); });
                _Sph.MethodSync(delegate () { tblman.AddColumn(new DataColumn("address", typeof(String))); });
                _Sph.MethodSync(delegate () { tblman.AddColumn(new DataColumn("language", typeof(String))); });

                _Sph.MethodSync(delegate () { dtman = tblman.DataTable; });

                // Adds one row per stored manufacturer, including its ID, which the checks below
                // query.
                foreach (var m in _GPRS.ManufacturersByNameLanguage.Values)
                {
                    DataRow dr = dtman.NewRow();
                    _Sph.MethodSync(delegate () { dr["manufacturerid"] = m.ID; });
                    _Sph.MethodSync(delegate () { dr["name"] = m.Name; });
                    _Sph.MethodSync(delegate () { dr["brand"] = m.Brand; });
                    _Sph.MethodSync(delegate () { dr["address"] = m.Address; });
                    _Sph.MethodSync(delegate () { dr["language"] = m.Language; ; });
                    _Sph.MethodSync(delegate () { dtman.Rows.Add(dr); });
                    _Sph.MethodSync(delegate () { _Sph.BarStatus++; });
                }
                _Sph.MethodSync(delegate () { dtman.SetTypedColumns(tblman.Column); });

                DataTable dtdoc = new DataTable();
                TableHelper tbldoc = new TableHelper("GPSRCheck_document");

                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("documentid", typeof(Int32))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("sku", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("language", typeof(String))); });

                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("docs_downloadtype", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("docs_downloadurl1", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("docs_downloadurl2", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("docs_downloadurl3", typeof(String))); });

                _Sph.MethodSync(delegate () { _Sph.BarStatus++; });

                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("haz_component", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("haz_pictogrammcodes", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("haz_signalWord", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("haz_statements", typeof(String))); });

                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("safe_component", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("safe_statements", typeof(String))); });

                _Sph.MethodSync(delegate () { _Sph.BarStatus++; });

                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("eff_labelDescr", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("eff_labelurl", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("eff_productinformationimageurl", typeof(String))); });

                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("publiccomment", typeof(String))); });
                _Sph.MethodSync(delegate () { tbldoc.AddColumn(new DataColumn("reparaturescore", typeof(String))); });

                _Sph.MethodSync(delegate () { _Sph.BarStatus++; });

                _Sph.MethodSync(delegate () { dtdoc = tbldoc.DataTable; });

                foreach (var d in _GPRS.DocumentsBySkuLanguage.Values)
                {
                    DataRow dr = dtdoc.NewRow();
                    // A single row holds all downloads; their values are joined with commas, so
                    // every download is checked.
                    foreach (var x in d.Downloads)
                    {
                        _Sph.MethodSync(delegate () { dr["docs_downloadtype"] = AppendValue(dr["docs_downloadtype"], x.DocumentType); });

                        for (int i = 0; i < 3; i++)
                        {
                            // Indexes positions 0 to 2, so every download must carry at least
                            // three URLs, which LoadDocuments guarantees. Empty URLs add nothing
                            // to the comma list.
                            _Sph.MethodSync(delegate () { String col = "docs_downloadurl" + (i + 1).ToString(); dr[col] = AppendValue(dr[col], x.Urls[i]); });
                        }
                    }
                    _Sph.MethodSync(delegate () { dr["sku"] = d.SKU; });
                    _Sph.MethodSync(delegate () { dr["language"] = d.Language; });


                    _Sph.MethodSync(delegate () { dr["haz_component"] = d.HazmatData.Component; });
                    _Sph.MethodSync(delegate () { dr["haz_pictogrammcodes"] = String.Join(",", d.HazmatData.PictogrammCodes ?? new List<String>()); });
                    _Sph.MethodSync(delegate () { dr["haz_signalWord"] = d.HazmatData.SignalWord; });
                    _Sph.MethodSync(delegate () { dr["haz_statements"] = String.Join(",", d.HazmatData.Statements ?? new List<String>()); });

                    _Sph.MethodSync(delegate () { dr["safe_component"] = d.ProductSafetyData.Component; });
                    _Sph.MethodSync(delegate () { dr["safe_statements"] = String.Join(",", d.ProductSafetyData.Statements ?? new List<String>()); });

                    _Sph.MethodSync(delegate () { dr["eff_labelDescr"] = d.EnergyEfficiency.LabelDescr; });
                    _Sph.MethodSync(delegate () { dr["eff_labelurl"] = d.EnergyEfficiency.LabelUrl; });
                    _Sph.MethodSync(delegate () { dr["eff_productinformationimageurl"] = d.EnergyEfficiency.ProductInformationImageUrl; });

                    _Sph.MethodSync(delegate () { dr["publiccomment"] = d.PublicComment; });
                    _Sph.MethodSync(delegate () { dr["reparaturescore"] = d.RepairScore; });

                    _Sph.MethodSync(delegate () { dtdoc.Rows.Add(dr); });
                    _Sph.MethodSync(delegate () { _Sph.BarStatus++; });
                }
                _Sph.MethodSync(delegate () { dtdoc.SetTypedColumns(tbldoc.Column); });

                //Validation ... START

                if (_UploadedDocuments != null && _UploadedDocuments.UploadedDocuments != null)
                {
                    // For each uploaded document URL, checks whether any stored download uses the
                    // same URL, ignoring case. Each URL becomes a separate named check.
                    foreach (var uploaded in _UploadedDocuments.UploadedDocuments)
                    {
                        if (uploaded.Url != null)
                        {
                            foreach (String url in new List<String> { uploaded.Url })
                            {
                                // Copied into a local so that each delegate captures its own URL.
                                // The check looks the URL up among the document download URLs.
                                String u = url;
                                ValidateGPSRData(x_CancelableObject, result, delegate ()
                                {
                                    var mr = _GPRS.DocumentsBySkuLanguage.Values.Where(doc => doc.Downloads.Any(dl => dl.Urls != null && dl.Urls.Any(du => du != null && du.ToLower().Equals(u.ToLower()))));
                                    return (mr.Count() > 0);
                                }, String.Format("ExistInManufacturerList({0})", u), false);
                            }
                        }
                    }
                }

                // The name, brand and address checks run on the manufacturer table. Each counts
                // the offending rows and passes only when there are none.
                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtman.AsEnumerable().Where(r => ((String)r["name"]).Length == 0);
                    return (m.Count() == 0);
                }, "NameEmpty", true);

                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtman.AsEnumerable().Where(r => ((String)r["brand"]).Length == 0);
                    return (m.Count() == 0);
                }, "BrandEmpty", true);

                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtman.AsEnumerable().Where(r => ((String)r["address"]).Length == 0);
                    return (m.Count() == 0);
                }, "AddressEmpty", false);

                // Passes only when no two manufacturers share a Name, whatever their brand or
                // language. For example, "Acme" stored for DEU and ENG forms a group of 2, which
                // is excluded, so the counts differ.
                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var k = from y in _GPRS.ManufacturersByNameLanguage.Values
                            orderby y.Name
                            group y by y.Name into lll
                            where lll.Count() == 1
                            select new { Name = lll.Key, Count = lll.Count() };
                    return (k.ToList().Count == _GPRS.ManufacturersByNameLanguage.Values.Count);
                }, "DoubleNamesInManufacturers", true);

                // As a side effect, trims Brand and Name on the stored manufacturer objects in
                // place without touching their dictionary keys. Fails if either value is null.
                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    List<GPRSManufacturer> m = new List<GPRSManufacturer>();
                    foreach (var s in _GPRS.ManufacturersByNameLanguage.Values)
                    {
                        if (s.Brand != null) s.Brand = s.Brand.Trim();
                        if (s.Name != null) s.Name = s.Name.Trim();

                        if (s.Brand == null || s.Name == null)
                        {
                            m.Add(s);
                        }
                    }
                    return (m.Count() == 0);
                }, "RowsHasEmptyValues", false);

                // Passes when the publisher passed in as sph, not the field _Sph, reports Ok.
                ValidateGPSRData(x_CancelableObject, result, delegate () { return sph.Result == StatusPublisherResult.Ok; }, "SecondCheck", true);
                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var p = from y in _GPRS.DocumentsBySkuLanguage.Values
                            orderby y.SkuLanguageKey
                            group y by y.SkuLanguageKey into lll
                            where lll.Count() == 1
                            select new { SellerID = lll.Key, Count = lll.Count() };

                    return (p.ToList().Count == _GPRS.DocumentsBySkuLanguage.Values.Count);
                }, "DoubleSkuLanguagesInDocuments", true);

                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtdoc.AsEnumerable().Where(r => ((String)r["sku"]).Length == 0);
                    return (m.Count() == 0);
                }, "SkuEmpty", true);

                // The language must be exactly "DEU" or "ENG". The comparison is case-sensitive,
                // so "deu" fails.
                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtdoc.AsEnumerable().Where(r => !r["language"].Equals("DEU") && !r["language"].Equals("ENG"));
                    return (m.Count() == 0);
                }, "InvalidLanguage", true);

                // Flags documents whose three joined URL columns are all empty. This includes
                // documents with no downloads at all, since their cells stay DBNull and print as
                // "".
                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    int flag = 0;
                    var m = dtdoc.AsEnumerable().Where(r => ( 
                    r["docs_downloadurl1"].ToString().Equals(""))
                    && r["docs_downloadurl2"].ToString().Equals("") && r["docs_downloadurl3"].ToString().Equals(""));
                    flag = m.ToList().Count();
                    return (flag == 0);
                }, "ContainsNoDownloadUrl", true);

                // Each URL column holds the URLs of all downloads joined by commas, so a space in
                // any of them flags the document.
                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtdoc.AsEnumerable().Where(r => r["docs_downloadurl1"].ToString().Length > 0 && r["docs_downloadurl1"].ToString().IndexOf(' ') > -1);
                    return (m.Count() == 0);
                }, "DocsDownloadurl1ContainsEmptySpaceInURL", false);

                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtdoc.AsEnumerable().Where(r => r["docs_downloadurl2"].ToString().Length > 0 && r["docs_downloadurl2"].ToString().IndexOf(' ') > -1);
                    return (m.Count() == 0);
                }, "DocsDownloadurl2ContainsEmptySpaceInURL", false);

                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtdoc.AsEnumerable().Where(r => r["docs_downloadurl3"].ToString().Length > 0 && r["docs_downloadurl3"].ToString().IndexOf(' ') > -1);
                    return (m.Count() == 0);
                }, "DocsDownloadurl3ContainsEmptySpaceInURL", false);

                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtdoc.AsEnumerable().Where(r => ((String)r["eff_labelUrl"]).Length > 0 && ((String)r["eff_labelUrl"]).IndexOf(' ') > -1);
                    return (m.Count() == 0);
                }, "EffLabelUrlContainsEmptySpaceInURL", false);

                ValidateGPSRData(x_CancelableObject, result, delegate ()
                {
                    var m = dtdoc.AsEnumerable().Where(r => ((String)r["eff_productinformationimageurl"]).Length > 0 && ((String)r["eff_productinformationimageurl"]).IndexOf(' ') > -1);
                    return (m.Count() == 0);
                }, "EffProductinformationimageUrlUrlContainsEmptySpaceInURL", false);

                // Sorts the results by the fixed rank below. OrderBy is stable, so checks with the
                // same rank keep the order they ran in. Names missing from the list, such as the
                // ExistInManufacturerList entries, rank -1 and come first.
                if (result.Count > 0)
                {
                    List<String> problems = new List<String>();
                    List<String> results = new List<String>();
                    foreach (var r in result.ToList().OrderBy(
                                        (re =>
                                        {
                                            switch (re.Problem)
                                            {
                                                case "AddressEmpty": return 1;
                                                case "NameEmpty": return 2;
                                                case "BrandEmpty": return 3;
                                                case "DoubleNamesInManufacturers": return 4;
                                                case "RowsHasEmptyValues": return 5;
                                                case "SecondCheck": return 6;
                                                case "DoubleSkuLanguagesInDocuments": return 7;
                                                case "SkuEmpty": return 8;
                                                case "InvalidLanguage": return 9;
                                                case "ContainsNoDownloadUrl": return 10;
                                                case "DocsDownloadurl1ContainsEmptySpaceInURL": return 11;
                                                case "DocsDownloadurl2ContainsEmptySpaceInURL": return 12;
                                                case "DocsDownloadurl3ContainsEmptySpaceInURL": return 13;
                                                case "EffLabelUrlContainsEmptySpaceInURL": return 14;
                                                case "EffProductinformationimageUrlUrlContainsEmptySpaceInURL": return 15;
                                                default: return -1;
                                            }
                                        }
                                        ))
                              )
                    {
                        problems.Add(r.Problem);
                        results.Add(r.Result);
                    }

                    // Writes all problem names first and then all results, as two separate blocks
                    // of lines.
                    _Sph.MethodSync(delegate () { File.AppendAllLines(this.LogFile, problems); });
                    _Sph.MethodSync(delegate () { File.AppendAllLines(this.LogFile, results); });
                }
                UpdateStatusMessage("GPRS Validation end.", StatusPublisherResult.Ok);
            }
            catch
            {
            }
        }
        #endregion

        #region API Logging and UI methods
        /// <summary>
        /// Ignores ThreadAbortException. Other exceptions are logged with the stack trace text from
        /// StringHelper.GetStackTrace, under the heading when one is given.
        /// </summary>
        public void Log(Exception ex, String x_Heading = "")
        {
            if (ex is ThreadAbortException) return;

            String msg = StringHelper.GetStackTrace(ex);

            if (x_Heading.Length > 0)
            {
                msg = String.Format("{0}:\r\n{1}", x_Heading, msg);
            }
            Log(msg);
        }

        /// <summary>
        /// Ignores empty messages. Each entry is the optional heading plus a blank line, then the
        /// message, trimmed and followed by CRLF; Trim also removes the leading CRLF.
        /// </summary>
        public void Log(String msg, String x_Heading = "")
        {
            if (String.IsNullOrEmpty(msg)) return;

            String m = ("\r\n" + (x_Heading.Length > 0 ? (x_Heading + ":\r\n\r\n") : "") + msg).Trim();
            _Sph.MethodSync(delegate () { File.AppendAllText(this.LogFile, String.Format("{0}\r\n", m)); });
        }

        public void LogToCSV(String logEntryType, params String[] data)
        {
            LogDataObject ldo = new LogDataObject(logEntryType, data);
            _Sph.MethodSync(delegate () { File.AppendAllText(this.LogFileCSV, String.Format("{0}\r\n", ldo.CSVToString())); });
        }
        /// <summary>
        /// Queues the message and result on the publisher and refreshes it. The message is written
        /// to LogFile whatever the result. The default result is Cancel, so callers pass Ok on
        /// success.
        /// </summary>
        private void UpdateStatusMessage(String msg, StatusPublisherResult result = StatusPublisherResult.Cancel)
        {
            _Sph.MethodAsync(delegate () { _Sph.StatusMessage = msg; _Sph.Result = result; UpdateStatus(); }, 1);
            if (result == StatusPublisherResult.Cancel)
            {
                this.Log(String.Format("{0}", msg));
            }
            else
            {
                this.Log(String.Format("{0}", msg));
            }
        }

        /// <summary>
        /// Queues a refresh that first resets the bar position to 0.
        /// </summary>
        private void UpdateStatus()
        {
            _Sph.MethodAsync(delegate () { _Sph.BarStatus = 0; _Sph.UpdateStatus(); }, 1);
        }
        #endregion
    }
}
