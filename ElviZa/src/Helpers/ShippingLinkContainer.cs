/*
 * Imports a delimited file of externally recorded orders, matches its rows to orders in the
 * database and writes a CSV report of the result. An import copies the first 25 lines at most to a
 * temporary file and checks the first row against the database, throwing when the check fails. It
 * then parses those lines into ExternalOrderData. ProcessExternalOrders must run afterwards: it
 * locates each row's order, fills the list of order ids to print and the foreign shipping entries,
 * and then marks duplicate reference codes. GetErrorReportAsCsvContent reads all of that state and
 * changes rows in place while writing them.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ElviZa.Helpers
{
    /// <summary>
    /// An entry of a foreign shipping.
    /// </summary>
    public class ForeignShippingEntry
    {
        /// <summary>
        /// Formatted as dd.MM.yyyy by AddForeignShippingAdressEntry.
        /// </summary>
        public string DateCreated { get; set; }

        public string ExternalRefCode { get; set; }

        public string Company { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Taken from the order's debit amount, not from the amount in the imported row.
        /// </summary>
        public decimal TotalCost { get; set; }

        public string CountryName { get; set; }
    }

    /// <summary>
    /// A Helper class to import domestic shippings from a csv file.
    /// </summary>
    public partial class ExternalOrderContainer
    {
        #region fields

        /// <summary>
        /// Parsed rows in file order. Each import appends, so rows from an earlier import stay in
        /// the list.
        /// </summary>
        private List<ExternalOrderData> m_ExternalOrderData;
        // index in m_orders list and number of duplicates (x is original) xxx - with x
        private Dictionary<string, int> m_Duplicates;
        // point to orders (indexed by refCode)
        private ArrayList m_OrderDBIDsToPrint;
        // lookup for orders by refcode
        private List<string> m_UnlocatedRefCodes;

        /// <summary>
        /// Set by GetErrorReportAsCsvContent when unlocated codes exist, or from outside. It
        /// decides whether the report writes the column error text.
        /// </summary>
        private bool m_ErrorReportHasError;
        /// <summary>
        /// These three flags are only read in this class, by the report; they are set through the
        /// public properties.
        /// </summary>
        private bool m_HasInvalidFile;
        private bool m_HasInvalidRefCodeColumn;
        private bool m_HasInvalidTotalCostColumn;
        /// <summary>
        /// Filled only in "single" export mode, with one entry per located row.
        /// </summary>
        private List<ForeignShippingEntry> _ForeignShippingAdresses;

        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public ExternalOrderContainer()
        {
            m_ExternalOrderData = new List<ExternalOrderData>();
            m_Duplicates = new Dictionary<string, int>();
            m_OrderDBIDsToPrint = new ArrayList();
            m_UnlocatedRefCodes = new List<string>();
            _ForeignShippingAdresses = new List<ForeignShippingEntry>();
        }

        /// <summary>
        /// A list of shippings.
        /// </summary>
        public List<ExternalOrderData> ExternalOrderData
        {
            get { return m_ExternalOrderData; }
            set { m_ExternalOrderData = value; }
        }

        /// <summary>
        /// index in m_orders list and number of duplicates (x is original) xxx - with x
        /// </summary>
        public Dictionary<string, int> Duplicates
        {
            // The key is a RefCode. A positive value is the 1-based index of the first later row
            // with that code. It turns negative once a second, different later row with the same
            // code is found in the same pass.
            get { return m_Duplicates; }
            set { m_Duplicates = value; }
        }

        /// <summary>
        /// point to orders (indexed by refCode)
        /// </summary>
        public ArrayList OrderDBIDsToPrint
        {
            // DbId values of located orders, in the order they were located. The list is cleared
            // at each import and pruned by duplicate detection.
            get { return m_OrderDBIDsToPrint; }
            set { m_OrderDBIDsToPrint = value; }
        }

        /// <summary>
        /// lookup for orders by refcode
        /// </summary>
        public List<string> UnlocatedRefCodes
        {
            // ExternalRefCode of every row that could not be located, in file order.
            get { return m_UnlocatedRefCodes; }
            set { m_UnlocatedRefCodes = value; }
        }

        public bool HasInvalidRefCodeColumn
        {
            get { return m_HasInvalidRefCodeColumn; }
            set { m_HasInvalidRefCodeColumn = value; }
        }


        /// <summary>
        /// column for total cost - does not have to have a value for every entry
        /// </summary>
        public bool HasInvalidTotalCostColumn
        {
            get { return m_HasInvalidTotalCostColumn; }
            set { m_HasInvalidTotalCostColumn = value; }
        }

        public bool HasInvalidFile
        {
            get { return m_HasInvalidFile; }
            set { m_HasInvalidFile = value; }
        }

        /// <summary>
        /// Bolleon fürs Problem bei der Errorreportåberprüfung.
        /// </summary>
        public bool ErrorReportHasError
        {
            get { return m_ErrorReportHasError; }
            set { m_ErrorReportHasError = value; }
        }

        /// <summary>
        /// A list of foreign shipping entries.
        /// </summary>
        public List<ForeignShippingEntry> ForeignShippingAdresses
        {
            get { return _ForeignShippingAdresses; }
            set { _ForeignShippingAdresses = value; }
        }

        /// <summary>
        /// A method to import a csv file to get additional shipping costs an others.
        /// </summary>
        /// <param name="x_Path">Path to the file</param>
        /// <param name="x_ColumnRefCode">The reference code to match the shipping</param>
        /// <param name="x_ColumnTotalCost">The cost.</param>
        public void ImportCsvFile(string x_Path, int x_ColumnRefCode, int x_ColumnTotalCost)
        {
            // save the file as temp and read only 25 entries
            string reducedCsvContent = "";
            // Only the first 25 lines are copied, and the later parse reads that copy, so an
            // import yields 25 rows at most.
            using (StreamReader sr = new StreamReader(x_Path))
            {
                for (int i = 0; i < 25 && !sr.EndOfStream; i++)
                {
                    // Each line gets Environment.NewLine appended, so the copy ends with a line
                    // break.
                    reducedCsvContent += sr.ReadLine() + Environment.NewLine;
                }
            }

            // save the content in new tmp path
            string pathToCSV = Path.GetTempFileName();
            using (StreamWriter sw = new StreamWriter(pathToCSV))
            {
                sw.Write(reducedCsvContent);
            }

            string extOrderStart;
            string extRefCode;

            // get relevant data of plausibility check
            using (StreamReader sr = new StreamReader(new FileStream(pathToCSV, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, FileOptions.DeleteOnClose)))
            {
                ExternalOrderData extDpOrder = new ExternalOrderData();
                // Only the first line drives the plausibility check; its amount is turned into
                // text for the exception messages.
                extDpOrder.ImportCsvLine(sr.ReadLine());
                extOrderStart = extDpOrder.TotalCost.ToString();
                extRefCode = extDpOrder.RefCode;
                //Feld "External_Ref_Code" nach ID zum vergleich abfragen
                #region Refcode plaus prüfung

                // Plausibilitätsprüfung Refcode und Betrag

                var db = ShopFactory.GetDataAccessAdapter();

                // Matches orders by the first row's external reference code and the status value
                // 95.
                var eBilling = new RelationPredicateBucket(ApOrdersFields.ExternalRefCode == extRefCode
                                                                & ApOrdersFields.OrdersStatus == 95);
                
                // In "single" mode a matching order must show proof of payment or mailing. Every
                // other mode rejects the file when an order with status 96 has the code. In
                // "single" mode, finding no match lets the import go on.
                switch (ConfigurationManager.CfgSettingOrderBonExportMode)
                {
                    case "single":
                        var queryParameters = new QueryParameters()
                        {
                            CollectionToFill = new ApOrdersCollection(),
                            RelationPredicateBucket = eBilling
                        };
                        db.FetchEntityCollection(queryParameters);

                        var orderquery = (ApOrdersCollection)queryParameters.CollectionToFill;

                        if (orderquery.Count > 0)
                        {
                            // The shipping setting decides which proof counts: in auctions mode
                            // the PayClicked flag of the first order, otherwise its email-sent
                            // date.
                            if (ConfigurationManager.CfgShopDetailsShippingExpertEnabled == ShippingExpertEnabledType.auctions)
                            {
                                if (!Convert.ToBoolean(orderquery[0].PayClicked))
                                    throw new Exception(extOrderStart.ToString() + "\n" + extDpOrder.RefCode.ToString());
                            }
                            else
                            {
                                if (orderquery[0].OrdersDateEmailpaypalsent == null)
                                    throw new Exception(extOrderStart.ToString() + "\n" + extDpOrder.RefCode.ToString());
                            }
                        }
                        break;
                    default:

                        var eBillingDetail = new RelationPredicateBucket(ApOrdersFields.ExternalRefCode == extRefCode
                                                                & ApOrdersFields.OrdersStatus == 96);

                        var queryParametersDetail = new QueryParameters()
                        {
                            CollectionToFill = new ApOrdersCollection(),
                            RelationPredicateBucket = eBillingDetail
                        };
                        db.FetchEntityCollection(queryParametersDetail);
                        var orderqueryDetail = (ApOrdersCollection)queryParametersDetail.CollectionToFill;
                        if(orderqueryDetail.Count > 0)
                        {
                            // Each exception message is the amount and the reference code,
                            // separated by a line break.
                            throw new Exception(extOrderStart.ToString() + "\n" + extDpOrder.RefCode.ToString());

                        }
                        break;
                }


                #endregion
                // Only the print list is reset; rows from an earlier import stay in
                // m_ExternalOrderData.
                m_OrderDBIDsToPrint.Clear();
                // Rewinds the stream. DiscardBufferedData is needed because the reader has already
                // buffered past the first line; without it, reading would continue from the old
                // buffer.
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                sr.DiscardBufferedData();
                // The first line, already checked above, is parsed again here, so it becomes a row
                // as well.
                while (!sr.EndOfStream)
                {
                    ExternalOrderData extDpOrderb = new ExternalOrderData();
                    extDpOrderb.ImportCsvLine(sr.ReadLine());

                    m_ExternalOrderData.Add(extDpOrderb);
                }
            }
        }

        /// <summary>
        /// Follows the same flow as ImportCsvFile with stricter checks. It counts the lines of the
        /// whole file, validates the first row's fields, and in "single" mode rejects a reference
        /// code that has no matching order.
        /// </summary>
        public void ImportCsvFileAsync(string x_Path, int x_ColumnRefCode, int x_ColumnTotalCost)
        {
            // save the file as temp and read only 25 entries
            string reducedCsvContent = "";
            using (StreamReader sr = new StreamReader(x_Path))
            {
                for (int i = 0; i < 25 && !sr.EndOfStream; i++)
                {
                    reducedCsvContent += sr.ReadLine() + Environment.NewLine;
                }
            }

            // save the content in new tmp path
            string pathToCSV = Path.GetTempFileName();
            using (StreamWriter sw = new StreamWriter(pathToCSV))
            {
                sw.Write(reducedCsvContent);
            }

            string extOrderStart;
            string extRefCode;
            int totalentries = 0;
            // Every line of the original file is parsed only to count the lines; the parsed
            // objects are discarded.
            using (StreamReader sst = new StreamReader(x_Path))
            {
                while (!sst.EndOfStream)
                {
                    ExternalOrderData extDpOrder = new ExternalOrderData();
                    extDpOrder.ImportCsvLine(sst.ReadLine());

                    totalentries++;
                }
            }
            // get relevant data of plausibility check
            using (StreamReader sr = new StreamReader(new FileStream(pathToCSV, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, FileOptions.DeleteOnClose)))
            {
                ExternalOrderData extDpOrder = new ExternalOrderData();
                extDpOrder.ImportCsvLine(sr.ReadLine());
                extOrderStart = extDpOrder.TotalCost.ToString();
                extRefCode = extDpOrder.RefCode;
                                
                #region refcode_check
                
                decimal dummy;
                // A one-line file, an empty amount text or an empty RefCode stops the import. The
                // message marks ExternalRefCode, RefCode and the amount each as OK or FEHLT!.
                if (totalentries == 1 || String.IsNullOrEmpty(extOrderStart) || String.IsNullOrEmpty(extDpOrder.RefCode))
                {
                    throw new Exception(String.Format("Die Auftragsnummer, Betrag oder die Rechnungs-Nummer fehlt. Auftragsnummer: {0}, Rechnungs-Nummer: {1}, Betrag: {2}",
                        !String.IsNullOrEmpty(extDpOrder.ExternalRefCode) ? "OK" : "FEHLT!",
                        !String.IsNullOrEmpty(extDpOrder.RefCode) ? "OK" : "FEHLT!",
                        !String.IsNullOrEmpty(extOrderStart) ? "OK" : "FEHLT!"));
                }
                // Because of operator precedence, the literal amount "Betrag" bypasses both the
                // decimal check and the OrderSource check. Example: "Betrag" with OrderSource 5
                // passes, "10" with OrderSource 3 passes, and "abc" with OrderSource 0 throws.
                if ((!decimal.TryParse(extOrderStart, out dummy) || extDpOrder.OrderSource != 0 && extDpOrder.OrderSource != 3) && extOrderStart != "Betrag")
                {
                    throw new Exception(String.Format("Die Auftragsnummer, Betrag, oder die Rechnungs-Nummer ist falsch oder passt nicht zum Importsystem. Auftragsnummer?: {0}, Betrag?: {1}, Rechnungs-Nummer: {2}\n{3}\nDann ist vmtl. der Auftrag verschwunden.",
                              (decimal.TryParse(extOrderStart, out dummy) || extOrderStart == "Betrag") ? "OK" : "FALSCH!",
                              (extDpOrder.OrderSource == 0 || extDpOrder.OrderSource == 3) ? "korrekt" : "FEHLT!",
                              extDpOrder.RefCode,
                              ConfigurationManager.CfgImportControllerAPIExactware));
                }
                

                //Feld "External_Ref_Code" nach ID zum Vergleich abfragen

                // Plausibilitätsprüfung Refcode und Betrag

                var db = ShopFactory.GetDataAccessAdapter();

                var eBilling = new RelationPredicateBucket(ApOrdersFields.ExternalRefCode == extRefCode
                                                            & ApOrdersFields.OrdersStatus == 95);
                
                switch (ConfigurationManager.CfgSettingOrderBonExportMode)
                {
                    case "single":
                        var queryParameters = new QueryParameters()
                        {
                            CollectionToFill = new ApOrdersCollection(),
                            RelationPredicateBucket = eBilling
                        };
                        db.FetchEntityCollection(queryParameters);

                        var orderquery = (ApOrdersCollection)queryParameters.CollectionToFill;

                        if (orderquery.Count > 0)
                        {
                            if (ConfigurationManager.CfgShopDetailsShippingExpertEnabled == ShippingExpertEnabledType.auctions)
                            {
                                if (!Convert.ToBoolean(orderquery[0].PayClicked))
                                    throw new Exception(extOrderStart.ToString() + "\n" + extDpOrder.RefCode.ToString());
                            }
                            else
                            {
                                string orderBonExportMode;

                                // The mode text is built from the webservice setting and the
                                // order's status flag, where a null flag counts as false. Only
                                // "**SEVEN" changes the check below.
                                if (ConfigurationManager.CfgUseSevenITWebservice)
                                {
                                    if(orderquery[0].SevenITstatus ?? false)
                                    {
                                        orderBonExportMode = "**SEVEN";
                                    }
                                    else
                                    {
                                        orderBonExportMode = "PDF_IW";
                                    }
                                }
                                else
                                {
                                    orderBonExportMode = "NORMAL";
                                }


                                if(orderBonExportMode == "**SEVEN")
                                {
                                    // In that mode, an order needs a bill number to pass.
                                    if (String.IsNullOrEmpty(orderquery[0].OrdersBillnumber))
                                        throw new Exception(extOrderStart.ToString() + "\n" + extDpOrder.RefCode.ToString());
                                }
                                else
                                {
                                    // Otherwise the file is rejected when neither mail date is
                                    // set, or when both are set and both lie more than three hours
                                    // back. A missing date becomes DateTime.MaxValue and so never
                                    // counts as old. Example: one date five hours ago and the
                                    // other empty passes; dates four and five hours ago throw; a
                                    // date within the last hour passes.
                                    if ((orderquery[0].OrdersDateEmailpaypalsent == null && orderquery[0].OrdersDateBillingMailSent == null)
                                        || ((orderquery[0].OrdersDateEmailpaypalsent ?? DateTime.MaxValue) < DateTime.Now.AddHours(-3) && (orderquery[0].OrdersDateBillingMailSent ?? DateTime.MaxValue) < DateTime.Now.AddHours(-3)))
                                        throw new Exception(extOrderStart.ToString() + "\n" + extDpOrder.RefCode.ToString());
                                }
                            }
                        }
                        else
                            throw new Exception(extOrderStart.ToString() + "\n" + extDpOrder.RefCode.ToString());
                        break;
                    default:

                        var eBillingDetail = new RelationPredicateBucket(ApOrdersFields.ExternalRefCode == extRefCode
                                                                & ApOrdersFields.OrdersStatus == 96);

                        var queryParametersDetail = new QueryParameters()
                        {
                            CollectionToFill = new ApOrdersCollection(),
                            RelationPredicateBucket = eBillingDetail
                        };
                        db.FetchEntityCollection(queryParametersDetail);
                        var orderqueryDetail = (ApOrdersCollection)queryParametersDetail.CollectionToFill;
                        if(orderqueryDetail.Count > 0)
                        {
                            throw new Exception(extOrderStart.ToString() + "\n" + extDpOrder.RefCode.ToString());

                        }
                        break;

                }




                #endregion
                m_OrderDBIDsToPrint.Clear();
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                sr.DiscardBufferedData();
                while (!sr.EndOfStream)
                {
                    ExternalOrderData extDpOrderb = new ExternalOrderData();
                    extDpOrderb.ImportCsvLine(sr.ReadLine());

                    m_ExternalOrderData.Add(extDpOrderb);
                }
            }
        }

        #region data retrieval

        /// <summary>
        /// Procesises  the orders we got from the external/partner program
        /// </summary>
        internal void ProcessExternalOrders()
        {
            // The order matters: duplicate detection skips rows flagged NotLocated and removes ids
            // from the print list, and both of those are set by the load step.
            this.LoadOrdersForRefCodes();
            this.FindDuplicatesAndBestMatchingOrders();
        }

        /// <summary>
        /// Loads the original order for the given refCode.
        /// </summary>
        private void LoadOrdersForRefCodes()
        {
            // Each row is passed to Shipping_Info.ProcessExternalRefCode. On success its DbId goes
            // to the print list; otherwise the row is flagged NotLocated and its code is recorded.
            foreach (ExternalOrderData entryOrg in this.m_ExternalOrderData)
            {
                // Every row gets the configured account name as BillerType before the lookup.
                entryOrg.BillerType = ConfigurationManager.CfgPayPalBusinessAccountName;

                    // PayClicked disabled like in eBilling-Modul [y/n]
                if (Shipping_Info.ProcessExternalRefCode(entryOrg.ExternalRefCode, entryOrg.RefCode, entryOrg.TotalCost, false))
                {
                    // In "all" mode the loop stops after the first located row, so later rows are
                    // neither located nor flagged. In "single" mode each located row also yields a
                    // foreign shipping entry, whose date fallback reads the id added here.
                    this.OrderDBIDsToPrint.Add(entryOrg.DbId);

                    //if not a single order import, only the first one is needed
                    if (ConfigurationManager.CfgSettingOrderBonExportMode == "all")
                        break;
                    else if (ConfigurationManager.CfgSettingOrderBonExportMode == "single")
                        this.AddForeignShippingAdressEntry(Shipping_Info.GetOrderEntity(entryOrg.DbId));
                }
                else
                {
                    entryOrg.NotLocated = true;
                    this.m_UnlocatedRefCodes.Add(entryOrg.ExternalRefCode);

                }
            }
        }

        /// <summary>
        /// Finds the duplicates and best matching orders.
        /// </summary>
        private void FindDuplicatesAndBestMatchingOrders()
        {
            // Compares each located row with every later row that has a DbId, by RefCode. Example:
            // rows 0, 2 and 3 share code R. For row 0, row 2 stores R = 3 and row 3 turns it into
            // -4; the negative value then removes the ids of rows 3 and 0 from the print list,
            // clears row 0's flag and drops R. For row 2, row 3 stores R = 4, so row 2 is marked
            // IsDuplicate and keeps its id.
            for (int x = 0; x < this.m_ExternalOrderData.Count; x++)
            {
                ExternalOrderData extOrg = this.m_ExternalOrderData[x];

                // dont check invalid / not located
                if (extOrg.NotLocated)
                    continue;

                bool isDuplicate = false;
                for (int y = x + 1; y < this.m_ExternalOrderData.Count; y++)
                {
                    ExternalOrderData extSearch = this.m_ExternalOrderData[y];

                    // A later row with DbId 0 is ignored, while the outer row is filtered only by
                    // NotLocated.
                    if (extSearch.DbId == 0)
                        continue;

                    if (extOrg.RefCode == extSearch.RefCode)
                    {
                        isDuplicate = true;

                        if (this.m_Duplicates.ContainsKey(extOrg.RefCode))
                        {
                            // A value is turned negative once, by a later row other than the one
                            // stored first; after that it stays negative for the rest of this
                            // pass.
                            if (this.m_Duplicates[extOrg.RefCode] > 0 && (this.m_Duplicates[extOrg.RefCode] != (y + 1)))
                            {
                                this.m_Duplicates[extOrg.RefCode] = -(y + 1);
                            }
                        }
                        else
                        {
                            this.m_Duplicates.Add(extOrg.RefCode, y + 1);
                        }
                    }
                    
                }

                // finally remove the real original entry and jump to next
                if (isDuplicate && this.m_Duplicates.ContainsKey(extOrg.RefCode))
                {
                    extOrg.IsDuplicate = true;
                    // if ther previqous duplicate rule is off, than remove the occurances here
                    if (this.m_Duplicates[extOrg.RefCode] < 0)
                    {
                        #region remove entry
                        // remove all referenced entries (not matching the criteria but having the same refcode, they are in the paypal-csv file to print them allways (to prevent problems when customers refuses the payment and pay a second time))
                        this.OrderDBIDsToPrint.Remove(this.m_ExternalOrderData[Math.Abs(this.m_Duplicates[extOrg.RefCode]) - 1].DbId);

                        // ArrayList.Remove drops only the first occurrence of an id.
                        extOrg.IsDuplicate = false;
                        // finaly remove the actual entry
                        this.OrderDBIDsToPrint.Remove(extOrg.DbId);
                        #endregion

                        // only remove if rule is off
                        this.m_Duplicates.Remove(extOrg.RefCode);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a entry to the ForeignShippingAdress.
        /// </summary>
        private void AddForeignShippingAdressEntry(ApOrdersEntity x_Order)
        {
            // The date falls back from the order's creation date to its order date, and then to
            // the DateCreated of the row whose DbId was added last to the print list, which is the
            // row LoadOrdersForRefCodes has just located. The debit amount and the ship country id
            // must have values, because Nullable.Value throws InvalidOperationException otherwise.
            this._ForeignShippingAdresses.Add(new ForeignShippingEntry()
            {
                // choose API date or real order create date (both should be the same)
                DateCreated = x_Order.OrdersDateCreated.HasValue ? x_Order.OrdersDateCreated.Value.ToString("dd.MM.yyyy") : x_Order.OrderDate.HasValue ? x_Order.OrderDate.Value.ToString("dd.MM.yyyy") : m_ExternalOrderData.Find(e => e.DbId.Equals(m_OrderDBIDsToPrint[m_OrderDBIDsToPrint.Count - 1])).DateCreated.ToString("dd.MM.yyyy"),

                ExternalRefCode = x_Order.ExternalRefCode,
                Name = x_Order.OrdersFirstname + " " + x_Order.OrdersLastname,
                Company = x_Order.OrdersCompany,
                TotalCost = x_Order.OrdersDebitAmount.Value,
                CountryName = Shipping_Info.GetCountryEntity(x_Order.OrdersShipCountrylistId.Value).CountryName,
            });
        }

        #endregion

        #region data export

        /// <summary>
        /// Gets the error report as CSV content.
        /// </summary>
        /// <returns></returns>
        public string GetErrorReportAsCsvContent()
        {
            // An empty import yields an empty string, without even the heading.
            if (this.m_ExternalOrderData.Count == 0)
                return "";

            StringBuilder csv = new StringBuilder();

            // A configured delimiter equal to the space placeholder switches off delimited output:
            // the header gets no delimiter array and no row lines are written.
            char columnDivider = ConfigurationManager.CfgShopImportCsvDelimiter;

            char columnDividerFake = ' ';


            csv.AppendLine("Fehlermeldung des importieren CSV-Datei Sendungserfassung");

            string notLocatedReferenceCodes = "";
            // Any unlocated code sets ErrorReportHasError, which stays set for later calls.
            // Example: codes A and B give the line "A, B".
            for (int i = 0; i < this.m_UnlocatedRefCodes.Count; i++)
            {
                string item = this.m_UnlocatedRefCodes[i];

                this.m_ErrorReportHasError = true;

                notLocatedReferenceCodes += (notLocatedReferenceCodes.Length == 0 ? "" : ", ") + item;
            }

            if (notLocatedReferenceCodes != "")
            {
                csv.AppendLine("\nNicht gefundene Referenz Codes: " + "(ganze Liste)");
                csv.AppendLine(notLocatedReferenceCodes + "\n");
            }

            if (this.m_HasInvalidFile)
            {
                csv.AppendLine("\nGeladene CSV-Datei:\nUngültig --- Bitte kontrollieren Sie die Konfiguration der Spaltenpositionen welche vom Programm zur Auswertung der CSV-Datei benötigt werdenWerden (Referenzcode/Bestellnummer, Gesamtkosten)\n");
            }
            else
            {
                if (this.ErrorReportHasError)
                {
                    string errorMessage = "\n";

                    if (this.m_HasInvalidRefCodeColumn)
                        errorMessage += "Hat keine gültige Referenzcode Spalte, ";
                    if (this.m_HasInvalidTotalCostColumn)
                        errorMessage += "Hat keine gültige Kosten Spalte";

                    // Trims the trailing ", " left when only the reference column is invalid; with
                    // both columns invalid, the text ends without a separator.
                    errorMessage = errorMessage.TrimEnd(' ', ',');

                    csv.AppendLine("\nGeladene CSV-Datei: (Nicht gefundene Referenz Codes und Nicht-Duplikat Testergebnisse umgangen)");
                    csv.AppendLine(errorMessage + "\n");

                }
                else
                {
                    csv.AppendLine(); // terminate heading
                }
            }

            // remove entries not to be printed
            while (this.m_ExternalOrderData.Contains(new ExternalOrderData() { NotLocated = true }))
                this.m_ExternalOrderData.Remove(new ExternalOrderData() { NotLocated = true });

            // The rows removed just before are those equal, by ExternalOrderData's equality, to a
            // new object with only NotLocated set. The header uses the property names of the first
            // remaining row.
            if (this.m_ExternalOrderData.Count > 0)
            {
                //Determine the properties we want to export and cache the reflection calls
                csv.AppendLine(this.m_ExternalOrderData[0].GetPropertyNamesDelimited(columnDivider != columnDividerFake ? new char[] { columnDivider } : null));
                foreach (var row in this.m_ExternalOrderData)
                {
                    // Rows are changed in place: OrderSource is set to 0 and duplicate codes get a
                    // suffix. These changes remain in ExternalOrderData after the report and are
                    // applied again on a second call.
                    row.OrderSource = 0;

                    if (row.IsDuplicate)
                    {
                        row.RefCode += " - DUPLIKAT";
                        // The suffix is cut off again to look up the original code in
                        // m_Duplicates; a negative value there adds "-OK".
                        if (this.m_Duplicates[row.RefCode.Substring(0, row.RefCode.Length - " - DUPLIKAT".Length)] < 0)
                        {
                            row.RefCode += "-OK";
                        }
                    }

                    if (columnDivider != columnDividerFake)
                        csv.AppendLine(row.GetPropertyDataAsDelimitedString(columnDivider));

                    switch (ConfigurationManager.CfgSettingOrderBonExportMode)
                    {
                        case "single":
                            // even if the file has this column <#MainImageCount> and only the main image is used,
                            // the value shall be 0, so set it
                            row.MainImageCount = 0;
                            // Adds a line made of the row's OrderSource, now 0, then a space and
                            // the placeholder space.
                            csv.AppendLine(row.OrderSource + " " + columnDividerFake);
                            break;
                        default:
                            break;
                    }
                }
            }
            return csv.ToString();
        }

        #endregion
    }
}
