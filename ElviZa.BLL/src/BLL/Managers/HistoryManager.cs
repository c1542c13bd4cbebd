/*
 * Writes audit history rows for orders (documents), their positions and application users through
 * the LLBLGen adapter it is given or one it creates itself. Change detection reads the IsChanged
 * flag of each entity field, wraps each flagged field that is not in the optional
 * _ListIgnoreFields list in a ChangedFieldInfo, and saves one row per field. ChangedFieldInfo maps
 * a field name, and optionally a relation key, to a TypeOfChange and an Importance. Every row is
 * built by CreateHistoryEntity, which stamps the local time, stores both enums as shorts and packs
 * a length-prefixed long text into DescrShort. Other entry points record added or removed
 * positions, archive or restore actions and exports without comparing fields.
 */
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.DatabaseSpecific;
using System.Collections;
using Convert = System.Convert;

namespace ElviZa.BLL.Managers
{
    public partial class HistoryManager
    {
        #region Types

        /// <summary>
        /// Kinds of history rows, stored in the Type column as a short, so every value must fit
        /// Int16. EMailSent is a second name for EmailSent (both 14), so converting 14 back to a
        /// name may give either spelling.
        /// </summary>
        public enum TypeOfChange
        {
            /// <summary>
            /// The leading zeros are plain decimal literals in C#, not octal: 010 is ten and 050 is
            /// fifty.
            /// </summary>
            PositionAdded = 000,
            PositionDeletet = 001,
            Position = 002,
            BillingAddress = 003,
            ShippingAddress = 004,
            ShippingInformation = 005,
            ShippingCost = 006,
            PaymentInformation = 007,
            OrderStatus = 008,
            Note = 009,
            InvoiceNr = 010,
            OrderNr = 011,
            TotalCost = 012,
            Printed = 013,
            EmailSent = 014,
            AppUser = 015,
            AppUserLoginDenied = 016,
            Exported = 017,
            AppUserLogin = 018,
            InvoiceGenerated = 050,
            InvoicePossiblyGenerated = 051,
            InvoiceCorrection = 055,

            // the change types the edit history list (ElviZa Controls/Lists/EditHistoryList) names beside these
            EMailSent = EmailSent,
            AppUserLevelChanged = 100,
            AppUserNameChanged = 101,
            AppUserInitialSolvencyDateChange = 102,
            Created = 103,
            Deleted = 104,
            FieldChanged = 105,
            ImageAdded = 106,
            ImageRemoved = 107,
            PaymentDone = 108,
            PaymentReverting = 109,
            Reminder = 110,
            Paid = 111,
            PrintedForExport = 112,
            Mailed = 113,
            Reverted = 114,
            Cancelled = 115,
            EbayStatusChange = 116,
            StockMovement = 117,
            PutBackToWork = 118,
            ColorChanged = 119,
            StockCalculationHasChanged = 120,
            AutoImportJobStarted = 121,
            EBayImport = 122,
            EMailImport = 123,
            AutoExportJobStarted = 124,
            AmazonSubscriptionAutoConfigFinished = 125,
            AmazonSubscriptionConfgChangedByManager = 126,
            BackupForDeletionExported = 127,
            BackupForDeletionUploaded = 128,
            CopyingInProgress = 129,
            Edit = 130,
            CommitByExternTool = 131,
            NoChanges = 132,
            Posted = 133,
            StockItemPurchaseCreated = 134,
            StockItemPurchaseRevoked = 135,
            StockItemCopiedLocal = 136,
            StockItemCopiedBetweenDBHost = 137,
            ImageAssignmentUrlImportJobsStarted = 138,
            TemplateImageRemovedInClipArt = 139,

            /// <summary>
            /// Fallback for fields that GetChangeTypeByField cannot place, such as an address field
            /// with no relation key.
            /// </summary>
            Other = -1
        }

        /// <summary>
        /// Classifies one changed entity field. The field, its change type and its importance are
        /// fixed in the constructor and read-only afterwards.
        /// </summary>
        public class ChangedFieldInfo
        {
            /// <summary>
            /// Relation keys that tell the classifier whether an address field belongs to the
            /// shipping or the billing address.
            /// </summary>
            public const string ShippingAddressRelationKey = "ShippingAddress";
            public const string BillingAddressRelationKey = "BillingAddress";

            /// <summary>
            /// An empty key (the default) leaves address fields unresolved, so they come out as
            /// Other. Every caller in this class passes no key, so here "Status" always classifies
            /// as OrderStatus.
            /// </summary>
            public ChangedFieldInfo(EntityField2 x_EntityField, string x_RelationKey = "")
            {
                this.EntityField = x_EntityField;
                this.ChangeType = GetChangeTypeByField(x_EntityField, x_RelationKey);

                this.Importance = GetImportance(this.ChangeType);
            }

            public EntityField2 EntityField { get; private set; }
            public TypeOfChange ChangeType { get; private set; }
            public Importance Importance { get; private set; }

            /// <summary>
            /// Only the two invoice-generation types get LowerThanNormal; every other type, Other
            /// included, gets Normal.
            /// </summary>
            private static Importance GetImportance(TypeOfChange x_Type)
            {
                switch (x_Type)
                {
                    case TypeOfChange.InvoiceGenerated:
                    case TypeOfChange.InvoicePossiblyGenerated:
                        return Importance.LowerThanNormal;
                    default:
                        return Importance.Normal;
                }
            }

            /// <summary>
            /// Matching is by exact, case-sensitive field name, so a renamed column falls to Other.
            /// A null field throws when its Name is read.
            /// </summary>
            private static TypeOfChange GetChangeTypeByField(EntityField2 x_Field, string x_RelationKey)
            {
                switch (x_Field.Name)
                {
                    #region Address (Billing and Shipping)

                    case "Salutation":
                    case "FirstName":
                    case "LastName":
                    case "LastName2":
                    case "Company":
                    case "Country":
                    case "PostalCode":
                    case "City":
                    case "State":
                    case "Street":
                    case "Email":
                    case "BuyerNr":
                        // The same address columns exist for shipping and billing, so the key
                        // picks the side. For example, "City" with BillingAddressRelationKey gives
                        // BillingAddress, and "City" with no key gives Other.
                        switch (x_RelationKey)
                        {
                            case ChangedFieldInfo.BillingAddressRelationKey:
                                return TypeOfChange.BillingAddress;
                            case ChangedFieldInfo.ShippingAddressRelationKey:
                                return TypeOfChange.ShippingAddress;
                            default:
                                return TypeOfChange.Other;
                        }

                    #endregion

                    #region shipping information

                    // Carrier label, file and date columns are all recorded under the single
                    // ShippingInformation type.
                    case "DHaction":
                    case "DHLabelID":
                    case "DHFileName":
                    case "DHRetoureLabelID":
                    case "DHRetoureFileName":
                    case "DHRetoureLabelData":
                    case "ImportDHAction":
                    case "ImportDHLabelID":
                    case "ImportDHFileName":
                    case "ImportDHRetoureLabelID":
                    case "ImportDHRetoureFileName":
                    case "ImportDHRetoureLabelData":
                    case "DPDAction":
                    case "DPDLabelID":
                    case "DPDFileName":
                    case "DPDRetoureLabelID":
                    case "DPDRetoureFileName":
                    case "PostSentDate":
                    case "PostLabelID":
                    case "PostFileName":
                    case "PaketSentDate":
                    case "PaketLabelID":
                    case "PaketFileName":
                    case "DHLSentDate":
                    case "DHLLabelID":
                    case "DHLFileName":
                    case "DeutschePostWeight":
                        return TypeOfChange.ShippingInformation;

                    #endregion

                    #region shipping cost

                    case "ShippingCosts":
                    case "ShippingCostTax":
                        return TypeOfChange.ShippingCost;

                    #endregion

                    #region payment information

                    case "Currency":
                    case "EbInvoiceInformation":
                    case "PayPalTransactionID":
                    case "PayPalTransactionStatus":
                    case "PayPalTransactionSubject":
                    case "SepaMandate":
                    case "SepaMandateReference":
                    case "SepaMandateSignDate":
                    case "Payment":
                    case "PaymentDate":
                    case "PaymentNotes":
                    case "ExchangeRate":
                        return TypeOfChange.PaymentInformation;

                    #endregion

                    #region order status (Order or Position)

                    case "Status":
                        // "Status" is shared by orders and positions. Only the literal key
                        // "Position" marks it as a position change; any other key, including
                        // empty, gives OrderStatus.
                        switch (x_RelationKey)
                        {
                            case "Position":
                                return TypeOfChange.Position;
                            default:
                                return TypeOfChange.OrderStatus;
                        }
                    #endregion

                    #region notes

                    case "Info":
                        return TypeOfChange.Note;

                    #endregion

                    #region invoice nr

                    case "InvoiceNr":
                        return TypeOfChange.InvoiceNr;

                    #endregion

                    #region order nr

                    case "OrderNr":
                        return TypeOfChange.OrderNr;

                    #endregion

                    #region total cost

                    // TaxCode is grouped with TotalCost, presumably because it affects the total.
                    case "TotalCost":
                    case "TaxCode":
                        return TypeOfChange.TotalCost;

                    #endregion

                    // Any column not listed above, including every AppUsers column, is recorded as
                    // Other.
                    default:
                        return TypeOfChange.Other;
                }
            }
        }

        /// <summary>
        /// Weight of a history row, stored as a short. Medium is another name for Normal (2), and
        /// none (-1) sits outside the 0 to 4 scale.
        /// </summary>
        public enum Importance
        {
            Low = 0,
            LowerThanNormal = 1,
            Normal = 2,
            HigherThanNormal = 3,
            High = 4,
            // the names the edit history list (ElviZa Controls/Lists/EditHistoryList) uses beside these
            Medium = Normal,
            none = -1
        }

        #endregion

        #region members

        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        private EbaySessionManager _EbaySessionMgr;
        /// <summary>
        /// Field names skipped by change detection. When null, no field is skipped, because every
        /// reader checks for null first.
        /// </summary>
        private List<string> _ListIgnoreFields;

        #endregion

        #region constructors

        /// <summary>
        /// standard constructor for HistoryManager
        /// </summary>
        public HistoryManager(EbaySessionManager x_Esm)
        {
            this._EbaySessionMgr = x_Esm;
        }

        #endregion

        #region create entries

        /// <summary>
        /// Creates and saves a history entry
        /// </summary>
        /// <param name="x_ModifiedAppUser">The modified application user</param>
        /// <param name="x_Adapter">The adapter to be used</param>
        public void CreateAndSaveHistoryEntry(AppUsersEntity x_ModifiedAppUser, DataAccessAdapterBase x_Adapter)
        {
            #region check
            // A new user has no stored row to compare with, so nothing is logged.
            if (x_ModifiedAppUser == null || x_ModifiedAppUser.IsNew == true || x_Adapter == null)
                return;
            #endregion

            #region save history entry

            // A null result means that no field was flagged as changed.
            var modifiedFields = this.GetChangedFields(x_ModifiedAppUser.Fields, this._ListIgnoreFields);
            if (modifiedFields == null)
                return;

            foreach (var item in modifiedFields)
            {
                // One row per changed field, tied to the user through AppUserDBID, with order id
                // 0, type AppUser and Normal importance regardless of the field. The field's own
                // change type is not used here.
                var entry = this.CreateHistoryEntity(this.CreateHistoryDescrLong(item.EntityField, this.GetSeperatedFieldCaption(item.EntityField.ContainingObjectName, item.EntityField.Name)), "", 0, TypeOfChange.AppUser, Importance.Normal, 0, 0, x_ModifiedAppUser.ID);
                x_Adapter.SaveEntity(entry);
            }

            #endregion
        }

        /// <summary>
        /// Creates and saves a history entry for the given document using applicationuser instead of database user
        /// </summary>
        /// <param name="x_AppUserDBID">The application user db identifier.</param>
        /// <param name="x_Importance">The x_ importance.</param>
        /// <param name="x_TypeOfChange">The x_ type of change.</param>
        /// <param name="x_DescrShort">The x_ descr short.</param>
        /// <param name="x_DescrLong">The x_ descr long.</param>
        public void CreateAndSaveHistoryEntry(int x_AppUserDBID, Importance x_Importance, TypeOfChange x_TypeOfChange,
                                          string x_DescrShort, string x_DescrLong)
        {
            // Order id -1 marks a row that belongs to no order, unlike the 0 used by the user and
            // position paths.
            var CurrentEntity = this.CreateHistoryEntity(x_DescrLong, x_DescrShort, -1,
                                                         x_TypeOfChange, x_Importance,
                                                         0, 0,
                                                         x_AppUserDBID
                                                        );

            // Saves through its own adapter, so this row is not part of any transaction the caller
            // may have open on another adapter.
            var adapter = new DataAccessAdapter();

            adapter.SaveEntity(CurrentEntity);
        }

        /// <summary>
        /// Creates and saves a history entry for the given document using applicationuser instead of database user
        /// </summary>
        /// <param name="x_AppUserDBID">The application user db identifier.</param>
        /// <param name="x_Importance">The x_ importance.</param>
        /// <param name="x_TypeOfChange">The x_ type of change.</param>
        /// <param name="x_DescrShort">The x_ descr short.</param>
        /// <param name="x_DescrLong">The x_ descr long.</param>
        /// <param name="x_Adapter">The DataAccessAdapterBase.</param>
        public void CreateAndSaveHistoryEntry(int x_AppUserDBID, Importance x_Importance, TypeOfChange x_TypeOfChange,
                                              string x_DescrShort, string x_DescrLong, DataAccessAdapterBase x_Adapter)
        {
            var CurrentEntity = this.CreateHistoryEntity(x_DescrLong, x_DescrShort, -1,
                                                         x_TypeOfChange, x_Importance,
                                                         0, 0,
                                                         x_AppUserDBID
                                                        );

            // Same row as the overload above, but saved through the caller's adapter so that it
            // can share that adapter's transaction. A null adapter throws here.
            x_Adapter.SaveEntity(CurrentEntity);
        }

        /// <summary>
        /// Use this method only for mass updates on orders
        /// It does not make an order refetches per DB, but directly get the order fields to compare it to the update order
        /// </summary>
        /// <param name="x_DocumentDBIDs"></param>
        /// <param name="x_UpdateDocument">may only have the fields set which should be updated</param>
        /// <param name="x_Adapter"></param>
        public void CreateAndSaveHistoryEntriesForUpdateDirectly(List<Int32> x_DocumentDBIDs, DocumentEntity x_UpdateDocument, DataAccessAdapterBase x_Adapter)
        {
            #region check

            // Fields are compared against the stored values read here, so this must run before the
            // mass update is executed. Afterwards the fetched values would already equal the new
            // ones.
            if (x_DocumentDBIDs == null || x_DocumentDBIDs.Count <= 0 || x_UpdateDocument == null || x_Adapter == null)
                return;

            #endregion

            #region get the document fields directly

            // Comparing a field with a list builds a range (IN) predicate, fetching every document
            // whose ApAppId is in the list in one query. IDs with no matching document yield no
            // rows.
            RelationPredicateBucket bucket = new RelationPredicateBucket(DocumentFields.ApAppId == x_DocumentDBIDs);
            var documents = new EntityCollection<DocumentEntity>();
            x_Adapter.FetchEntityCollection(documents, bucket);

            #endregion

            #region create changed field infos for every document vs update document

            // Each document is compared separately, because the same update can change one
            // document and leave another as it was.
            foreach (DocumentEntity document in documents)
            {
                var changedFields = new List<ChangedFieldInfo>();

                foreach (EntityField2 field in x_UpdateDocument.Fields)
                {
                    // Only fields set on the update document carry IsChanged, so unset columns are
                    // never compared.
                    if (field.IsChanged == false || (this._ListIgnoreFields != null && this._ListIgnoreFields.Contains(field.Name)))
                        continue;

                    // object.Equals treats two nulls as equal and compares boxed values by type
                    // and value. For example, a stored Status of 3 against an update of 5 logs a
                    // row, and 5 against 5 does not.
                    if (object.Equals(document.Fields[field.Name].CurrentValue, field.CurrentValue) == false)
                    {
                        // The info wraps the update document's field, so the row text shows the
                        // new value, e.g. "Document.Status is now $5".
                        changedFields.Add(new ChangedFieldInfo(field));
                    }
                }

                // Saved under the document's ApAppId with database and buyer ids 0.
                this.CreateAndSaveHistoryEntries(document.ApAppId, 0, 0, changedFields, x_Adapter);
            }

            #endregion
        }

        #endregion

        #region Create position history entries for order.

        /// <summary>
        /// Method which creates position history entries for the given order
        /// </summary>
        /// <param name="x_ModifiedDocument"></param>
        /// <param name="x_Adapter"></param>
        public void CreateAndSaveHistoryEntry(DocumentEntity x_ModifiedDocument, string x_Descr, int x_AppUserDBID, DataAccessAdapterBase x_Adapter)
        {
            #region check

            // Field IsChanged flags are read, so this must run while they still reflect the edit,
            // i.e. before saving resets them.
            if (x_ModifiedDocument == null || x_ModifiedDocument.IsNew)
                return;

            #endregion

            #region create history entries

            // A null list, when nothing changed, or an ApAppId of zero or less makes the private
            // overload return without saving.
            var changedFields = this.GetChangedFields(x_ModifiedDocument.Fields, this._ListIgnoreFields);
            this.CreateAndSaveHistoryEntries(x_ModifiedDocument.ApAppId, 0, 0, changedFields, x_Adapter);

            #endregion

        }

        /// <summary>
        /// Creates the and save history entries from x_ModifiedDocument.DocumentDBID, 0.
        /// </summary>
        /// <param name="x_ModifiedDocument">The x_ modified document.</param>
        /// <param name="x_Adapter">Adapter.</param>
        public void CreateAndSaveHistoryEntries(DocumentEntity x_ModifiedDocument, DataAccessAdapterBase x_Adapter)
        {
            #region check

            // Same path as the overload above: one row per changed, non-ignored field, saved under
            // the document's ApAppId.
            if (x_ModifiedDocument == null || x_ModifiedDocument.IsNew)
                return;

            #endregion

            #region create history entries

            var changedFields = this.GetChangedFields(x_ModifiedDocument.Fields, this._ListIgnoreFields);
            this.CreateAndSaveHistoryEntries(x_ModifiedDocument.ApAppId, 0, 0, changedFields, x_Adapter);

            #endregion

        }

        /// <summary>
        /// Creates the and save history entry for removed transaction.
        /// </summary>
        /// <param name="x_Document">The x_ document.</param>
        /// <param name="x_RemovedTransaction">The x_ removed transaction.</param>
        /// <param name="x_Adapter">Adapter.</param>
        public void CreateAndSaveHistoryEntryForRemovedTransaction(DocumentEntity x_Document, TransactionsEntity x_RemovedTransaction, DataAccessAdapterBase x_Adapter)
        {
            #region check

            // Both the document and the removed position must already be stored rows.
            if (x_Document == null || x_Document.IsNew || x_RemovedTransaction == null || x_RemovedTransaction.IsNew)
                return;

            #endregion

            #region create history entries

            // The short text is "POS;" plus the position number. The long text is empty, so
            // DescrShort gets the prefix "0\" after the line break.
            var entry = this.CreateHistoryEntity("", string.Format("POS;{0}", x_RemovedTransaction.OrderPos), x_Document.ApAppId, TypeOfChange.PositionDeletet, Importance.Normal, 0, 0, 0);
            // Value's ToString is stored as the old data. NewData stays unset for a removal.
            entry.OldData = x_RemovedTransaction.Value.ToString();

            x_Adapter.SaveEntity(entry);

            #endregion
        }

        /// <summary>
        /// Create history entries for orders which are set to archived or retrieved
        /// </summary>
        /// <param name="x_OrderDBIDs"></param>
        /// <param name="x_Archived"></param>
        /// <param name="x_Adapter"></param>
        public void CreateAndSaveHistoryEntriesForPIIArchivedOrRestores(List<int> x_OrderDBIDs, bool x_Archived, DataAccessAdapterBase x_Adapter)
        {
            // Archiving is recorded as an OrderStatus change and restoring as a Position change,
            // each with its fixed text. The list must not be null, because it is enumerated
            // without a check.
            var typeOfChange = x_Archived ? TypeOfChange.OrderStatus : TypeOfChange.Position;
            var descrLong = x_Archived ? "Set to Archived (PII Removed)" : "Set to Retrieved (PII Removed)";

            // One row per ID, each saved through the caller's adapter. Duplicate IDs produce
            // duplicate rows.
            foreach (int id in x_OrderDBIDs)
            {
                var historyEntry = this.CreateHistoryEntity(descrLong, "", id, typeOfChange, Importance.Normal, 0, 0, 0);
                historyEntry.OldData = "";
                x_Adapter.SaveEntity(historyEntry);
            }
        }

        /// <summary>
        /// Creates and saves an history entry
        /// Only if x_AddedTransactions.TransNr has a value
        /// </summary>
        /// <param name="x_Document"></param>
        /// <param name="x_AddedTransactions"></param>
        /// <param name="x_Adapter"></param>
        public void CreateAndSaveHistoryEntryForAddedTransaction(DocumentEntity x_Document, TransactionsEntity x_AddedTransactions, DataAccessAdapterBase x_Adapter)
        {
            #region we need documentnr here for "some" customers
            // A position without a TransNr first gets an extra row through the four-argument
            // overload with nothing appended. Execution then continues below, so such a position
            // is logged twice.
            if (x_AddedTransactions != null && x_AddedTransactions.TransNr.HasValue == false)
                this.CreateAndSaveHistoryEntryForAddedTransaction(x_Document, x_AddedTransactions, null, x_Adapter);
            #endregion

            #region check

            // The extra row above is written before this check, so for a new document or position
            // that row is already saved when the method returns here.
            if (x_Document == null || x_Document.IsNew || x_AddedTransactions == null || x_AddedTransactions.IsNew)
                return;

            #endregion

            #region create history entries

            // The short text is "POS;" plus the position number and the long text is empty, so
            // DescrShort reads "POS;n", a line break and "0\".
            var entry = this.CreateHistoryEntity("", string.Format("POS;{0}", x_AddedTransactions.OrderPos), x_Document.ApAppId, TypeOfChange.PositionAdded, Importance.Normal, 0, 0, 0);
            entry.NewData = x_AddedTransactions.Value.ToString();

            //Set another Priority for this
            if (string.IsNullOrEmpty(entry.DescrShort) == false && GlobalSmallStuff.It.StartsWithTrimmed(entry.DescrShort, "Add Position", StringComparison.InvariantCulture))
                entry.Importance = Convert.ToInt16(Importance.High);

            x_Adapter.SaveEntity(entry);

            #endregion
        }


        /// <summary>
        /// Creates and saves an history entry
        /// </summary>
        /// <param name="x_Document"></param>
        /// <param name="x_AddedTransactions"></param>
        /// <param name="x_AppendToLongDescription"></param>
        /// <param name="x_Adapter"></param>
        public void CreateAndSaveHistoryEntryForAddedTransaction(DocumentEntity x_Document, TransactionsEntity x_AddedTransactions, string x_AppendToLongDescription, DataAccessAdapterBase x_Adapter)
        {
            #region create history entries

            // Has no null or IsNew checks, so callers must pass a stored document and a non-null
            // position. Appending null adds nothing, so the text stays "POS;n".
            var entry = this.CreateHistoryEntity("", string.Format("POS;{0}", x_AddedTransactions.OrderPos) + x_AppendToLongDescription, x_Document.ApAppId, TypeOfChange.PositionAdded, Importance.Normal, 0, 0, 0);
            entry.NewData = x_AddedTransactions.Value.ToString();

            //Set another Priority for this
            if (string.IsNullOrEmpty(entry.DescrShort) == false && GlobalSmallStuff.It.StartsWithTrimmed(entry.DescrShort, "Add Position", StringComparison.InvariantCulture))
                entry.Importance = Convert.ToInt16(Importance.High);

            x_Adapter.SaveEntity(entry);

            #endregion
        }

        /// <summary>
        /// Creates and saves an history entry
        /// Only if x_AddedTransactions has a TransNr
        /// </summary>
        /// <param name="x_Document"></param>
        /// <param name="x_AddedTransactions"></param>
        /// <param name="x_Adapter"></param>
        public void CreateAndSaveHistoryEntryForAddedTransaction(DocumentEntity x_Document, VwTransactionsRow x_AddedTransactions, DataAccessAdapterBase x_Adapter)
        {
            #region we need documentnr here for "some" customers

            // A view row whose TransNr column holds DBNull first gets an extra row whose long text
            // is the row's Descr. x_Document is read before the null check below, so it must not
            // be null here.
            if (x_AddedTransactions != null && x_AddedTransactions["TransNr"] == DBNull.Value)
            {
                // Copies only ApAppId into a fresh entity, and marks it as not new so that the
                // private overload's IsNew check lets it through.
                var shortDoc = new DocumentEntity();
                shortDoc.ApAppId = x_Document.ApAppId;
                shortDoc.IsNew = false;

                // Resolves to the private string overload, so Descr becomes the long text and the
                // short text is empty.
                this.CreateAndSaveHistoryEntryForAddedTransaction(shortDoc, x_AddedTransactions["Descr"].ToString(), x_Adapter);
            }
            #endregion

            #region check

            // The view row itself has no IsNew state, so only the document is checked.
            if (x_Document == null || x_Document.IsNew == true || x_AddedTransactions == null)
                return;

            #endregion

            #region create history entries

            // The layout matches the entity-based overload, but the new data comes from the view's
            // TransactionPrice rather than from Value.
            var entry = this.CreateHistoryEntity("", string.Format("POS;{0}", x_AddedTransactions.OrderPos), x_Document.ApAppId, TypeOfChange.PositionAdded, Importance.Normal, 0, 0, 0);
            entry.NewData = x_AddedTransactions.TransactionPrice.ToString();

            //Set another Priority for this
            if (string.IsNullOrEmpty(entry.DescrShort) == false && GlobalSmallStuff.It.StartsWithTrimmed(entry.DescrShort, "Add Position", StringComparison.InvariantCulture))
                entry.Importance = Convert.ToInt16(Importance.High);

            x_Adapter.SaveEntity(entry);

            #endregion
        }

        /// <summary>
        /// Creates the and save history entry for added transaction.
        /// </summary>
        /// <param name="x_Document">The x_ document.</param>
        /// <param name="x_LongDescription">The x_ long description.</param>
        /// <param name="x_Adapter">Adapter.</param>
        private void CreateAndSaveHistoryEntryForAddedTransaction(DocumentEntity x_Document, string x_LongDescription, DataAccessAdapterBase x_Adapter)
        {
            #region check

            // Used only for the extra "needs document number" rows written by the public overloads
            // above.
            if (x_Document == null || x_Document.IsNew == true)
                return;

            #endregion

            #region create history entries

            // Here the description is the long text, so DescrShort is a line break followed by its
            // length prefix and the text, e.g. "12\Blue T-Shirt".
            var entry = this.CreateHistoryEntity(x_LongDescription, "", x_Document.ApAppId, TypeOfChange.PositionAdded, Importance.Normal, 0, 0, 0);
            entry.NewData = "";

            //Set another Priority for this
            if (string.IsNullOrEmpty(entry.DescrShort) == false && GlobalSmallStuff.It.StartsWithTrimmed(entry.DescrShort, "Add Position", StringComparison.InvariantCulture))
                entry.Importance = Convert.ToInt16(Importance.High);

            x_Adapter.SaveEntity(entry);

            #endregion
        }

        #endregion

        #region private

        private void CreateAndSaveHistoryEntries(int x_OrderDBID, int x_DbUserID, int x_BuyerDBID, List<ChangedFieldInfo> x_ChangedFields, DataAccessAdapterBase x_Adapter)
        {
            #region check

            // Order ids of zero or less are skipped, which keeps field changes on unsaved or
            // placeholder orders out of the history.
            if (x_OrderDBID <= 0 || x_ChangedFields == null)
                return;

            #endregion

            #region create history

            foreach (var item in x_ChangedFields)
            {
                // One row per field, each carrying the field's own change type and importance and
                // the given database and buyer ids, but app user 0.
                var entry = this.CreateHistoryEntity(this.CreateHistoryDescrLong(item.EntityField, this.GetSeperatedFieldCaption(item.EntityField.ContainingObjectName, item.EntityField.Name)), "", x_OrderDBID, item.ChangeType, item.Importance, x_DbUserID, x_BuyerDBID, 0);
                x_Adapter.SaveEntity(entry);
            }

            #endregion
        }

        private void CreateAndSaveHistoryEntries(List<Int32> x_OrderDBID, int x_DbUserID, int x_BuyerDBID, List<ChangedFieldInfo> x_ChangedFields, DataAccessAdapterBase x_Adapter)
        {
            #region check

            // An empty ID list or a null field list writes nothing.
            if (x_OrderDBID == null || x_OrderDBID.Count <= 0 || x_ChangedFields == null)
                return;

            #endregion

            #region create history

            // Writes the full set of field rows for every order, so n orders and m fields produce
            // n times m rows.
            foreach (int orderDBId in x_OrderDBID)
            {
                foreach (var item in x_ChangedFields)
                {
                    var entry = this.CreateHistoryEntity(this.CreateHistoryDescrLong(item.EntityField, this.GetSeperatedFieldCaption(item.EntityField.ContainingObjectName, item.EntityField.Name)), "", orderDBId, item.ChangeType, item.Importance, x_DbUserID, x_BuyerDBID, 0);
                    x_Adapter.SaveEntity(entry);
                }
            }

            #endregion
        }

        /// <summary>
        /// Merge TypeOfChange stuff
        /// </summary>
        /// <param name="x_HistoryItems"></param>
        /// <returns></returns>
        private EntityCollection<HistoryEntity> MergeHistoryEntitysWithSameTypeOfChange(IEntityCollection2 x_HistoryItems)
        {
            #region check

            // Returns null, not an empty collection, when there is nothing to merge.
            if (x_HistoryItems == null || x_HistoryItems.Count <= 0)
                return null;

            #endregion

            var entityCollection = new EntityCollection<HistoryEntity>();
            // Starts at 0 (PositionAdded), which is not a mergeable type, so the first item always
            // opens a new entry.
            int currentTypeOfChange = 0;

            foreach (HistoryEntity entity in x_HistoryItems)
            {
                #region determine if we need to merge current entity with previous

                // Only these seven types fold into the previous entry. Any other type always opens
                // a new entry and becomes the current type. For example, types 3, 3, 4, 3 give
                // three entries: two BillingAddress texts joined, then ShippingAddress, then
                // BillingAddress.
                if (currentTypeOfChange == (int)TypeOfChange.Position || currentTypeOfChange == (int)TypeOfChange.BillingAddress || currentTypeOfChange == (int)TypeOfChange.PaymentInformation || currentTypeOfChange == (int)TypeOfChange.ShippingAddress
                    || currentTypeOfChange == (int)TypeOfChange.ShippingCost || currentTypeOfChange == (int)TypeOfChange.ShippingInformation || currentTypeOfChange == (int)TypeOfChange.OrderStatus)
                {
                    #region in case the current type of change is the same as the parameter one, we do not add a new entry, but add the text to the existing one

                    // Only consecutive items merge. Once a different type appears, a later item of
                    // the earlier type opens a new entry.
                    if (entity.Type == currentTypeOfChange)
                    {
                        if (entityCollection.Count > 0)
                        {
                            // Adds a "\n" separator unless the appended text already begins with
                            // one. The merged entry keeps the date, user and importance of the
                            // first item in the run.
                            entityCollection.LastOrDefault().DescrShort += entity.DescrShort.StartsWith("\n") == false ? "\n" + entity.DescrShort : entity.DescrShort;
                        }
                        else
                        {
                            // The copy carries DescrShort, user, date, order, importance and type
                            // only. OldData, NewData and the other ids are not copied.
                            HistoryEntity mergeEntity = new HistoryEntity();
                            mergeEntity.DescrShort = entity.DescrShort;
                            mergeEntity.AppUserDBID = entity.AppUserDBID;
                            mergeEntity.DateCreated = entity.DateCreated;
                            mergeEntity.OrderDBID = entity.OrderDBID;
                            mergeEntity.Importance = entity.Importance;
                            mergeEntity.Type = entity.Type;
                            entityCollection.Add(mergeEntity);
                        }
                    }
                    else
                    {
                        // A change of mergeable type opens a new entry and makes it the new merge
                        // target.
                        HistoryEntity mergeEntity = new HistoryEntity();
                        mergeEntity.DescrShort = entity.DescrShort;
                        mergeEntity.AppUserDBID = entity.AppUserDBID;
                        mergeEntity.DateCreated = entity.DateCreated;
                        mergeEntity.OrderDBID = entity.OrderDBID;
                        mergeEntity.Importance = entity.Importance;
                        mergeEntity.Type = entity.Type;

                        entityCollection.Add(mergeEntity);
                        currentTypeOfChange = entity.Type;
                    }

                    #endregion
                }
                else
                {
                    HistoryEntity mergeEntity = new HistoryEntity();
                    mergeEntity.DescrShort = entity.DescrShort;
                    mergeEntity.AppUserDBID = entity.AppUserDBID;
                    mergeEntity.DateCreated = entity.DateCreated;
                    mergeEntity.OrderDBID = entity.OrderDBID;
                    mergeEntity.Importance = entity.Importance;
                    mergeEntity.Type = entity.Type;

                    entityCollection.Add(mergeEntity);
                    currentTypeOfChange = entity.Type;
                }

                #endregion
            }

            // The result holds fresh, unsaved copies. The input collection is left untouched.
            return entityCollection;
        }

        #endregion

        #region Create and save history entries for every DocumentID in the list of IDs
        /// <summary>
        /// Creates and save history entries for every DocumentID in the list of IDs
        /// </summary>
        /// <param name="x_ApOrderIdList"></param>
        /// <param name="x_TemplateType"></param>
        /// <param name="x_TemplateOutput"></param>
        /// <param name="x_IsInvoice"></param>
        /// <param name="x_LogId"></param>
        public void CreateAndSaveHistoryEntriesForOrders(List<Int32> x_ApOrderIdList, TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, bool x_IsInvoice, bool x_IsPossibleInvoice, int x_LogId)
        {
            #region check

            // x_IsInvoice and x_IsPossibleInvoice do not affect the rows written below.
            if (x_ApOrderIdList == null || x_ApOrderIdList.Count <= 0)
                return; // Early exit

            #endregion

            #region Create Entries

            // One adapter is shared by all rows, and it is separate from any adapter the caller
            // holds.
            DataAccessAdapter adapter = new DataAccessAdapter();

            foreach (int id in x_ApOrderIdList)
            {
                // The long text is the description attribute of the chosen output and the short
                // text is that of the template type, looked up through ComboTemplateOutputMgr.
                // With output value 3 and log id 42, OldData becomes "TempOut-3;LogId-42".
                var historyEntry = this.CreateHistoryEntity(((TemplateOutputDescr)new ComboTemplateOutputMgr().GetAttribute(x_TemplateOutput)).Description,
                                (((TemplateOutputDescr)new ComboTemplateOutputMgr().GetAttribute(x_TemplateType)).Description), id,
                                TypeOfChange.Exported, Importance.Low, 0, 0, 0);

                // We write this bit into the old data attribute, to find it again for reporting
                historyEntry.OldData = String.Format("TempOut-{0};LogId-{1}", (int)x_TemplateOutput, x_LogId);

                adapter.SaveEntity(historyEntry);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Works like the order variant but also stores the document type in OldData, e.g.
        /// "TempOut-3;DocType-2;LogId-42".
        /// </summary>
        public void CreateAndSaveHistoryEntriesForDocuments(ArrayList x_ApOrderIdList, DocumentType x_DocumentType, TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, int x_LogId)
        {
            #region check

            if (x_ApOrderIdList == null || x_ApOrderIdList.Count <= 0)
                return; // Early exit

            #endregion

            #region Create history EntriesForOrders

            var adapter = new DataAccessAdapter();

            // Each ArrayList element is unboxed to int, so an element of any other type throws
            // InvalidCastException part-way through, after earlier rows have already been saved.
            foreach (int id in x_ApOrderIdList)
            {
                var historyEntry =
                    this.CreateHistoryEntity(((TemplateOutputDescr)new ComboTemplateOutputMgr().GetAttribute(x_TemplateOutput)).Description,
                    (((TemplateOutputDescr)new ComboTemplateOutputMgr().GetAttribute(x_TemplateType)).Description),
                    id, TypeOfChange.Exported, Importance.Low, 0, 0, 0);

                // We write this bit into the old data attribute, to find it again for reporting
                historyEntry.OldData = String.Format("TempOut-{0};DocType-{1};LogId-{2}", (int)x_TemplateOutput, (int)x_DocumentType, x_LogId);

                adapter.SaveEntity(historyEntry);
            }

            #endregion
        }

        #region Entity/Creation

        /// <summary>
        /// The only builder of HistoryEntity rows in this class. Each caller then saves the result,
        /// sometimes after setting OldData, NewData or a new importance. x_DescrLong must not be
        /// null, because its Length is read. x_DescrShort may be null, since string concatenation
        /// treats it as empty.
        /// </summary>
        public HistoryEntity CreateHistoryEntity(string x_DescrLong, string x_DescrShort, int x_OrderDBID, HistoryManager.TypeOfChange x_TypeOfChange, HistoryManager.Importance x_Importance, int x_DbUserID, int x_EbayUserDBID, int x_AppUserDBID)
        {
            var entity = new HistoryEntity();
            // Local server time, not UTC.
            entity.DateCreated = DateTime.Now;
            // Convert.ToInt16 on an enum converts its numeric value, so TypeOfChange.Exported is
            // stored as 17.
            entity.Type = Convert.ToInt16(x_TypeOfChange);
            entity.DBUserDBID = x_DbUserID;
            entity.Importance = Convert.ToInt16(x_Importance);
            entity.AppUserDBID = x_AppUserDBID;
            entity.EbayUserDBID = x_EbayUserDBID;

            //create value "26\abcdefghijklmnopqrstuvwxyz"
            var shortInt = x_DescrLong.Length.ToString() + "\\";
            // The prefix plus the kept text never exceeds 255 characters. For a 300-character text
            // the prefix "300\" takes 4, so 251 characters are kept and the prefix still records
            // the full length of 300.
            var delta = 255 - shortInt.Length;

            string shortString = "";

            // A 30-character text gives the prefix "30\" and delta 252, so the whole text is kept.
            if (x_DescrLong.Length <= delta)
                shortString = shortInt + x_DescrLong;
            else
                shortString = shortInt + x_DescrLong.Substring(0, delta);

            // The long text is stored only inside DescrShort, after the short text and
            // Environment.NewLine. With an empty short text the column therefore begins with a
            // line break.
            entity.DescrShort = x_DescrShort + Environment.NewLine + shortString;
            entity.OrderDBID = x_OrderDBID;

            return entity;
        }


        /// <summary>
        /// The changed fields of an entity, less the ignored ones; null when none changed.
        /// </summary>
        private List<ChangedFieldInfo> GetChangedFields(IEntityFields2 x_Fields, List<string> x_IgnoreFields)
        {
            // Only the IsChanged flag decides what is included. Flagged fields are listed even if
            // their value ended up equal to the old one.
            var changedFields = new List<ChangedFieldInfo>();

            foreach (EntityField2 field in x_Fields)
            {
                if (field.IsChanged && (x_IgnoreFields == null || !x_IgnoreFields.Contains(field.Name)))
                    changedFields.Add(new ChangedFieldInfo(field));
            }

            // Returning null instead of an empty list is what the callers test for to skip saving.
            return changedFields.Count > 0 ? changedFields : null;
        }

        /// <summary>
        /// Caption of a field for the history text: the entity's name without "Entity", a dot and
        /// the field's name, e.g. "AppUsers.Password".
        /// </summary>
        private string GetSeperatedFieldCaption(string x_ContainingObjectName, string x_FieldName)
        {
            // A null object name is treated as empty, which leaves only the field name.
            string sObject = (x_ContainingObjectName ?? "");
            // "DocumentEntity" becomes "Document", while a name of exactly "Entity" becomes empty
            // and also falls back to the bare field name.
            if (sObject.EndsWith("Entity"))
                sObject = sObject.Substring(0, sObject.Length - "Entity".Length);
            // For example, ("DocumentEntity", "Info") gives "Document.Info".
            return sObject.Length > 0 ? sObject + "." + x_FieldName : x_FieldName;
        }

        private string CreateHistoryDescrLong(EntityField2 x_Field, string x_FieldCaption)
        {
            #region check

            // Returning an empty text keeps CreateHistoryEntity from receiving null, which it
            // cannot handle.
            if (x_Field is null)
                return "";

            #endregion

            var newData = x_Field.CurrentValue;
            string longDescr = "";

            // DBNull, null and values whose text is empty all read as "is now empty". The old
            // value is never included.
            if (newData == DBNull.Value || newData == null || String.IsNullOrEmpty(newData.ToString()))
            {
                longDescr = x_FieldCaption + " is now empty";
            }
            else
            {
                // Concatenation calls the value's ToString, so numbers and dates follow the
                // current culture. For example, a Status of 5 on DocumentEntity gives
                // "Document.Status is now $5".
                longDescr = x_FieldCaption + " is now $" + newData;
            }

            return longDescr;
        }

        #endregion
    }
}
