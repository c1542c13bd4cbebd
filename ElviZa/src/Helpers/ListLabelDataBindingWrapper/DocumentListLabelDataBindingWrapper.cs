/*
 * Prints and mails documents of one document type, fixed at construction, through List & Label
 * with LLBLGen data providers. PrintDocument turns handling ids into print infos, points one data
 * provider at their customer ids, prints each document through a single reused ListLabel instance,
 * and logs each print as an LL_Documents row. The caller's id list comes back rewritten with the
 * log ids. GenerateEmails runs under a static lock. It sends notification mails as the options and
 * settings allow, and for invoices it renders the documents not yet mailed into temp files, then
 * stores MailsEntity rows, attachments and TpEmailEntriesPrint records. CreateInvoicePdf renders a
 * single order to PDF bytes. The template folder, the schema key and the entity factory name all
 * come from the enum member name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using Newtonsoft.Json.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using static Utils.Data;
using Utils.Sys;
using ElviZa;
using ElviZa.BLL.DB.DataViews;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;
using ElviZa.Helpers;
using ElviZa.Helpers.ListLabelDataBindingWrapper;
using ElviZa.Helpers.ListLabelDataProvider;
using ElviZa.Helpers.TemplateEngine;

namespace ElviZa.Helpers.ListLabelDataBindingWrapper {
    /// <summary>
    /// Class that derives from ListLabelDataBindingWrapperBase defining the behavior to create DataProviders (using the LLBLGen.Pro ORM framework)
    /// for the combit List & Label report API.
    /// </summary>
    public partial class DocumentListLabelDataBindingWrapper : ListLabelDataBindingWrapperBase {

        #region Vars
        /// <summary>
        /// Built on first read of LlProjectToFileExtensionMapping and cached for the lifetime of
        /// the instance.
        /// </summary>
        private Dictionary<string, combit.Reporting.LlProject> _LlProjectToFileExtensionMapping;

        /// <summary>
        /// Set once by the constructor. Its enum name selects the template folder, the schema key
        /// prefix and the entity created in CreateDataProvider, and INVOICE alone unlocks the
        /// end-customer identifier and the document mail part of GenerateEmails.
        /// </summary>
        private DocumentType _DocumentType;
        /// <summary>
        /// Static, so one lock object is shared by every instance: two GenerateEmails runs in the
        /// same process never overlap, even on different wrappers or document types.
        /// </summary>
        private static object _AutoGenerateEmailLockObject = new object();
        private static HashSet<DocumentType> _ListAutoGeneratingEmaiLDocTypes = new HashSet<DocumentType>() {
            DocumentType.INVOICE
        };

        /// <summary>
        /// Document types that can be used with this class
        /// </summary>
        public static readonly DocumentType[] SupportedDocumentTypes =
        {
            DocumentType.INVOICE,
            DocumentType.DELIVERYNOTE,
            DocumentType.PickList,
            DocumentType.Order,
            DocumentType.PackingList,
            DocumentType.WarningNotice,
            DocumentType.WarningNoticeStrict,
            DocumentType.WarningNoticeAfterInvoice,
            DocumentType.WarningNoticeStrictAfterInvoice,
            DocumentType.BillOfLading
        };
        #endregion

        #region Classcode
        /// <summary>
        /// Initializes a new instance of the DocumentListLabelDataBindingWrapper class.
        /// </summary>
        public DocumentListLabelDataBindingWrapper(DocumentType x_DocumentType) {
            // The constructor accepts any DocumentType. Later lookups use its enum name, e.g.
            // INVOICE becomes the entity factory name and the schema key prefix "INVOICE".
            this._DocumentType = x_DocumentType;
        }

        /// <summary>
        /// Gets the LlProject to file extension mapping
        /// </summary>
        public override Dictionary<string, combit.Reporting.LlProject> LlProjectToFileExtensionMapping
        {
            get
            {
                // Both the JSON and the XML export format extensions map to LlProject.List. If
                // both formats reported the same extension, Dictionary.Add would throw
                // ArgumentException on the second call.
                if (this._LlProjectToFileExtensionMapping == null) {
                    this._LlProjectToFileExtensionMapping = new Dictionary<string, combit.Reporting.LlProject>();
                    this._LlProjectToFileExtensionMapping.Add(ExportConfig.CreateOrGetLLJsonFormat()
                        .FormatFileDefaultExtension, combit.Reporting.LlProject.List
                    );
                    this._LlProjectToFileExtensionMapping.Add(ExportConfig.CreateOrGetLLXmlFormat().FormatFileDefaultExtension,
                        combit.Reporting.LlProject.List
                    );
                }
                // Every read returns the same dictionary instance, so a caller that changes it
                // also changes what later reads see.
                return this._LlProjectToFileExtensionMapping;
            }
        }

        /// <summary>
        /// Gets the base of the path to the template files folder (can contain placeholders)
        /// </summary>
        public override string TemplateFilesFolder
        {
            get
            {
                // The folder is the enum member name, e.g. DocumentType.INVOICE gives
                // "Templates\INVOICE". Renaming an enum member moves the template folder.
                return string.Format(@"Templates\{0}", this._DocumentType.ToString());
            }
        }

        /// <summary>
        /// Gets the prefix used when resolving the entity schema for this wrapper
        /// </summary>
        protected override string EntitySchemaKeyPrefix
        {
            get
            {
                // Same string as the entity factory name in CreateDataProvider, so schema lookup
                // and entity creation stay tied to one enum name.
                return this._DocumentType.ToString();
            }
        }

        /// <summary>
        /// Flaq indicating whether or not this template supports printing multiple masterTables on a page.
        /// true means it's not supported, false it is.
        /// </summary>
        public bool MultibleMasterTableItemsPerPage
        {
            get
            {
                // The getter is constant and the setter below discards its value, so the property
                // reads true after any assignment.
                return true;
            }
            set
            {
                /* NOOP */
            }
        }

        /// <summary>
        /// Creates a new DataProvider of type LLBLGenDataProvider
        /// </summary>
        /// <param name="x_DBIDs">the DBIDs to load entities for</param>
        /// <returns>the created IDataProvider</returns>
        protected override combit.Reporting.DataProviders.IDataProvider CreateDataProvider(List<int> x_DBIDs) {
            // The factory name is the enum member name. The entity is created only to inspect its
            // field definitions, not to load data.
            IEntityCore entity = (IEntityCore)EntitySchema.CreateEntityUsingFactory(this._DocumentType.ToString());
            // The first field flagged as primary key is used; the ids in x_DBIDs are matched
            // against this field alone.
            int fieldIndex = entity.Fields.FindMatch((f) => f.IsPrimaryKey).FieldIndex;
            // The range predicate below is built from an EntityField2, so other field
            // implementations end in the exception.
            if (entity.Fields[fieldIndex] is EntityField2) {
                EntityField2 field = (EntityField2)entity.Fields[fieldIndex];
                RelationPredicateBucket filter = new RelationPredicateBucket();
                // Comparing an LLBLGen field with an array builds an IN predicate, e.g. ids [5, 7]
                // give "primary key IN (5, 7)". Repeated ids in the list do not multiply rows.
                filter.PredicateExpression.Add(field == x_DBIDs.ToArray());
                return this.CreateDataProvider(filter);
            } else {
                // Reached only when the primary key field of the created entity is not an
                // EntityField2.
                throw new InvalidOperationException("The primary key field on the entity is no EntityField");
            }
        }

        /// <summary>
        /// Creates a new DataProvider of type LLBLGenDataProvider
        /// </summary>
        /// <param name="x_Filter">the filter to apply</param>
        /// <returns>the created IDataProvider</returns>
        protected override combit.Reporting.DataProviders.IDataProvider CreateDataProvider(RelationPredicateBucket x_Filter) {
            // Both CreateDataProvider overloads end here; the provider keeps the filter and
            // applies it when List & Label reads data.
            return new LLBLGenDataProvider(x_Filter);
        }

        /// <summary>
        /// Initializes the identifiers
        /// </summary>
        protected override void InitIdentifiers() {
            // These four identifiers are registered for every document type; only SendMail_EDC
            // below depends on type and settings.
            this._UsableIdentifiers.Add("SendMail_ORG");
            this._UsableIdentifiers.Add("SendMail_REP");
            this._UsableIdentifiers.Add("ShowPrintStatus");
            this._UsableIdentifiers.Add("OpenExternalPreview");

            /* Check if printing of end customer emails is allowed for this document */
            bool isDocAllowed = this._DocumentType == DocumentType.INVOICE;
            // SendMail_EDC is added only for INVOICE and only when the application setting
            // GENERATE_MAIL_FOR_END_CUSTOMER reads true; false is passed as the last argument of
            // the lookup.
            if(isDocAllowed && DbUtils.GetApplicationSettingValue<bool>(Session.Instance.ConnectionInfo, "GENERATE_MAIL_FOR_END_CUSTOMER",SessionState.None, false) == true){
                this._UsableIdentifiers.Add("SendMail_EDC");
            }
        }

        /// <summary>
        /// Called when a variable has been defined
        /// </summary>
        /// <param name="x_Variable"></param>
        protected override void OnVariableDefined(combit.Reporting.AutoDefineElementEventArgs x_Variable) {

            // Only expression definitions are handled; other AutoDefineElementEventArgs pass
            // through with no change.
            if(x_Variable is combit.Reporting.AutoDefineExpressionEventArgs) {
                combit.Reporting.AutoDefineExpressionEventArgs expressionArgs = x_Variable as combit.Reporting.AutoDefineExpressionEventArgs;

                // Expression names are matched with case-sensitive Equals. Any other expression
                // keeps the callback it already had.
                if(expressionArgs.Expression.Equals("EXPRESSION_FIELD_LOGO_MAIN")) {
                    expressionArgs.EvaluationCallback = this.ExpressionFieldCompanyInfoLogo;
                }
                else if(expressionArgs.Expression.Equals("EXPRESSION_CurrencySymbolCallback")) {
                    expressionArgs.EvaluationCallback = this.ExpressionFieldCurrencySymbolCallback;
                }
            }
        }

        /// <summary>
        /// Gets the expression to use for the <b>EXPRESSION_FIELD_LOGO_MAIN</b> identifier
        /// </summary>
        private object ExpressionFieldCompanyInfoLogo(List<combit.Reporting.DataProviders.ITableColumn> x_DbColumns) {
            // The columns are ignored, so every record shows the same logo path.
            return LabelHelper.BaseLogoSavePath;
        }

        /// <summary>
        /// Finds the currency of a record: first from a fld_CurrencyCode column, otherwise by a
        /// database lookup through fld_CurrencyID. It returns "€", "$" or "£" for EUR, USD and GBP,
        /// the raw code for any other currency, and "" when nothing is found.
        /// </summary>
        private object ExpressionFieldCurrencySymbolCallback(List<combit.Reporting.DataProviders.ITableColumn> x_DbColumns)
        {
            string currencySymbol = "";
            string currencyCode = "";

            /*
             * Try to find currency_code
             */
            if (x_DbColumns.Exists((c) => { return ListLabelUtils.CompareIdentifiers(c.ColumnName, "fld_CurrencyCode"); }))
            {
                // Column names are compared through ListLabelUtils.CompareIdentifiers, not plain
                // equality. Column content that is not a string makes this cast throw
                // InvalidCastException.
                currencyCode = (string)x_DbColumns.Find((c) => { return ListLabelUtils.CompareIdentifiers(c.ColumnName, "fld_CurrencyCode"); }).Content;
                // The symbol keeps the code as read, before trimming, so a code of " chf" is
                // returned as " chf".
                currencySymbol = currencyCode;
            }
            /*
             * If no currency_code => search currency_id works also if the currency_id is nullable
             */
            else if (x_DbColumns.Exists((c) => { return ListLabelUtils.CompareIdentifiers(c.ColumnName, "fld_CurrencyID"); }))
            {
                // Consulted only when no code column exists at all; a code column whose content is
                // null does not fall back to the ID.
                object currencyIdContent = x_DbColumns.Find((c) => { return ListLabelUtils.CompareIdentifiers(c.ColumnName, "fld_CurrencyID"); }).Content;
                if (currencyIdContent != null)
                {
                    // Convert.ToUInt16 throws OverflowException for IDs outside 0 to 65535.
                    ushort x_CurrencyID = Convert.ToUInt16(currencyIdContent);
                    string query = "SELECT CurrencyCode FROM KS_Currencies WHERE ObjectID = " + x_CurrencyID;
                    // The code is read from KS_Currencies by ObjectID, on the first available
                    // working database.
                    currencyCode = (string)WorkingDB.GetFirstAvailableDB().CreateQuery().Select(query).ExecuteScalar();
                    currencySymbol = currencyCode;
                }
            }

            // Only the comparison uses the trimmed, upper-cased code. For example "eur " becomes
            // "EUR" and yields "€", while "chf" matches nothing and the symbol stays "chf".
            if(!string.IsNullOrEmpty(currencyCode)){
                currencyCode = currencyCode.Trim().ToUpper();
                if(currencyCode.Equals("EUR")){
                    currencySymbol ="€";
                }
                else if(currencyCode.Equals( "USD")){
                    currencySymbol ="$";
                }
                else if(currencyCode.Equals( "GBP")){
                    currencySymbol ="£";
                }
            }


            // Returns "" when neither column exists or the ID column is null.
            return currencySymbol;
        }

        /// <summary>
        /// Prints one or more documents
        /// </summary>
        /// <param name="x_TemplateType">the template type of the documents to print</param>
        /// <param name="x_TemplateOutput">the template output of the documents to print</param>
        /// <param name="x_ApOrderIds">ID's (ap_auctionid) of the documents to print</param>
        /// <param name="x_ShowPrintDialog">Flag indicating whether or not to show the print dialog</param>
        /// <param name="x_OutputFolder">Outputfolder</param>
        /// <param name="x_Copies">The number of Copies to print</param>
        /// <param name="x_MergePDFs">Flag indicating weather or not to merge the documents into one</param>
        /// <param name="x_LogID">The print log id</param>
        public ArrayList PrintDocumentAsync(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, ArrayList x_ApOrderIds, bool x_ShowPrintDialog = false, string x_OutputFolder = null, int x_Copies = 1, bool x_MergePDFs = false, int x_LogID = 0) {
            // Calls PrintDocument directly on the calling thread with the same arguments and
            // returns its result.
            return this.PrintDocument(x_TemplateType, x_TemplateOutput, x_ApOrderIds, x_ShowPrintDialog, x_OutputFolder, x_Copies, x_MergePDFs, x_LogID);
        }

        /// <summary>
        /// Prints one or more documents
        /// </summary>
        /// <param name="x_TemplateType">the template type of the documents to print</param>
        /// <param name="x_TemplateOutput">the template output of the documents to print</param>
        /// <param name="x_ApOrderIds">ID's (ap_auctionid) of the documents to print</param>
        /// <param name="x_ShowPrintDialog">Flag indicating whether or not to show the print dialog</param>
        /// <param name="x_OutputFolder">the outputfolder</param>
        /// <param name="x_Copies">The number of Copies to print</param>
        /// <param name="x_MergePDFs">Flag indicating weather or not to merge the documents into one</param>
        /// <param name="x_LogID">The print log id</param>
        public ArrayList PrintDocument(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, ArrayList x_ApOrderIds, bool x_ShowPrintDialog = false, string x_OutputFolder = null, int x_Copies = 1, bool x_MergePDFs = false, int x_LogID = 0) {
            /* Load TemplateRecord */
            TemplateInfoEntry templateRecord = TemplateEngine.InstallInfo.Instance.GetTemplate(x_TemplateType, x_TemplateOutput);

            /* Load list of PrintInfos */
            List<DocumentPrintInfo> documentPrintInfos = this.LoadDocumentPrintInfos(x_ApOrderIds, x_TemplateOutput);

            /* Create data provider */
            List<int> dbids = new List<int>();
            // Customer ids, not handling ids, key the data provider; each print info adds its
            // DbUserID, so repeated customers appear more than once in the list.
            foreach (DocumentPrintInfo info in documentPrintInfos){
                dbids.Add(info.DbUserID);
            }
            // The provider has to be set before the PrintDocuments calls in the loop, which read
            // their data from it.
            combit.Reporting.DataProviders.IDataProvider provider = this.CreateDataProvider(dbids);
            this.SetDataProvider(provider);

            /* Process and print the documents */
            combit.Reporting.ListLabel printProcessor = null;
            // Alias of the same list; the loop runs over the loaded print infos, so ids that
            // LoadDocumentPrintInfos filtered out stay untouched in the returned list.
            List<DocumentPrintInfo> ll_DocumentInfos = documentPrintInfos;

            /*Add to Printlog in case OrderID has been printed in the past, else create release comment */
            try {
            for (int i = 0; i < ll_DocumentInfos.Count; i++)
            {
                // Without merging, each document is checked against the print log, printed and
                // logged. With merging, the document is only printed, with no log row and no
                // rewrite of the caller's list.
                if (!x_MergePDFs){
                    // HandlingID came from the ids in this list, so IndexOf finds the first entry
                    // holding it. That entry is later replaced by a string.
                    int idx = x_ApOrderIds.IndexOf(ll_DocumentInfos[i].HandlingID);
                    // The log row is filled in now but written only after a print actually
                    // happens; when the user declines a reprint it is discarded.
                    IEntity logEntity = (IEntity)EntitySchema.CreateEntityUsingFactory("LL_Documents");
                    // DocumentNr comes from the order number; the lookup at 408 uses the same
                    // derivation, so the two must stay in step for already-printed detection to
                    // work.
                    logEntity.Fields["DocumentNr"].CurrentValue = Data.GetPrintDocumentID(ll_DocumentInfos[i].OrderNr);
                    // PrintTime and PrintDate both take the local DateTime.Now.
                    logEntity.Fields["PrintTime"].CurrentValue = DateTime.Now;
                    logEntity.Fields["PrintUser"].CurrentValue = Session.Instance.Login.UserID;
                    logEntity.Fields["PrintDate"].CurrentValue = DateTime.Now;
                    logEntity.Fields["FirstTransactionId"].CurrentValue = ll_DocumentInfos[i].FirstTransactionID;
                    logEntity.Fields["FirstTransactionTitle"].CurrentValue = ll_DocumentInfos[i].FirstTransactionTitle;
                    logEntity.Fields["InvoiceNr"].CurrentValue = ll_DocumentInfos[i].InvoiceNr;
                    logEntity.Fields["OrderDate"].CurrentValue = ll_DocumentInfos[i].OrderTime;
                    logEntity.Fields["StockItemTitle"].CurrentValue = ll_DocumentInfos[i].StockItemTitle;
                    // LogCounter holds the caller's x_LogID, 0 by default.
                    logEntity.Fields["LogCounter"].CurrentValue = x_LogID;
                    logEntity.Fields["ShippingAddressCountry"].CurrentValue = ll_DocumentInfos[i].ShippingAddressCountry;
                    logEntity.Fields["BillingAddressCountry"].CurrentValue = ll_DocumentInfos[i].BillingAddressCountry;

                    // PrintType is written only for runs without the print dialog; dialog prints
                    // leave the field unset.
                    if (!x_ShowPrintDialog){
                       logEntity.Fields["PrintType"].CurrentValue = "bulk";
                    }

                    LLDocumentsCollection countPrintedDocument = new LLDocumentsCollection();
                    // Loads every earlier log row with this DocumentNr; an empty result means the
                    // document was never printed.
                    countPrintedDocument.GetMulti(new PredicateExpression(LLDocumentsFields.DocumentNr == Data.GetPrintDocumentID(ll_DocumentInfos[i].OrderNr)));
                    
                    // First print: print, save the log row and record its id in the caller's list,
                    // with no question asked.
                    if (countPrintedDocument.Count == 0)
                    {
                        // The previous ListLabel instance is handed in for reuse, and the returned
                        // one replaces it. No per-document filter is passed, so the call works on
                        // the data provider set above.
                        printProcessor = this.PrintDocuments(templateRecord, x_ShowPrintDialog, x_OutputFolder, castToPrinterSettings: templateRecord.PrintSettings, filter: null, reuseListLabel: printProcessor, printCopies: x_Copies, mergePDFs: x_MergePDFs);
                        ReturnValue saveResult = new ReturnValue();

                        // Save returns a bool. On success the new row's first primary key field
                        // supplies the log id written into the caller's list.
                        if (logEntity.Save()){
                            // x_ApOrderIds is rewritten in place at the entry's position, as "{ids|logId}"
                            // on success or "{ids}" on failure. The method returns the same list.
                            x_ApOrderIds[idx] = "{" + this.FormatIDsToPrint(x_ApOrderIds[idx]) + "|" + logEntity.PrimaryKeyFields[0].CurrentValue + "}";
                        }
                        else{
                            x_ApOrderIds[idx] = "{" + this.FormatIDsToPrint(x_ApOrderIds[idx]) + "}";
                            // The error report is shown against the window found for this type's
                            // name, with a fixed German caption.
                            ErrorReport.ReportError(saveResult.Description, WF.GetWinForm(null, this.GetType().Name), "Speichern des Protokolls");
                        }
                    }
                    else{
                        // A modal Yes/No box appears for each document that was already printed,
                        // so a bulk run with repeated documents stops once per repeat.
                        if (AppUtils.ShowMessageBox("Bereit Druck verarbeitet. Erneut Drucken?",
                            "Beleg wurde bereits Gedruckt",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question
                            ) == DialogResult.Yes)
                        {
                            // A confirmed reprint writes a further LL_Documents row, so one
                            // DocumentNr can collect several log rows over time.
                            printProcessor = this.PrintDocuments(templateRecord, x_ShowPrintDialog, x_OutputFolder, castToPrinterSettings: templateRecord.PrintSettings, filter: null, reuseListLabel: printProcessor, printCopies: x_Copies, mergePDFs: x_MergePDFs);
                           
                            ReturnValue saveResult = new ReturnValue();

                            if (logEntity.Save())
                                x_ApOrderIds[idx] = "{" + this.FormatIDsToPrint(x_ApOrderIds[idx]) + "|" + logEntity.PrimaryKeyFields[0].CurrentValue + "}";
                            else
                            {
                                x_ApOrderIds[idx] = "{" + this.FormatIDsToPrint(x_ApOrderIds[idx]) + "}";
                                ErrorReport.ReportError(saveResult.Description, WF.GetWinForm(null, this.GetType().Name), "Speichern des Protokolls");
                            }
                        }
                        else{
                            // Declined reprint: nothing is printed and the entry gets the first
                            // existing log row's DBID, e.g. "{...|987}" when the earlier row has
                            // DBID 987.
                            x_ApOrderIds[idx] = "{" + this.FormatIDsToPrint(x_ApOrderIds[idx]) + "|" + countPrintedDocument[0].DBID + "}" ;
                        }
                    }
                }
                else{ 
                    // Merge mode prints with the same reused ListLabel instance and writes no log.
                    printProcessor = this.PrintDocuments(templateRecord, x_ShowPrintDialog, x_OutputFolder, castToPrinterSettings: templateRecord.PrintSettings, filter: null, reuseListLabel: printProcessor, printCopies: x_Copies, mergePDFs: x_MergePDFs);
                }
            }

            } finally {
            // The finally block disposes the single reused ListLabel even when the loop throws; it
            // is null when nothing was printed.
            if (printProcessor != null)
                printProcessor.Dispose();
            }

            // The same ArrayList the caller passed in, rewritten in place; entries of documents
            // not handled in the loop keep their original ids.
            return x_ApOrderIds;
        }

        /// <summary>
        /// Generates emails for the specified documents 
        /// </summary>
        /// <param name="x_Options">the options to use</param>
        /// <param name="x_Sph">for reporting progress</param>
        public void GenerateEmails(DocumentGenerateEmailOptions x_Options, StatusPublisherHelper x_Sph) {
            // The lock is held for the whole run, including database writes and any warning box
            // raised in CreateAndSaveEmail, so other callers wait until it finishes.
            lock (DocumentListLabelDataBindingWrapper._AutoGenerateEmailLockObject) {
                // Progress goes out as a percent value with a JSON string describing the current
                // stage.
                StatusPublisherHelper.ReportProgress(x_Sph, 0, "{\"process\": \"EmailGeneration\"}");

                /* Notifications */

                if (x_Options.EndOfAuction == true && DbUtils.GetApplicationSettingValue<bool>(Session.Instance.ConnectionInfo, "GENERATE_MAIL_END_OF_AUCTION", SessionState.AuctionstudioWeb, false) == true) {
                    // The end-of-auction notification needs both the option and the
                    // GENERATE_MAIL_END_OF_AUCTION setting.
                    MarketPlacePaymentProvider.SendNotificationEmails(NotificationType.DirectCheckoutFinished, Session.Instance.UserLoginID);
                }

                if (x_Options.Reminder == true && DbUtils.GetApplicationSettingValue<bool>(Session.Instance.ConnectionInfo, "GENERATE_MAIL_FOR_REMINDER", SessionState.AuctionstudioWeb, false) == true) {
                    // Reminders also need the GENERATE_MAIL_FOR_REMINDER setting; one reminder is
                    // sent for each unpaid auction returned.
                    ApAuctionsCollection unpaidAuctions = MarketPlacePaymentProvider.GetUnpaidAuctions(true);
                    int rmCnt = 0;
                    foreach (ApAuctionsEntity unpaidAuction in unpaidAuctions) {
                        // The sender receives the running index and the total alongside the
                        // auction.
                        MarketPlacePaymentProvider.SendNotificationEmails(NotificationType.EBayPaymentReminder, rmCnt, unpaidAuctions.Count, unpaidAuction);
                        rmCnt++;
                        // Integer percent from 0 to 50: with 3 unpaid auctions the steps are 16,
                        // 33 and 50. An empty collection skips the loop, so no division by zero
                        // can occur.
                        StatusPublisherHelper.ReportProgress(x_Sph, 50 * rmCnt / unpaidAuctions.Count, "{\"process\":\"Reminder\",\"cnt\":" + rmCnt + ",\"count\":" + unpaidAuctions.Count + ",\"asid\":" + unpaidAuction.AsID + "}");
                    }
                }


                /* Documents */

                /* Go through all printed documents */
                if (this._DocumentType == DocumentType.INVOICE) {
                    // The document part runs only for INVOICE and always uses the invoice template
                    // with PrintDocument output.
                    TemplateInfoEntry docTemplateInfo = TemplateEngine.InstallInfo.Instance.GetTemplate(TemplateType.Invoice, TemplateOutput.PrintDocument);
                    StatusPublisherHelper.ReportProgress(x_Sph, 10, "{\"process\": \"Documents\"}");
                    /* Load print infos */
                    List<DocumentPrintInfo> printInfos = this.LoadDocumentPrintInfos(new ArrayList((from p in LLDocumentsHelper.GetGeneratedDocuments(this._DocumentType, true) select p.DocumentNr).ToList<string>()), docTemplateInfo.Key.TemplateOutput);
                    // SiteId is 0 when LoadDocumentPrintInfos found no site country; such orders
                    // are never mailed.
                    printInfos.RemoveAll((item) => item.SiteId == 0);
                    StatusPublisherHelper.ReportProgress(x_Sph, 20, "{\"process\": \"Documents\", \"info_count\":" + printInfos.Count + "}");

                    this.MultibleMasterTableItemsPerPage = false;

                    /* Filter masterTables we already printed by checking the table 'TP_EmailEntriesPrint' */
                    List<DocumentPrintInfo> infosToMail = (from info in printInfos where DbUtils.GetEntityByUniqueConstraint<TpEmailEntriesPrintEntity>(Session.Instance.ConnectionInfo, TpEmailEntriesPrintFields.OrderId == info.OrderDBID & TpEmailEntriesPrintFields.EmailTypeId == x_Options.GetEntityEmailType(docTemplateInfo)) == null && info.MailToEmail != null && info.DbUserID > 0 select info).ToList();
                    // Customer ids of the selected infos; they key the data provider just as in
                    // PrintDocument.
                    List<int> dbIDs = infosToMail.Select((item) => item.DbUserID).ToList();
                    StatusPublisherHelper.ReportProgress(x_Sph, 30, "{\"process\": \"Documents\", \"debug\":[" + string.Join(",", dbIDs) + "]}");
                    // dbIDs decides whether anything is rendered. The loop below runs over
                    // the selected entries only.
                    if (dbIDs.Count > 0) {
                        // The provider covers only the customers still to be mailed, so only their
                        // documents are rendered.
                        combit.Reporting.DataProviders.IDataProvider dataProvider = this.CreateDataProvider(dbIDs);
                        if (dataProvider != null) {
                            this.SetDataProvider(dataProvider);
                            // Renders the selected documents to files. The returned processing
                            // info supplies the mail texts and label data used by
                            // CreateAndSaveEmail.
                            TemplateProcessingInfo ll = this.PrintDocuments(docTemplateInfo, false, affchmePdfOut: "saveFile");
                            ll.DataOnly = true;


                            /* Key: file path to the attachment, Value: attachment */
                            Dictionary<string, MailAttachmentsEntity> attachmentFilePathMap = new Dictionary<string, MailAttachmentsEntity>();
                            /* Key: invoiceEntriId, Value: TpEmailEntriesPrintEntity */
                            Dictionary<int, TpEmailEntriesPrintEntity> emailEntriesMap = new Dictionary<int, TpEmailEntriesPrintEntity>();

                            // Counts processed entries and is raised in finally, so entries that
                            // fail still advance the progress count.
                            int cnt = 0;
                            /* Create email for each print info */
                            foreach (DocumentPrintInfo info in infosToMail) {

                                // Each entry has its own try block: an exception is logged with
                                // the order id and the loop goes on, keeping whatever earlier
                                // entries put into both maps.
                                try {
                                    /* Create attachment for the email */
                                    string tmpFilePath = this.ResolveAttachmentArchivPath(info, docTemplateInfo);
                                    // The archive path is resolved from placeholders, then joined
                                    // to the template's temporary folder, where the rendered files
                                    // are written.
                                    tmpFilePath = Path.Combine(docTemplateInfo.TemporaryFolderPath, tmpFilePath);

                                    // The rendered file may carry more characters after the
                                    // computed name, e.g. "...\Inv_123" matching
                                    // "...\Inv_123.pdf". The first file that matches through
                                    // IsLike wins; Directory.GetFiles does not guarantee order.
                                    // With no match the computed path stays, and
                                    // CreateAndSaveEmail returns false when that file does not
                                    // exist.
                                    if (Directory.Exists(docTemplateInfo.TemporaryFolderPath)) {
                                        foreach (string f in Directory.GetFiles(docTemplateInfo.TemporaryFolderPath)) {
                                            if (f != null && f.IsLike(tmpFilePath + @"*") == true) {
                                                tmpFilePath = f;
                                                break;
                                            }
                                        }
                                    }

                                    // Invoice attachment rows are kept only when the
                                    // GENERATE_MAIL_FOR_FVT_INVOICE setting is on.
                                    if (DbUtils.GetApplicationSettingValue<bool>(Session.Instance.ConnectionInfo, "GENERATE_MAIL_FOR_FVT_INVOICE", SessionState.AuctionstudioWeb, false) == true) {
                                        /* Check if invoice attachment already exists */
                                        MailAttachmentsCollection atts = DbUtils.GetEntityCollection<MailAttachmentsCollection>(Session.Instance.ConnectionInfo, MailAttachmentsFields.DocumentDBID == info.OrderDBID & MailAttachmentsFields.DocumentType == docTemplateInfo.DocumentType);
                                        MailAttachmentsEntity att;
                                        // An attachment already stored for this order and document
                                        // type is reused; otherwise one is built from the file,
                                        // which throws if the file is missing and lands in the
                                        // per-entry catch.
                                        if (atts.Count < 1) {
                                            /* Create mail attachment (referencing pdf template) */
                                            att = this.CreateAttachmentFromTemplate(tmpFilePath, Path.GetFileName(tmpFilePath), info.OrderDBID);
                                        }
                                        else {
                                            att = atts[0];
                                        }
                                        // VgmxtrderItemId carries the order id. The save loop
                                        // below uses it to find this order's email record in
                                        // emailEntriesMap.
                                        att.VgmxtrderItemId = info.OrderDBID;
                                        // Keyed by file path, so two entries resolving to the same
                                        // file keep only the last attachment.
                                        attachmentFilePathMap[tmpFilePath] = att;
                                    }

                                    /* Create email */
                                    if (this.CreateAndSaveEmail(tmpFilePath, info, ll, docTemplateInfo) == true) {
                                        /* Store email print info */
                                        TpEmailEntriesPrintEntity e = (TpEmailEntriesPrintEntity)Session.Instance.ProductEdition.EntityFactory.CreateEntity(TpEmailEntriesPrintEntity.Ce.EntityName);
                                        // The same email type value as in the filter that selected
                                        // infosToMail, so a saved record stops this order from
                                        // being mailed again for this type.
                                        e.EmailTypeId = x_Options.GetEntityEmailType(docTemplateInfo);
                                        e.Email = info.MailToEmail.StripInvalidUTF8Chars();
                                        string tmp = info.MailToEmail.Replace("}", "_");
                                        // "}" becomes "_", then text longer than 200 characters is
                                        // cut to 199: 250 characters give 199, while exactly 200
                                        // stay 200.
                                        e.SessionId = tmp.Substring(0, tmp.Length > 200 ? 199 : tmp.Length);
                                        e.OrderId = info.OrderDBID;
                                        e.UserId = info.BuyerDBID;
                                        e.DocumentFileName = Path.GetFileName(tmpFilePath).StripInvalidUTF8Chars();
                                        tmp = info.StockItemTitle.Replace("}", "_");
                                        e.StockItemTitle = tmp.Substring(0, tmp.Length > 200 ? 199 : tmp.Length);
                                        e.InvoiceNr = info.InvoiceNr;
                                        e.OrderTime = info.OrderTime;
                                        e.FirstTransactionId = info.FirstTransactionID;
                                        tmp = info.FirstTransactionTitle.Replace("}", "_");
                                        e.FirstTransactionTitle = tmp.Substring(0, tmp.Length > 200 ? 199 : tmp.Length);
                                        e.CreateDateTime = DateTime.Now;
                                        e.ShippingAddressCountry = info.ShippingAddressCountry.ToUnprefixedString();
                                        e.BillingAddressCountry = info.BillingAddressCountry.ToUnprefixedString();
                                        // Keyed by order id, so a later entry for the same order
                                        // replaces the earlier record.
                                        emailEntriesMap[info.OrderDBID] = e;
                                    }

                                    // cnt is read before its increment, so the first entry reports
                                    // 20. The divisor is every loaded info, not just those mailed:
                                    // 10 loaded with 4 mailed give 20, 28, 36 and 44.
                                    StatusPublisherHelper.ReportProgress(x_Sph, 20 + 80 * cnt / printInfos.Count, "{\"process\":\"Documents\",\"info_cnt\":" + (cnt + 1) + ",\"info_count\":" + printInfos.Count + "}");
                                }
                                catch (Exception ex) {
                                    Log.Error(ex, "DocumentListLabelDataBindingWrapper.GenerateEmails.SendMailPrint - OrderId: " + info.OrderDBID, "");
                                }
                                finally {
                                    cnt++;
                                }
                            }

                            /* Save all created attachments */
                            foreach (KeyValuePair<string, MailAttachmentsEntity> kvp in attachmentFilePathMap) {
                                // The file checks only refresh names and data; the save below runs
                                // for every entry in the map.
                                if (File.Exists(kvp.Key) == true) {
                                    // Filename is rewritten only when it already holds a value.
                                    if (kvp.Value.Filename != null) {
                                        kvp.Value.Filename = Path.GetFileName(kvp.Key).StripInvalidUTF8Chars();
                                    }
                                    // New attachments read their bytes and size from disk now;
                                    // existing rows only take the current file name.
                                    if (kvp.Value.IsNew == true) {
                                        kvp.Value.Filedata = File.ReadAllBytes(kvp.Key);
                                        kvp.Value.Filesize = (int)new FileInfo(kvp.Key).Length;
                                    }
                                    else {
                                        kvp.Value.Filename = Path.GetFileName(kvp.Key);
                                    }
                                }

                                // After a successful save the attachment id AID is linked to the
                                // email record of the same order through VgmxtrderItemId.
                                ReturnValue result = DbUtils.SaveEntity(Session.Instance.ConnectionInfo, kvp.Value);
                                if (result.Success == true) {
                                    if (emailEntriesMap.ContainsKey(kvp.Value.VgmxtrderItemId) == true) {
                                        emailEntriesMap[kvp.Value.VgmxtrderItemId].MailAttachmentsId = kvp.Value.AID;
                                    }
                                }
                            }

                            /* Save all created email print infos infos */
                            foreach (KeyValuePair<int, TpEmailEntriesPrintEntity> kvp in emailEntriesMap) {
                                // Email records are saved after the attachments, so each carries
                                // the MailAttachmentsId set above.
                                ReturnValue result = DbUtils.SaveEntity(Session.Instance.ConnectionInfo, kvp.Value);
                                // The print log rows are found by the print document id derived
                                // from the invoice number.
                                LLDocumentsCollection es = DbUtils.GetEntityCollection<LLDocumentsCollection>(Session.Instance.ConnectionInfo, LLDocumentsFields.DocumentNr == Data.GetPrintDocumentID(kvp.Value.InvoiceNr));
                                foreach (LLDocumentsEntity e in es) {
                                    // EmailSent follows the EndOfAuction option. Only rows where
                                    // it is true are saved; a false value is set in memory and
                                    // never stored.
                                    e.EmailSent = x_Options.EndOfAuction;
                                    if(e.EmailSent == true){
                                        e.EmailSentTime = DateTime.Now;
                                        e.EmailSentUser = Session.Instance.UserLoginID;
                                        DbUtils.SaveEntity(Session.Instance.ConnectionInfo, e);
                                    }
                                    
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the invoice PDF of an order as for a mail attachment: the invoice template printed with the order into
        /// a file of its temporary folder, the PDF exported from it
        /// </summary>
        /// <param name="x_OrderDBID">the DBID of the order</param>
        /// <returns>the bytes of the PDF (its files deleted), null without an invoice template</returns>
        public byte[] CreateInvoicePdf(int x_OrderDBID) {
            // Without an installed invoice template there is nothing to render, and null is
            // returned.
            TemplateInfoEntry docTemplateInfo = TemplateEngine.InstallInfo.Instance.GetTemplate(TemplateType.Invoice, TemplateOutput.PrintDocument);
            if (docTemplateInfo == null)
                return null;
            // A fresh name for each call, e.g. order 55 gives "Invoice_55_" followed by 32 hex
            // digits, so parallel calls do not share a file.
            string tmpFilePath = Path.Combine(docTemplateInfo.TemporaryFolderPath, "Invoice_" + x_OrderDBID + "_" + Guid.NewGuid().ToString("N"));
            // The provider selects the order through ApOrdersFields.ApAppId and prints to a file
            // at the temp path. PrepareListLabelForPrint must run before Print, which uses the
            // prepared ListLabel.
            this.PrepareListLabelForPrint(this.CreateDataProvider(new RelationPredicateBucket(ApOrdersFields.ApAppId == x_OrderDBID)), docTemplateInfo.PrintTemplate, TemplateOutput.File, tmpFilePath, 0);
            this.ListLabel.Print();

            /* Export PDF */
            string exportOutPath = this.ExportPdf(tmpFilePath);
            // The PDF is read fully into memory before both files are deleted. If the read throws,
            // the deletes are skipped and both files remain.
            byte[] pdf = File.ReadAllBytes(exportOutPath);
            File.Delete(exportOutPath);
            File.Delete(tmpFilePath);
            return pdf;
        }

        /// <summary>
        /// Creates email for the specified document, saves it and creates ans saves the attachment
        /// </summary>
        /// <param name="x_TempPath">path to temp output folder for the attachmebt</param>
        /// <param name="x_DocumentPrintInfo">information of the document</param>
        /// <param name="x_ProcessingInfo">processing information</param>
        /// <param name="x_TemplateInfoEntry">template information</param>
        private bool CreateAndSaveEmail(string x_TempPath, DocumentPrintInfo x_DocumentPrintInfo, TemplateProcessingInfo x_ProcessingInfo, TemplateInfoEntry x_TemplateInfoEntry) {

            // A rendered file is required; without it no mail is created and false is returned.
            if(File.Exists(x_TempPath) == true) {
                /* Create email header/body */
                string mailFrom = Session.Instance.Login.Mail;

                // Line breaks are removed so the address stays on a single line:
                // Environment.NewLine first, then any lone CR or LF.
                string mailTo = x_DocumentPrintInfo.MailToEmail.StripInvalidUTF8Chars();
                mailTo = mailTo.Replace(Environment.NewLine, string.Empty);
                mailTo = mailTo.Replace("\r", string.Empty);
                mailTo = mailTo.Replace("\n", string.Empty);

                string mailSubject;
                string mailBody;
                // Site 77 takes the DK texts. Otherwise the DE texts are used when the session
                // language is DE or the site is 13, and the EN texts in all other cases; e.g. an
                // EN session with site 13 gets DE.
                if(x_DocumentPrintInfo.SiteId != 77) {
                    /* If sideid == 13 take the DE Textentries */
                    if(Session.Instance.Language.Coding != Data.DE_CODE && x_DocumentPrintInfo.SiteId != 13) {
                        mailSubject = x_ProcessingInfo.Text.MailSubject_EN.StripInvalidUTF8Chars();
                        mailBody = x_ProcessingInfo.Text.MailBody_EN.StripInvalidUTF8Chars();
                    }
                    else {
                        mailSubject = x_ProcessingInfo.Text.MailSubject_DE.StripInvalidUTF8Chars();
                        mailBody = x_ProcessingInfo.Text.MailBody_DE.StripInvalidUTF8Chars();
                    }
                }
                else {
                    mailSubject = x_ProcessingInfo.Text.MailSubject_DK.StripInvalidUTF8Chars();
                    mailBody = x_ProcessingInfo.Text.MailBody_DK.StripInvalidUTF8Chars();
                }

                if(mailSubject == null)
                    mailSubject = String.Empty;

                if(mailBody == null)
                    mailBody = String.Empty;

                // With the marker in the body, a non-empty SalesOption is allowed only when
                // SALES_OPTION_INTERNATIONAL_ALLOWED is set, and the marker is then removed.
                // Without the marker, any non-empty SalesOption is refused.
                if(mailBody.Contains("PLACEHOLDER_SALES_OPTION_INTERNATIONAL")){
                    if(string.IsNullOrEmpty(x_ProcessingInfo.LabelDataSource.SalesOption) == false &&
                        ApplicationSettingsHelper.gateAsCheckbox("SALES_OPTION_INTERNATIONAL_ALLOWED") == false) {
                            AppUtils.ShowMessageBox(
                                "Achtung! Es wird versucht eine Email an einen internationalen Kunden zu versenden, welche jedoch laut Einstellungen nicht versendet werden darf.\nBitte überprüfen Sie die Prefilterbedingungen sowie die installierte Mailvorlage auf Textbausteine mit dem Platzhalter 'PLACEHOLDER_SALES_OPTION_INTERNATIONAL'." + 
                                "\nAutragsbelegnr.: " + x_ProcessingInfo.LabelDataSource.OrderNr + 
                                "\nAuktionsnr.: " + x_ProcessingInfo.LabelDataSource.ASID, "Kriterien für Mail-Versand nicht erfüllt!",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Returning false means GenerateEmails stores no print record, so the
                            // order stays eligible on the next run.
                            return false;
                    }
                    else{
                        mailBody = mailBody.Replace("PLACEHOLDER_SALES_OPTION_INTERNATIONAL", "");
                    }
                }
                else{
                        if(string.IsNullOrEmpty(x_ProcessingInfo.LabelDataSource.SalesOption) == false) {
                            AppUtils.ShowMessageBox(
                                "Achtung! Es wird versucht eine Email an einen internationalen Kunden zu versenden, welche jedoch laut Einstellungen nicht versendet werden darf.\nBitte überprüfen Sie die Prefilterbedingungen sowie die installierte Mailvorlage auf Textbausteine mit dem Platzhalter 'PLACEHOLDER_SALES_OPTION_INTERNATIONAL'." + 
                                "\nAutragsbelegnr.: " + x_ProcessingInfo.LabelDataSource.OrderNr + 
                                "\nAuktionsnr.: " + x_ProcessingInfo.LabelDataSource.ASID, "Kriterien für Mail-Versand nicht erfüllt!",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                }


                /* Create email entity */
                MailsEntity mailEntity = new MailsEntity();
                // The sender is the logged-in user's mail address.
                mailEntity.MailFrom = mailFrom;
                mailEntity.MailTo = mailTo;
                mailEntity.Subject = mailSubject;
                mailEntity.Body = mailBody;
                mailEntity.TransferState = 2;
                mailEntity.ApAuctionID = x_DocumentPrintInfo.OrderDBID;
                // The mail time comes from DbUtils.GetAppTime, not the local clock.
                mailEntity.MailsTime = (DateTime)DbUtils.GetAppTime();
                mailEntity.HtmlMode = x_ProcessingInfo.Text.Mail_HtmlMode;
                mailEntity.AccountID = Account.ID;

                /* Load PDF out Adapter settings if select */
                if(x_TemplateInfoEntry.ReplacesMailAttachament && x_TemplateInfoEntry.PdfOutAdapterID != 0) {
                    PdfOutAdapterCollection adapters =
                        DbUtils.GetEntityCollection<PdfOutAdapterCollection>(Session.Instance.ConnectionInfo,
                            PdfOutAdapterFields.AdapterId == x_TemplateInfoEntry.PdfOutAdapterID);

                    if(adapters.Count > 0) {
                        mailEntity.SMTPServer = adapters[0].SmtpServer;
                        mailEntity.Login = adapters[0].Login;
                        mailEntity.PassWord = adapters[0].Password;
                        mailEntity.Port = adapters[0].Port;
                        mailEntity.SMTPAuthType = adapters[0].SMTPAuthType;
                        mailEntity.SMPTSecure = adapters[0].SMPTSecure;
                    }
                }

                // Attachments are collected first and saved after the mail, because each one needs
                // the mail's DBID.
                List<MailAttachmentsEntity> attachmentsToSave = new List<MailAttachmentsEntity>();
                MailAttachmentsEntity attachmentEntity;
                /* Create pdf attachment for email */
                if(x_TemplateInfoEntry.PdfOutMode == true) {
                    string exportOutPath;

                    if(DbUtils.GetApplicationSettingValue<bool>(Session.Instance.ConnectionInfo,
                        "GENERATE_MAIL_FOR_PRINT_INFO_CHANGED", SessionState.AuctionstudioWeb, false) == true) {
                        /* Create pdf attament */
                        attachmentEntity = this.CreateAttachmentFromTemplate(x_TempPath,
                            x_TemplateInfoEntry.Key.TemplateOutput.ToString() + " " + mailEntity.ApAuctionID, x_DocumentPrintInfo.OrderDBID);
                    }
                    else {
                        /* Export PDF */
                        exportOutPath = this.ExportPdf(x_TempPath);

                        /* Create pdf attament */
                        attachmentEntity = this.CreateAttachmentFromFile(exportOutPath,
                            x_TemplateInfoEntry.Key.TemplateOutput.ToString() + " " + mailEntity.ApAuctionID);
                    }

                    mailEntity.AttachmentCount = 1;
                    attachmentEntity.VgmxtrderItemId = mailEntity.ApAuctionID;
                    attachmentsToSave.Add(attachmentEntity);
                }
                /* Not generating PDF, classic mode */
                else {
                    // Classic mode: an optional PDF controlled by AttachmentIsPdfOpen, plus
                    // whatever the template's export format produces.
                    attachmentEntity = null;
                    List<MailAttachmentsEntity> exportAttachments = new List<MailAttachmentsEntity>();


                    if(DbUtils.GetApplicationSettingValue<bool>(Session.Instance.ConnectionInfo,
                        "GENERATE_MAIL_FOR_PRINT_INFO_CHANGED", SessionState.AuctionstudioWeb, false) == true) {
                        if(x_TemplateInfoEntry.AttachmentIsPdfOpen) {
                            /* Create pdf attament */
                            attachmentEntity = this.CreateAttachmentFromTemplate(x_TempPath,
                                x_TemplateInfoEntry.Key.TemplateOutput.ToString(), x_DocumentPrintInfo.OrderDBID);
                            exportAttachments.Add(attachmentEntity);
                        }
                    }
                    else {
                        string exportOutPath;

                        /* Export PDF if configured to do so */
                        if(x_TemplateInfoEntry.AttachmentIsPdfOpen) {
                            exportOutPath = this.ExportPdf(x_TempPath);

                            /* Create pdf attament */
                            attachmentEntity = this.CreateAttachmentFromFile(exportOutPath, x_TemplateInfoEntry.Key.TemplateOutput.ToString());
                            exportAttachments.Add(attachmentEntity);
                        }
                    }

                    /* Create all other attachments (e.g. pdf, jpg, gif,...) */
                    exportAttachments.AddRange(
                        this.CreateAttachmentFromExportConfig(new List<int>() { x_DocumentPrintInfo.OrderDBID },
                            x_TemplateInfoEntry.ExportFormatName, x_TemplateInfoEntry.Key.TemplateOutput.ToString()));

                    // Every attachment gets the order id as VgmxtrderItemId, the same link
                    // GenerateEmails uses.
                    if(exportAttachments.Count > 0) {
                        mailEntity.AttachmentCount = exportAttachments.Count;
                        foreach(MailAttachmentsEntity att in exportAttachments) {
                            att.VgmxtrderItemId = mailEntity.ApAuctionID;
                        }
                        attachmentsToSave.AddRange(exportAttachments);
                    }
                    else {
                        // With no attachments the mail is not saved, yet true is returned, so
                        // GenerateEmails still records the order as mailed.
                        mailEntity.AttachmentCount = 0;
                        return true;
                    }
                }

                /* Save email */
                ReturnValue saveResult = DbUtils.SaveEntity(Session.Instance.ConnectionInfo, mailEntity);

                // Attachments are saved only once the mail is saved, because each takes its DBID
                // as MOID.
                if(saveResult.Success == true) {
                    /* If exportOut was used to create the pdf -> try to delete the export out file */
                    if(x_TemplateInfoEntry.PdfOutMode == true){
                        try{
                            // In PDF out mode the rendered file is deleted after the save; a
                            // failed delete is only written to debug output.
                            File.Delete(x_TempPath);
                        }
                        catch(Exception ex){
                            Debug.WriteLine("EXCEPTION occurred while deleting exportOut file : " + ex.ToString());
                        }
                    }

                    /* Save attachments */
                    foreach(MailAttachmentsEntity att in attachmentsToSave) {
                        att.MOID = mailEntity.DBID;
                        // Each save overwrites saveResult, so the method returns the result of the
                        // last attachment save, or the mail save when none were collected.
                        saveResult = DbUtils.SaveEntity(Session.Instance.ConnectionInfo, att);
                    }
                }

                return saveResult.Success;
            }

            return false;
        }

        /// <summary>
        /// Creates a mail attachment by using the specified template
        /// </summary>
        /// <param name="x_TemplatePath">the path to the template</param>
        /// <param name="x_AttachmentName">the name of the attachment (can be null)</param>
        private MailAttachmentsEntity CreateAttachmentFromTemplate(string x_TemplatePath, string x_AttachmentName, int x_DocumentDBID) {
            /* Create attachment from document template */
            MailAttachmentsEntity attachmentEntity = new MailAttachmentsEntity();
            attachmentEntity.Filename = Path.GetFileName(x_TemplatePath).StripInvalidUTF8Chars();
            attachmentEntity.AttachmentName = (x_AttachmentName != null) ? x_AttachmentName.StripInvalidUTF8Chars() : null;
            // The whole file is read into memory, and the size is cast from long to int.
            attachmentEntity.Filedata = File.ReadAllBytes(x_TemplatePath);
            attachmentEntity.Filesize = (int)new FileInfo(x_TemplatePath).Length;
            attachmentEntity.OriginalSize = attachmentEntity.Filesize;
            attachmentEntity.DocumentDBID = x_DocumentDBID;
            // The document type is fixed as "PrimaryInvoice" whatever template produced the file.
            attachmentEntity.DocumentType = "PrimaryInvoice";

            return attachmentEntity;
        }

        /// <summary>
        /// Creates a mail attachment by using the specified export configuration
        /// </summary>
        /// <param name="x_DocumentDBIDs">the DBID of the documents to export</param>
        /// <param name="x_ExportFormatName">the name of the export format</param>
        /// <param name="x_AttachmentName">the name of the attachment (can be null)</param>
        private List<MailAttachmentsEntity> CreateAttachmentFromExportConfig(List<int> x_DocumentDBIDs, string x_ExportFormatName, string x_AttachmentName) {
            List<string> exportTempPaths = new List<string>();

            /* Create export attachments (e.g. pdf) */
            ExportFormat exportFormat = ExportConfig.CreateOrGetExportFormat(x_ExportFormatName);
            // An export format that cannot be created yields no paths, so the result is an empty
            // list.
            if(exportFormat != null) {
                exportTempPaths = this.ExportDocumentsUsingExportConfiguration(exportFormat, x_DocumentDBIDs);
            }

            /* Create mail attachments */
            List<MailAttachmentsEntity> attachments = new List<MailAttachmentsEntity>();
            foreach(string exportTempPath in exportTempPaths) {
                attachments.Add(this.CreateAttachmentFromFile(exportTempPath, x_AttachmentName));
            }

            return attachments;
        }

        /// <summary>
        /// Creates a mail attachment by using the specified file
        /// </summary>
        /// <param name="x_FilePath">the path to the file</param>
        /// <param name="x_AttachmentName">the name of the attachment (can be null)</param>
        private MailAttachmentsEntity CreateAttachmentFromFile(string x_FilePath, string x_AttachmentName) {
            /* Create attachment from document template */
            MailAttachmentsEntity attachmentEntity = new MailAttachmentsEntity();
            // Unlike CreateAttachmentFromTemplate, no DocumentDBID or DocumentType is set here.
            attachmentEntity.Filename = Path.GetFileName(x_FilePath).StripInvalidUTF8Chars();
            attachmentEntity.AttachmentName = (x_AttachmentName != null) ? x_AttachmentName.StripInvalidUTF8Chars() : null;
            attachmentEntity.Filedata = File.ReadAllBytes(x_FilePath);
            attachmentEntity.Filesize = (int)new FileInfo(x_FilePath).Length;
            attachmentEntity.OriginalSize = attachmentEntity.Filesize;
            return attachmentEntity;
        }

        /// <summary>
        /// Replaces all placeholders in the specified text
        /// </summary>
        /// <param name="x_Text">the text to replace in</param>
        /// <param name="x_PrintInfo">the print info</param>
        /// <param name="x_TemplateType">the template type</param>
        /// <returns>the new text</returns>
        private string ReplacePlaceholders(string x_Text, DocumentPrintInfo x_PrintInfo, TemplateType x_TemplateType) {
            string result = x_Text;
            // Replaces each marker with the matching print info value, e.g. "[BELEG_BELEGNR]" with
            // OrderNr; a null value removes the marker, as String.Replace does with a null
            // replacement.
            result = result.Replace("[BELEG_ART]", x_TemplateType.ToString());
            result = result.Replace("[BELEG_BELEGNR]", x_PrintInfo.OrderNr);
            result = result.Replace("[BEN_FIRST_TRA_ID]", x_PrintInfo.FirstTransactionID.ToString());
            result = result.Replace("[BEN_FIRST_TRA_TITLE]", x_PrintInfo.FirstTransactionTitle);
            return result;
        }

        /// <summary>
        /// Loads all PrintInfos for the specified order id's
        /// </summary>
        /// <param name="x_IdsToPrint">the id's of the order to load</param>
        /// <param name="x_TemplateOutput">the template output of the print</param>
        /// <returns>a list of DocumentPrintInfo's</returns>
        private List<DocumentPrintInfo> LoadDocumentPrintInfos(ArrayList x_IdsToPrint, TemplateOutput x_TemplateOutput) {
            List<DocumentPrintInfo> printInfos = new List<DocumentPrintInfo>();

            RelationCollection relations = new RelationCollection();
            relations.Add(ApAuctionshandlingsqtyConstants.ApAuctionshandlingsqtyApAuctionsEntityUsingApAuctionshandlingsqtyId);
            relations.Add(ApAuctionshandlingsqtyConstants.ApAuctionsCurrencyIDFromApAuctionshandlingsqtyEntityUsingApAuctionshandlingsqtyId);
            relations.Add(ApAuctionshandlingsqtyConstants.ApAuctionsBillingAddressId);
            relations.Add(ApAuctionshandlingsqtyConstants.ApAuctionsShippingAddressId);

            ApAuctionshandlingsqtyCollection coll = new ApAuctionshandlingsqtyCollection();
            // Builds an IN filter on handling ids. Cast<int> throws InvalidCastException for any
            // entry that is not a boxed int, such as the strings PrintDocument writes back into
            // its list.
            PredicateExpression filter = new PredicateExpression(ApAuctionshandlingsqtyFields.ApAuctionshandlingsqtyId == x_IdsToPrint.Cast<int>().ToArray());

            // Default, Packing and Picking only load entries that are ok, not held, not shipped,
            // not done and not canceled. The other listed outputs add no condition, and any other
            // value throws ArgumentOutOfRangeException.
            switch(x_TemplateOutput) {
                case TemplateOutput.Default:
                    filter.Add(ApAuctionshandlingsqtyFields.Ok == true);
                    filter.Add(ApAuctionshandlingsqtyFields.Hold == false);
                    filter.Add(ApAuctionshandlingsqtyFields.Shipped == false);
                    filter.Add(ApAuctionshandlingsqtyFields.Done == false);
                    filter.Add(ApAuctionshandlingsqtyFields.Canceled == false);
                    break;
                case TemplateOutput.Packing:
                    filter.Add(ApAuctionshandlingsqtyFields.Ok == true);
                    filter.Add(ApAuctionshandlingsqtyFields.Hold == false);
                    filter.Add(ApAuctionshandlingsqtyFields.Shipped == false);
                    filter.Add(ApAuctionshandlingsqtyFields.Done == false);
                    filter.Add(ApAuctionshandlingsqtyFields.Canceled == false);
                    break;
                case TemplateOutput.Picking:
                    filter.Add(ApAuctionshandlingsqtyFields.Ok == true);
                    filter.Add(ApAuctionshandlingsqtyFields.Hold == false);
                    filter.Add(ApAuctionshandlingsqtyFields.Shipped == false);
                    filter.Add(ApAuctionshandlingsqtyFields.Done == false);
                    filter.Add(ApAuctionshandlingsqtyFields.Canceled == false);
                    break;
                case TemplateOutput.Paid:
                    break;
                case TemplateOutput.Shipped:
                    break;
                case TemplateOutput.Done:
                    break;
                case TemplateOutput.Canceled:
                    break;
                case TemplateOutput.PrintDocument:
                    break;
                case TemplateOutput.Archive:
                    break;
                default:
                    throw new ArgumentOutOfRangeException("x_TemplateOutput");
            }

            coll.GetMulti(filter);

            foreach(ApAuctionshandlingsqtyEntity entity in coll) {
                DocumentPrintInfo info = new DocumentPrintInfo();
                // 0 marks a missing site country; GenerateEmails drops such infos.
                info.SiteId = entity.KsCountryRelatedBySiteId != null  ? (int)entity.KsCountryRelatedBySiteId.SpecKeyCountriesID : 0;
                // The customer id becomes DbUserID, which keys the data providers in both printing
                // and mailing.
                info.DbUserID = entity.QmCustomersId;
                info.OrderDBID = entity.ApAuctionID;
                // HandlingID links the info back to its entry in the caller's id list in
                // PrintDocument.
                info.HandlingID = entity.ApAuctionshandlingsqtyId;
                info.BuyerDBID = entity.AbUserID;
                info.OrderNr = entity.ApAuctionsEntity.AktionsNr;
                info.FirstTransactionID = entity.AbTranzaktionID;
                info.FirstTransactionTitle = entity.VgmExtOrderItemTxnid;
                info.InvoiceNr = entity.RechnungsNr;
                info.OrderTime = entity.ApAuctionsEntity.Zeit;
                info.StockItemTitle = entity.Name;

                if(entity.ApAuctionsEntity.QmCountryrelatedByShippingAddressIdEntity != null){
                    info.ShippingAddressCountry = entity.ApAuctionsEntity.QmCountryrelatedByShippingAddressIdEntity.IsoCode.ToCountryCodeType();
                }
                else{
                    // Without a shipping address country, the value converted from "1" is stored
                    // instead.
                    info.ShippingAddressCountry = "1".ToCountryCodeType();
                }

                if(entity.ApAuctionsEntity.QmCountryrelatedByBillingAddressIdEntity != null){
                    info.BillingAddressCountry = entity.ApAuctionsEntity.QmCountryrelatedByBillingAddressIdEntity.IsoCode.ToCountryCodeType();
                }
                else{
                    info.BillingAddressCountry = "1".ToCountryCodeType();
                }


                
                
                /* Try to get mail to email */
                if(entity.ApAuctionsEntity.VgmxtrderItemSaleType == 15 && entity.ApAuctionsEntity.QmCustomersEntity != null && entity.ApAuctionsEntity.QmCustomersEntity.QmAddressRelatedByAddressId != null)
                {
                    VgmxtrderItemEntity amazonItemEntity;
                    // For sale type 15 the customer address email is looked up through a unique
                    // constraint on ExtForeignCode. MailToEmail is set only when that row exists,
                    // and otherwise stays null.
                    amazonItemEntity =  DbUtils.GetEntityByUniqueConstraint<VgmxtrderItemEntity>(Session.Instance.ConnectionInfo, DbUtils.CreateUniqueConstraintFilter(VgmxtrderItemFields.VgmxtrderItemId, VgmxtrderItemFields.ExtForeignCode, entity.ApAuctionsEntity.QmCustomersEntity.QmAddressRelatedByAddressId.Email));
                    if(amazonItemEntity != null)
                        info.MailToEmail = amazonItemEntity.ExtForeignCode;
                }
                else
                {
                    // Any exception on this path, e.g. a missing customer entity, is swallowed and
                    // leaves MailToEmail null.
                    try
                    {
                        if (entity.ApAuctionsEntity.QmCustomersEntity.QmAddressRelatedByAddressId != null)
                        {
                            if (entity.ApAuctionsEntity.QmCustomersEntity.QmAddressRelatedByAddressId.Email != null)
                            {
                                info.MailToEmail = entity.ApAuctionsEntity.QmCustomersEntity.QmAddressRelatedByAddressId.Email.Trim();
                            }
                        }
                    } catch {  }
                }

                /* Add only valid objects */
                if(entity.ApAuctionsEntity.QmCustomersEntity != null) {
                    // Infos without a customer are dropped here; infos with a null MailToEmail are
                    // kept and filtered out later in GenerateEmails.
                    printInfos.Add(info);
                }
            }
            return printInfos;
        }

        /// <summary>
        /// Resolves the attachment archiv path for the specified document print info
        /// </summary>
        /// <param name="x_DocumentPrintInfo">the document print info</param>
        /// <param name="x_TemplateInfo">the used template info</param>
        /// <returns>the resolved path to the archiv</returns>
        private string ResolveAttachmentArchivPath(DocumentPrintInfo x_DocumentPrintInfo, TemplateInfoEntry x_TemplateInfo) {
            string basePath = x_TemplateInfo.DocumentArchivPath;
            // The archive placeholder is swapped for the configured archive path before the
            // remaining placeholders are resolved with the template's creation time.
            if(basePath.PHEquals(PlaceholderStrings.Ec.PrintedFilesArchiv)) {
                basePath = InstallInfo.Instance.Config.OutputFormat.DocumentArchivePath;
            }

            return this.ResolvePlaceholders(basePath, x_DocumentPrintInfo, x_TemplateInfo.CreationTime);
        }        
        #endregion

        #region NestedType
        /// <summary>
        /// Stores all placeholders related data that should be printed
        /// </summary>
        private class DocumentPrintInfo {
            /// <summary>
            /// 0 when no site country was found.
            /// </summary>
            public int SiteId { get; set; }
            public int DbUserID { get; set; }
            public int OrderDBID { get; set; }
            public int HandlingID { get; set; }
            public int BuyerDBID { get; set; }
            public string OrderNr { get; set; }
            /// <summary>
            /// May be null when no address email was found.
            /// </summary>
            public string MailToEmail { get; set; }
            public int FirstTransactionID { get; set; }
            public string FirstTransactionTitle { get; set; }
            public string InvoiceNr { get; set; }
            public DateTime OrderTime { get; set; }
            public string StockItemTitle { get; set; }
            public CountryCodeType ShippingAddressCountry { get; set; }
            public CountryCodeType BillingAddressCountry { get; set; }
        }

        #endregion

        /// <summary>
        /// No demo data is supplied for this wrapper.
        /// </summary>
        protected override void InitDemoData(DataSet x_DemoData) {
            /* NOOP */
        }
    }
}
