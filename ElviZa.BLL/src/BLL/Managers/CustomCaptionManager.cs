/*
 * Keeps one process-wide set of caption entries and turns caption keys into display text. Each
 * entry pairs a key with a custom caption and a default caption. Current builds the single
 * instance and fills it through ResetToDefaults. Load then swaps in the entries configuration
 * returns, and Save writes the list back and refreshes the configuration's caption cache.
 * GetResolvedCaption reads through the key index and takes the custom caption when it is
 * non-empty, the default otherwise; its two-argument overload first builds the key from a
 * transaction kind and a document slot. The nested Captions constants supply every key the
 * defaults use.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL;
using Utils;

using log4net;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// Singleton holding every user-editable caption, kept both as an ordered list and as a lookup
    /// by KeyName. Both collections must describe the same entries; every method that changes one
    /// rebuilds or extends the other alongside it.
    /// </summary>
    public class CustomCaptionManager
    {
        #region Private members

        /// <summary>
        /// Ordered list of captions; this is the collection handed to configuration on save and
        /// exposed to callers.
        /// </summary>
        private List<CustomCaptionData> _CaptionData;
        /// <summary>
        /// Index of the same entries by KeyName, used by GetResolvedCaption. Each key may appear
        /// only once, because Dictionary.Add throws ArgumentException on a duplicate.
        /// </summary>
        private Dictionary<string, CustomCaptionData> _htCaptionDataByKey;

        // This is the only instance of this class for the lifetime of the application.
        private static CustomCaptionManager _Instance = null;
        // This object is used to synchronize critical parts of singleton concretization.
        private static object _LockObj = new object();

        /// <summary>
        /// Private, so Current is the only place an instance is created. The body leaves both
        /// collections null, so GetResolvedCaption or Load on a fresh instance would throw
        /// NullReferenceException; Current runs ResetToDefaults before handing the instance out.
        /// NoInlining, present on every method of the class, keeps the JIT from folding a method
        /// into its callers, so each method shows as its own frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CustomCaptionManager()
        {
        }

        #endregion

        /// <summary>
        /// Replaces both collections with fresh empty ones, discarding any captions loaded or
        /// edited before. Anyone still holding the list returned by CaptionData keeps the old list,
        /// not the new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init()
        {
            // Runs first in ResetToDefaults, so on the instance Current builds, this is where the
            // list stops being null; every later ResetToDefaults also lands here and starts from
            // an empty list.
            _CaptionData = new List<CustomCaptionData>();
            // Created with the default string comparer, so lookups are exact and case-sensitive:
            // "templates_doc1" does not find the entry stored under Templates_Doc1, and
            // GetResolvedCaption returns "" for it.
            _htCaptionDataByKey = new Dictionary<string, CustomCaptionData>();
        }

        #region Public static methods

        /// <summary>
        /// Built on first read; every later read returns the same object for the life of the
        /// process, so captions loaded, edited or reset through one caller are the ones every other
        /// caller resolves.
        /// </summary>
        public static CustomCaptionManager Current
        {
            // DebuggerStepThrough only changes debugging: the debugger steps over this getter
            // instead of into it, and what runs stays the same.
            [DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The first null check skips locking once the instance exists. The second check,
                // inside the lock, stops two threads that both saw null from each building an
                // instance.
                if (_Instance == null)
                {
                    // The lock stays held for the whole of ResetToDefaults. A second thread that
                    // also saw null therefore waits until every default entry exists, then finds
                    // _Instance set at the inner check instead of building its own.
                    lock (typeof(CustomCaptionManager))
                    {
                        if (_Instance == null)
                        {
                            // Building into a local means _Instance stays null if ResetToDefaults
                            // throws, for example on a repeated key. The exception leaves the
                            // getter, and the next read of Current tries again instead of getting
                            // a half-filled object.
                            var oInstance = new CustomCaptionManager();
                            // Defaults are filled before the instance is returned, so callers
                            // never see empty collections. Loading saved captions is a separate
                            // step through Load.
                            oInstance.ResetToDefaults();
                            // Assigned only after the last default entry is added; from here on
                            // the outer null check lets every caller through without taking the
                            // lock.
                            _Instance = oInstance;
                        }
                    }
                }

                // Reached only when an instance exists, either from an earlier read or from the
                // build just above, so the getter never returns null.
                return _Instance;
            }
        }

        /// <summary>
        /// An explicit static constructor, even an empty one, keeps the type from being marked
        /// beforefieldinit. The static field initializers for _Instance and _LockObj then run at
        /// the type's first use rather than at an earlier moment the runtime chooses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static CustomCaptionManager()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Adds one entry to both collections. A Key already present throws from the dictionary
        /// after the list has already taken the entry, so the two collections then differ by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddCustomCaption(CustomCaptionData x_CaptionData)
        {
            // The list is appended to, so its order is the order of the AddCustomCaption calls in
            // ResetToDefaults, and that order is what Save later hands to configuration.
            _CaptionData.Add(x_CaptionData);
            // Keyed by the entry's Key. A null Key makes Dictionary.Add throw
            // ArgumentNullException, again after the list has already taken the entry.
            _htCaptionDataByKey.Add(x_CaptionData.Key, x_CaptionData);
        }

        /// <summary>
        /// Returns the live list, not a copy. Editing a CaptionData's values through it changes
        /// what GetResolvedCaption returns, because the dictionary holds the same objects. Adding
        /// or removing list items does not update the dictionary.
        /// </summary>
        public List<CustomCaptionData> CaptionData
        {
            [DebuggerStepThrough()]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns whichever list is current at the time of the call. That is the one
                // ResetToDefaults built, or after Load the list configuration returned, which is a
                // different object from any list handed out before Load.
                return _CaptionData;
            }
        }

        /// <summary>
        /// Builds a caption key from the transaction kind and the document slot, then resolves it
        /// like any other key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetResolvedCaption(DocumentType x_DocumentType, TemplateType x_TemplateType)
        {
            // Starts as an empty string but is always overwritten before use, because both
            // switches below either assign their part or throw.
            var strKey = "";
            // Both parts are declared without a value. The compiler accepts the join below only
            // because every case of each switch assigns its variable or throws, so a new case that
            // does neither will not compile.
            string strKeyPrefix;
            string strKeySuffix;

            // The prefix selects the transaction kind. Only these six template types are accepted;
            // any other value throws instead of falling back to a default caption.
            switch (x_TemplateType)
            {
                // Example: ADDORDER with PICK gives "" + "Templates_Doc3" = "Templates_Doc3", the
                // order-group entry whose default text is "Document 3".
                case TemplateType.ADDORDER:
                    // Order document keys are stored without a transaction prefix.
                    strKeyPrefix = "";
                    break;
                // Example: ADDOFFER with INVOICE gives "Offer_" + "Templates_Doc6" =
                // "Offer_Templates_Doc6", which matches the Offer_Templates_Doc6 key exactly.
                case TemplateType.ADDOFFER:
                    strKeyPrefix = Captions.Prefix_Offer;
                    break;
                // Example: RETURNEDORDER with TOTAL gives "ReturnedOrder_" + "Templates_Doc1" =
                // "ReturnedOrder_Templates_Doc1", the first document entry of the returned-order
                // group.
                case TemplateType.RETURNEDORDER:
                    strKeyPrefix = Captions.Prefix_ReturnedOrder;
                    break;
                // Example: CREDITNOTE with ITEM gives "CreditNote_" + "Templates_Doc2" =
                // "CreditNote_Templates_Doc2", which resolves to "Document 2" until renamed.
                case TemplateType.CREDITNOTE:
                    strKeyPrefix = Captions.Prefix_CreditNote;
                    break;
                // Example: SUPPLIERORDER with COLLECT gives "SupplierOrder_" + "Templates_Doc4" =
                // "SupplierOrder_Templates_Doc4".
                case TemplateType.SUPPLIERORDER:
                    strKeyPrefix = Captions.Prefix_SupplierOrder;
                    break;
                // Example: SHIPPINGNOTE with DELIVERY gives "ShippingNote_" + "Templates_Doc5" =
                // "ShippingNote_Templates_Doc5".
                case TemplateType.SHIPPINGNOTE:
                    strKeyPrefix = Captions.Prefix_ShippingNote;
                    break;
                default:
                    // The message shows the value through ToString, so a value with no named
                    // member prints as its number. The type thrown is System.Exception itself, so
                    // only a handler for Exception catches it.
                    throw new Exception("GetResolvedCaption(): x_TemplateType '" + x_TemplateType.ToString() + "' is not defined");
            }

            // The suffix selects the document slot, TOTAL through INVOICE mapping to Templates_Doc1
            // through Templates_Doc6. Any other document type throws.
            switch (x_DocumentType)
            {
                // Slots follow the case order here, not the numeric values of DocumentType: TOTAL
                // lands on Doc1 whatever number it carries.
                case DocumentType.TOTAL:
                    strKeySuffix = Captions.Templates_Doc1;
                    break;
                // ITEM takes slot 2, so with SHIPPINGNOTE it builds "ShippingNote_Templates_Doc2".
                case DocumentType.ITEM:
                    strKeySuffix = Captions.Templates_Doc2;
                    break;
                // PICK takes slot 3; with ADDORDER the lookup reaches the bare "Templates_Doc3"
                // entry, and with ADDOFFER it reaches "Offer_Templates_Doc3".
                case DocumentType.PICK:
                    strKeySuffix = Captions.Templates_Doc3;
                    break;
                // COLLECT takes slot 4; with CREDITNOTE the key becomes
                // "CreditNote_Templates_Doc4".
                case DocumentType.COLLECT:
                    strKeySuffix = Captions.Templates_Doc4;
                    break;
                // DELIVERY takes slot 5; with RETURNEDORDER the key becomes
                // "ReturnedOrder_Templates_Doc5".
                case DocumentType.DELIVERY:
                    strKeySuffix = Captions.Templates_Doc5;
                    break;
                case DocumentType.INVOICE:
                    // INVOICE is slot 6, the highest this switch reaches. The Doc7 to Doc12 keys
                    // that ResetToDefaults adds for each group are resolved only by passing their
                    // full key to the one-argument overload.
                    strKeySuffix = Captions.Templates_Doc6;
                    break;
                default:
                    // Checked after the template type, so a call where both values are unknown
                    // reports the template type, never the document type.
                    throw new Exception("GetResolvedCaption(): x_DocumentType '" + x_DocumentType.ToString() + "' is not defined");
            }

            // The key is the prefix and the suffix joined with nothing added or removed, so the
            // separators in the constants and the suffixes decide the final text. It must match a
            // stored KeyName exactly, or the lookup below returns an empty string.
            strKey = strKeyPrefix + strKeySuffix;

            // Delegating makes the custom-then-default rule and the empty result for an unknown
            // key apply here too. After ResetToDefaults, each of the 36 pairs of the six template
            // types and six slots finds an entry; after Load, that depends on what configuration
            // returned.
            return GetResolvedCaption(strKey);

        }

        /// <summary>
        /// Resolves a caption by its key. A user-entered CustomCaption wins. An empty one falls back
        /// to DefaultCaption. An unknown key gives an empty string rather than throwing, so callers
        /// cannot tell a missing key from an empty caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetResolvedCaption(string x_Key)
        {
            // A null x_Key makes ContainsKey throw ArgumentNullException rather than give the
            // empty string. A found entry whose CustomCaption is null throws
            // NullReferenceException at the length test below instead of falling back to the
            // default.
            if (_htCaptionDataByKey.ContainsKey(x_Key))
            {
                // An empty CustomCaption means the user has not overridden the name, so the default is
                // shown instead.
                if (_htCaptionDataByKey[x_Key].CustomCaption.Length > 0)
                {
                    // Any non-empty custom caption wins, including one made only of spaces: " " is
                    // returned as it is, not replaced by the default.
                    return _htCaptionDataByKey[x_Key].CustomCaption;
                }
                else
                {
                    // DefaultCaption is returned without a check of its own. An entry with both
                    // captions empty therefore resolves to "", the same as an unknown key, and a
                    // null default comes back as null.
                    return _htCaptionDataByKey[x_Key].DefaultCaption;
                }
            }
            else
            {
                // Example: after ResetToDefaults, GetResolvedCaption("Order_Templates_Doc1") lands
                // here and returns "". The order group's document keys carry no prefix, so the
                // stored key is "Templates_Doc1".
                return "";
            }

        }

        #endregion

        #region Public methods

        /// <summary>
        /// Persists the list, then refreshes the configuration's caption cache from the same list,
        /// so readers of the cache see the values just saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save()
        {
            // Writes the live list, including edits made to its items through CaptionData. If this
            // call throws, the cache update below does not run and the cache keeps its previous
            // values.
            ConfigManager.SaveCustomCaptions(_CaptionData);
            // Gets the same list object that was just saved; nothing here copies it first.
            ConfigManager.UpdateCaptionCache(_CaptionData);
        }

        /// <summary>
        /// Replaces the in-memory captions with those from configuration. Both collections are
        /// rebuilt from the returned list, and anything added by ResetToDefaults but absent from
        /// configuration is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Load()
        {
            // Empties the list object that was current before loading, so a caller still holding
            // it from CaptionData now sees it empty. ResetToDefaults, by contrast, leaves the old
            // list as it was.
            _CaptionData.Clear();
            // From here CaptionData returns this exact object, and edits made to its items are
            // what the next Save writes.
            _CaptionData = ConfigManager.GetCustomCaptions();

            // The index is rebuilt from the loaded list. A Key repeated in configuration
            // throws here, leaving the index partly filled.
            _htCaptionDataByKey.Clear();
            // Example: a loaded list holding only Templates_Doc1 and Flag1 leaves an index of two
            // keys. GetResolvedCaption("Flag2") then returns "", even though ResetToDefaults had
            // added Flag2.
            foreach (var oCaptionData in _CaptionData)
            {
                // Add, not the indexer, so a later entry never silently replaces an earlier one
                // with the same Key: the indexer would overwrite, while Add throws.
                _htCaptionDataByKey.Add(oCaptionData.Key, oCaptionData);
            }

            // Refreshed only after both collections are rebuilt, so the cache gets the loaded
            // list.
            ConfigManager.UpdateCaptionCache(_CaptionData);
        }

        /// <summary>
        /// Discards current captions and installs the built-in set. For every entry the caption and
        /// the default are the same text, so GetResolvedCaption gives that text until the user
        /// changes it. Every key below must be unique across the whole method, or AddCustomCaption
        /// throws part-way through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetToDefaults()
        {
            // Called before any Add so the entries below go into empty collections. Without it, a
            // second call of ResetToDefaults would meet an existing key at its first Add and
            // throw.
            Init();

            // The order group's twelve letter keys. No TemplateType or DocumentType leads to an
            // Email key, so these are resolved only by full key; for example,
            // GetResolvedCaption("Templates_Email3") gives "Letter 3" until renamed.
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email1, "Letter 1", "Letter 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email2, "Letter 2", "Letter 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email3, "Letter 3", "Letter 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email4, "Letter 4", "Letter 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email5, "Letter 5", "Letter 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email6, "Letter 6", "Letter 6"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email7, "Letter 7", "Letter 7"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email8, "Letter 8", "Letter 8"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email9, "Letter 9", "Letter 9"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email10, "Letter 10", "Letter 10"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email11, "Letter 11", "Letter 11"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Email12, "Letter 12", "Letter 12"));

            // Templates_Doc1 to Templates_Doc6 are the keys the two-argument GetResolvedCaption
            // builds for ADDORDER. Templates_Doc7 to Templates_Doc12 have no DocumentType and are
            // reached only by full key.
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc1, "Document 1", "Document 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc2, "Document 2", "Document 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc3, "Document 3", "Document 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc4, "Document 4", "Document 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc5, "Document 5", "Document 5"));
            // Example: GetResolvedCaption(DocumentType.INVOICE, TemplateType.ADDORDER) builds
            // "Templates_Doc6" and returns "Document 6" from this entry until a custom caption is
            // set.
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc6, "Document 6", "Document 6"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc7, "Document 7", "Document 7"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc8, "Document 8", "Document 8"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc9, "Document 9", "Document 9"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc10, "Document 10", "Document 10"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc11, "Document 11", "Document 11"));
            AddCustomCaption(new CustomCaptionData(Captions.Templates_Doc12, "Document 12", "Document 12"));

            // The order group's three reference keys have no prefix. Each prefixed group below
            // repeats them as its prefix followed by Transaction_Field and the number.
            AddCustomCaption(new CustomCaptionData(Captions.Transaction_Field1, "Reference 1", "Reference 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Transaction_Field2, "Reference 2", "Reference 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Transaction_Field3, "Reference 3", "Reference 3"));

            // The order group's flag keys are bare, Flag1 to Flag12, while the other groups' flags
            // start with their prefix, such as Offer_Flag1. The two are separate entries with
            // separate custom captions.
            AddCustomCaption(new CustomCaptionData(Captions.Flag1, "Transaction Flag 1", "Transaction Flag 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag2, "Transaction Flag 2", "Transaction Flag 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag3, "Transaction Flag 3", "Transaction Flag 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag4, "Transaction Flag 4", "Transaction Flag 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag5, "Transaction Flag 5", "Transaction Flag 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag6, "Transaction Flag 6", "Transaction Flag 6"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag7, "Transaction Flag 7", "Transaction Flag 7"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag8, "Transaction Flag 8", "Transaction Flag 8"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag9, "Transaction Flag 9", "Transaction Flag 9"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag10, "Transaction Flag 10", "Transaction Flag 10"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag11, "Transaction Flag 11", "Transaction Flag 11"));
            AddCustomCaption(new CustomCaptionData(Captions.Flag12, "Transaction Flag 12", "Transaction Flag 12"));

            // Default texts repeat across groups; for example, "Total Field 1" serves both
            // Order_Field1 and Offer_Field1. Only keys have to be unique, so shared texts do not
            // trouble AddCustomCaption.
            AddCustomCaption(new CustomCaptionData(Captions.Order_Field1, "Total Field 1", "Total Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Field2, "Total Field 2", "Total Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Field3, "Total Field 3", "Total Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Field4, "Total Field 4", "Total Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Field5, "Total Field 5", "Total Field 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Field6, "Total Field 6", "Total Field 6"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Field7, "Total Field 7", "Total Field 7"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Field8, "Total Field 8", "Total Field 8"));

            // Six order options; every prefixed group below also has exactly six, Option1 to
            // Option6, with the same "Total Option" texts.
            AddCustomCaption(new CustomCaptionData(Captions.Order_Option1, "Total Option 1", "Total Option 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Option2, "Total Option 2", "Total Option 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Option3, "Total Option 3", "Total Option 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Option4, "Total Option 4", "Total Option 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Option5, "Total Option 5", "Total Option 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_Option6, "Total Option 6", "Total Option 6"));

            // Order_NumField1 to Order_NumField4 exist only in the order group. None of the five
            // prefixed groups below adds a NumField entry, so after ResetToDefaults a key such as
            // Offer_NumField1 resolves to "".
            AddCustomCaption(new CustomCaptionData(Captions.Order_NumField1, "Order Num Field 1", "Order Num Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_NumField2, "Order Num Field 2", "Order Num Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_NumField3, "Order Num Field 3", "Order Num Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Order_NumField4, "Order Num Field 4", "Order Num Field 4"));

            // Each of the five prefixed groups (Offer, ReturnedOrder, CreditNote, SupplierOrder,
            // ShippingNote) adds 53 entries in the same order: 8 fields, 6 options, 12 documents,
            // 12 letters, 12 flags and 3 references.
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Field1, "Total Field 1", "Total Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Field2, "Total Field 2", "Total Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Field3, "Total Field 3", "Total Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Field4, "Total Field 4", "Total Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Field5, "Total Field 5", "Total Field 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Field6, "Total Field 6", "Total Field 6"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Field7, "Total Field 7", "Total Field 7"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Field8, "Total Field 8", "Total Field 8"));

            // Offer_Option1 resolves to "Total Option 1", the same text as Order_Option1, so both
            // keys show identical text until one of them is given a custom caption.
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Option1, "Total Option 1", "Total Option 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Option2, "Total Option 2", "Total Option 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Option3, "Total Option 3", "Total Option 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Option4, "Total Option 4", "Total Option 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Option5, "Total Option 5", "Total Option 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Option6, "Total Option 6", "Total Option 6"));

            // Offer_Templates_Doc1 to Doc6 are what the ADDOFFER branch builds. Renaming one of
            // these keys without changing Prefix_Offer or the Templates_Doc suffix makes that
            // lookup return "".
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc1, "Document 1", "Document 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc2, "Document 2", "Document 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc3, "Document 3", "Document 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc4, "Document 4", "Document 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc5, "Document 5", "Document 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc6, "Document 6", "Document 6"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc7, "Document 7", "Document 7"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc8, "Document 8", "Document 8"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc9, "Document 9", "Document 9"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc10, "Document 10", "Document 10"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc11, "Document 11", "Document 11"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Doc12, "Document 12", "Document 12"));

            // As with the order letters, the offer letters have no route through the two-argument
            // overload; GetResolvedCaption("Offer_Templates_Email12") reaches the last of them.
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email1, "Letter 1", "Letter 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email2, "Letter 2", "Letter 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email3, "Letter 3", "Letter 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email4, "Letter 4", "Letter 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email5, "Letter 5", "Letter 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email6, "Letter 6", "Letter 6"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email7, "Letter 7", "Letter 7"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email8, "Letter 8", "Letter 8"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email9, "Letter 9", "Letter 9"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email10, "Letter 10", "Letter 10"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email11, "Letter 11", "Letter 11"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Templates_Email12, "Letter 12", "Letter 12"));

            // Twelve offer flags, numbered like the order group's bare Flag keys but kept apart
            // from them by the Offer_ start.
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag1, "Transaction Flag 1", "Transaction Flag 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag2, "Transaction Flag 2", "Transaction Flag 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag3, "Transaction Flag 3", "Transaction Flag 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag4, "Transaction Flag 4", "Transaction Flag 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag5, "Transaction Flag 5", "Transaction Flag 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag6, "Transaction Flag 6", "Transaction Flag 6"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag7, "Transaction Flag 7", "Transaction Flag 7"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag8, "Transaction Flag 8", "Transaction Flag 8"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag9, "Transaction Flag 9", "Transaction Flag 9"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag10, "Transaction Flag 10", "Transaction Flag 10"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag11, "Transaction Flag 11", "Transaction Flag 11"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Flag12, "Transaction Flag 12", "Transaction Flag 12"));

            // These three references close the offer group; the returned-order group that follows
            // repeats the same 53-entry layout under the ReturnedOrder_ start.
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Transaction_Field1, "Reference 1", "Reference 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Transaction_Field2, "Reference 2", "Reference 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Offer_Transaction_Field3, "Reference 3", "Reference 3"));

            // ReturnedOrder_Field1 to Field8 mirror Offer_Field1 to Field8 one for one, with the
            // same default texts.
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Field1, "Total Field 1", "Total Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Field2, "Total Field 2", "Total Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Field3, "Total Field 3", "Total Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Field4, "Total Field 4", "Total Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Field5, "Total Field 5", "Total Field 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Field6, "Total Field 6", "Total Field 6"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Field7, "Total Field 7", "Total Field 7"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Field8, "Total Field 8", "Total Field 8"));

            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Option1, "Total Option 1", "Total Option 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Option2, "Total Option 2", "Total Option 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Option3, "Total Option 3", "Total Option 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Option4, "Total Option 4", "Total Option 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Option5, "Total Option 5", "Total Option 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Option6, "Total Option 6", "Total Option 6"));

            // RETURNEDORDER lookups land in this block; for example, DELIVERY builds
            // "ReturnedOrder_Templates_Doc5", which resolves to "Document 5" until renamed.
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc1, "Document 1", "Document 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc2, "Document 2", "Document 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc3, "Document 3", "Document 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc4, "Document 4", "Document 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc5, "Document 5", "Document 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc6, "Document 6", "Document 6"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc7, "Document 7", "Document 7"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc8, "Document 8", "Document 8"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc9, "Document 9", "Document 9"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc10, "Document 10", "Document 10"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc11, "Document 11", "Document 11"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Doc12, "Document 12", "Document 12"));

            // Returned-order letters, reached only by full key like every letter entry.
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email1, "Letter 1", "Letter 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email2, "Letter 2", "Letter 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email3, "Letter 3", "Letter 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email4, "Letter 4", "Letter 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email5, "Letter 5", "Letter 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email6, "Letter 6", "Letter 6"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email7, "Letter 7", "Letter 7"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email8, "Letter 8", "Letter 8"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email9, "Letter 9", "Letter 9"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email10, "Letter 10", "Letter 10"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email11, "Letter 11", "Letter 11"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Templates_Email12, "Letter 12", "Letter 12"));

            // Returned-order flags; GetResolvedCaption("ReturnedOrder_Flag7") gives "Transaction
            // Flag 7" until a custom caption is stored for that key.
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag1, "Transaction Flag 1", "Transaction Flag 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag2, "Transaction Flag 2", "Transaction Flag 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag3, "Transaction Flag 3", "Transaction Flag 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag4, "Transaction Flag 4", "Transaction Flag 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag5, "Transaction Flag 5", "Transaction Flag 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag6, "Transaction Flag 6", "Transaction Flag 6"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag7, "Transaction Flag 7", "Transaction Flag 7"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag8, "Transaction Flag 8", "Transaction Flag 8"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag9, "Transaction Flag 9", "Transaction Flag 9"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag10, "Transaction Flag 10", "Transaction Flag 10"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag11, "Transaction Flag 11", "Transaction Flag 11"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Flag12, "Transaction Flag 12", "Transaction Flag 12"));

            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Transaction_Field1, "Reference 1", "Reference 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Transaction_Field2, "Reference 2", "Reference 2"));
            // Last returned-order entry; the credit-note group follows with the same layout.
            AddCustomCaption(new CustomCaptionData(Captions.ReturnedOrder_Transaction_Field3, "Reference 3", "Reference 3"));

            // Credit-note keys begin with the same text as Prefix_CreditNote, so CREDITNOTE
            // lookups find CreditNote_Templates_Doc1 to Doc6 in the document block below.
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Field1, "Total Field 1", "Total Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Field2, "Total Field 2", "Total Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Field3, "Total Field 3", "Total Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Field4, "Total Field 4", "Total Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Field5, "Total Field 5", "Total Field 5"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Field6, "Total Field 6", "Total Field 6"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Field7, "Total Field 7", "Total Field 7"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Field8, "Total Field 8", "Total Field 8"));

            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Option1, "Total Option 1", "Total Option 1"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Option2, "Total Option 2", "Total Option 2"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Option3, "Total Option 3", "Total Option 3"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Option4, "Total Option 4", "Total Option 4"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Option5, "Total Option 5", "Total Option 5"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Option6, "Total Option 6", "Total Option 6"));

            // Example: CREDITNOTE with INVOICE builds "CreditNote_Templates_Doc6" and returns
            // "Document 6" from this block's sixth entry.
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc1, "Document 1", "Document 1"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc2, "Document 2", "Document 2"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc3, "Document 3", "Document 3"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc4, "Document 4", "Document 4"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc5, "Document 5", "Document 5"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc6, "Document 6", "Document 6"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc7, "Document 7", "Document 7"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc8, "Document 8", "Document 8"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc9, "Document 9", "Document 9"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc10, "Document 10", "Document 10"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc11, "Document 11", "Document 11"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Doc12, "Document 12", "Document 12"));

            // Credit-note letters; their default texts "Letter 1" to "Letter 12" are the same as
            // every other group's, so only the key tells them apart.
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email1, "Letter 1", "Letter 1"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email2, "Letter 2", "Letter 2"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email3, "Letter 3", "Letter 3"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email4, "Letter 4", "Letter 4"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email5, "Letter 5", "Letter 5"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email6, "Letter 6", "Letter 6"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email7, "Letter 7", "Letter 7"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email8, "Letter 8", "Letter 8"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email9, "Letter 9", "Letter 9"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email10, "Letter 10", "Letter 10"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email11, "Letter 11", "Letter 11"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Templates_Email12, "Letter 12", "Letter 12"));

            // Credit-note flags, CreditNote_Flag1 to Flag12, with the same "Transaction Flag"
            // texts as every other group's flags.
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag1, "Transaction Flag 1", "Transaction Flag 1"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag2, "Transaction Flag 2", "Transaction Flag 2"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag3, "Transaction Flag 3", "Transaction Flag 3"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag4, "Transaction Flag 4", "Transaction Flag 4"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag5, "Transaction Flag 5", "Transaction Flag 5"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag6, "Transaction Flag 6", "Transaction Flag 6"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag7, "Transaction Flag 7", "Transaction Flag 7"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag8, "Transaction Flag 8", "Transaction Flag 8"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag9, "Transaction Flag 9", "Transaction Flag 9"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag10, "Transaction Flag 10", "Transaction Flag 10"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag11, "Transaction Flag 11", "Transaction Flag 11"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Flag12, "Transaction Flag 12", "Transaction Flag 12"));

            // Credit-note references close the group; CreditNote_Transaction_Field2, for one,
            // resolves to "Reference 2".
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Transaction_Field1, "Reference 1", "Reference 1"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Transaction_Field2, "Reference 2", "Reference 2"));
            AddCustomCaption(new CustomCaptionData(Captions.CreditNote_Transaction_Field3, "Reference 3", "Reference 3"));

            // Supplier-order group, with the same 53-entry layout as the other prefixed groups.
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Field1, "Total Field 1", "Total Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Field2, "Total Field 2", "Total Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Field3, "Total Field 3", "Total Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Field4, "Total Field 4", "Total Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Field5, "Total Field 5", "Total Field 5"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Field6, "Total Field 6", "Total Field 6"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Field7, "Total Field 7", "Total Field 7"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Field8, "Total Field 8", "Total Field 8"));

            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Option1, "Total Option 1", "Total Option 1"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Option2, "Total Option 2", "Total Option 2"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Option3, "Total Option 3", "Total Option 3"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Option4, "Total Option 4", "Total Option 4"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Option5, "Total Option 5", "Total Option 5"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Option6, "Total Option 6", "Total Option 6"));

            // SUPPLIERORDER with COLLECT builds "SupplierOrder_Templates_Doc4", this block's
            // fourth entry, which resolves to "Document 4".
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc1, "Document 1", "Document 1"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc2, "Document 2", "Document 2"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc3, "Document 3", "Document 3"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc4, "Document 4", "Document 4"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc5, "Document 5", "Document 5"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc6, "Document 6", "Document 6"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc7, "Document 7", "Document 7"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc8, "Document 8", "Document 8"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc9, "Document 9", "Document 9"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc10, "Document 10", "Document 10"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc11, "Document 11", "Document 11"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Doc12, "Document 12", "Document 12"));

            // Supplier-order letters, reached only by full key such as
            // "SupplierOrder_Templates_Email1".
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email1, "Letter 1", "Letter 1"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email2, "Letter 2", "Letter 2"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email3, "Letter 3", "Letter 3"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email4, "Letter 4", "Letter 4"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email5, "Letter 5", "Letter 5"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email6, "Letter 6", "Letter 6"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email7, "Letter 7", "Letter 7"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email8, "Letter 8", "Letter 8"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email9, "Letter 9", "Letter 9"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email10, "Letter 10", "Letter 10"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email11, "Letter 11", "Letter 11"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Templates_Email12, "Letter 12", "Letter 12"));

            // Supplier-order flags; a custom caption set on SupplierOrder_Flag1 leaves Flag1 and
            // every other group's first flag unchanged.
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag1, "Transaction Flag 1", "Transaction Flag 1"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag2, "Transaction Flag 2", "Transaction Flag 2"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag3, "Transaction Flag 3", "Transaction Flag 3"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag4, "Transaction Flag 4", "Transaction Flag 4"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag5, "Transaction Flag 5", "Transaction Flag 5"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag6, "Transaction Flag 6", "Transaction Flag 6"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag7, "Transaction Flag 7", "Transaction Flag 7"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag8, "Transaction Flag 8", "Transaction Flag 8"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag9, "Transaction Flag 9", "Transaction Flag 9"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag10, "Transaction Flag 10", "Transaction Flag 10"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag11, "Transaction Flag 11", "Transaction Flag 11"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Flag12, "Transaction Flag 12", "Transaction Flag 12"));

            // Supplier-order references close this group.
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Transaction_Field1, "Reference 1", "Reference 1"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Transaction_Field2, "Reference 2", "Reference 2"));
            AddCustomCaption(new CustomCaptionData(Captions.SupplierOrder_Transaction_Field3, "Reference 3", "Reference 3"));

            // The shipping-note group is the last of the five prefixed groups, with the same
            // layout.
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Field1, "Total Field 1", "Total Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Field2, "Total Field 2", "Total Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Field3, "Total Field 3", "Total Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Field4, "Total Field 4", "Total Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Field5, "Total Field 5", "Total Field 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Field6, "Total Field 6", "Total Field 6"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Field7, "Total Field 7", "Total Field 7"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Field8, "Total Field 8", "Total Field 8"));

            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Option1, "Total Option 1", "Total Option 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Option2, "Total Option 2", "Total Option 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Option3, "Total Option 3", "Total Option 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Option4, "Total Option 4", "Total Option 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Option5, "Total Option 5", "Total Option 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Option6, "Total Option 6", "Total Option 6"));

            // Example: SHIPPINGNOTE with TOTAL builds "ShippingNote_Templates_Doc1", the first
            // entry here. Doc7 to Doc12 of this block are reached only by full key.
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc1, "Document 1", "Document 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc2, "Document 2", "Document 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc3, "Document 3", "Document 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc4, "Document 4", "Document 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc5, "Document 5", "Document 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc6, "Document 6", "Document 6"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc7, "Document 7", "Document 7"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc8, "Document 8", "Document 8"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc9, "Document 9", "Document 9"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc10, "Document 10", "Document 10"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc11, "Document 11", "Document 11"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Doc12, "Document 12", "Document 12"));

            // Shipping-note letters, twelve of them, read by full key only.
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email1, "Letter 1", "Letter 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email2, "Letter 2", "Letter 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email3, "Letter 3", "Letter 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email4, "Letter 4", "Letter 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email5, "Letter 5", "Letter 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email6, "Letter 6", "Letter 6"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email7, "Letter 7", "Letter 7"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email8, "Letter 8", "Letter 8"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email9, "Letter 9", "Letter 9"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email10, "Letter 10", "Letter 10"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email11, "Letter 11", "Letter 11"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Templates_Email12, "Letter 12", "Letter 12"));

            // Shipping-note flags, ShippingNote_Flag1 to Flag12.
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag1, "Transaction Flag 1", "Transaction Flag 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag2, "Transaction Flag 2", "Transaction Flag 2"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag3, "Transaction Flag 3", "Transaction Flag 3"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag4, "Transaction Flag 4", "Transaction Flag 4"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag5, "Transaction Flag 5", "Transaction Flag 5"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag6, "Transaction Flag 6", "Transaction Flag 6"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag7, "Transaction Flag 7", "Transaction Flag 7"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag8, "Transaction Flag 8", "Transaction Flag 8"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag9, "Transaction Flag 9", "Transaction Flag 9"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag10, "Transaction Flag 10", "Transaction Flag 10"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag11, "Transaction Flag 11", "Transaction Flag 11"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Flag12, "Transaction Flag 12", "Transaction Flag 12"));

            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Transaction_Field1, "Reference 1", "Reference 1"));
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Transaction_Field2, "Reference 2", "Reference 2"));
            // Last transaction-group entry; every key added after this belongs to a group with no
            // prefix constant.
            AddCustomCaption(new CustomCaptionData(Captions.ShippingNote_Transaction_Field3, "Reference 3", "Reference 3"));

            // Twelve item-details keys, StockItemDetails_Field1 to Field12, with no counterpart in
            // any transaction group.
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field1, "Item Details Field 1", "Item Details Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field2, "Item Details Field 2", "Item Details Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field3, "Item Details Field 3", "Item Details Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field4, "Item Details Field 4", "Item Details Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field5, "Item Details Field 5", "Item Details Field 5"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field6, "Item Details Field 6", "Item Details Field 6"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field7, "Item Details Field 7", "Item Details Field 7"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field8, "Item Details Field 8", "Item Details Field 8"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field9, "Item Details Field 9", "Item Details Field 9"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field10, "Item Details Field 10", "Item Details Field 10"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field11, "Item Details Field 11", "Item Details Field 11"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItemDetails_Field12, "Item Details Field 12", "Item Details Field 12"));

            // Twelve stock item fields. Their texts, "Stock Item Field 1" to 12, differ from the
            // item-details texts, so the two sets can be told apart without custom captions.
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field1, "Stock Item Field 1", "Stock Item Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field2, "Stock Item Field 2", "Stock Item Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field3, "Stock Item Field 3", "Stock Item Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field4, "Stock Item Field 4", "Stock Item Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field5, "Stock Item Field 5", "Stock Item Field 5"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field6, "Stock Item Field 6", "Stock Item Field 6"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field7, "Stock Item Field 7", "Stock Item Field 7"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field8, "Stock Item Field 8", "Stock Item Field 8"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field9, "Stock Item Field 9", "Stock Item Field 9"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field10, "Stock Item Field 10", "Stock Item Field 10"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field11, "Stock Item Field 11", "Stock Item Field 11"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Field12, "Stock Item Field 12", "Stock Item Field 12"));

            // Only five stock item options and three stock item flags are added, fewer than the
            // six options and twelve flags of the transaction groups. After ResetToDefaults, a key
            // such as StockItem_Option6 resolves to "".
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Option1, "Stock Item Option 1", "Stock Item Option 1"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Option2, "Stock Item Option 2", "Stock Item Option 2"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Option3, "Stock Item Option 3", "Stock Item Option 3"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Option4, "Stock Item Option 4", "Stock Item Option 4"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Option5, "Stock Item Option 5", "Stock Item Option 5"));

            // Three stock item flags; StockItem_Flag3 is the highest, so StockItem_Flag4 falls
            // through to "".
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Flag1, "Stock Item Flag 1", "Stock Item Flag 1"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Flag2, "Stock Item Flag 2", "Stock Item Flag 2"));
            AddCustomCaption(new CustomCaptionData(Captions.StockItem_Flag3, "Stock Item Flag 3", "Stock Item Flag 3"));

            // Customer and supplier entries share the texts "Custom Field 1" to "Custom Field 6"
            // and differ only by key. Customer_Field1 and Supplier_Field1 therefore resolve to the
            // same text until one gets a custom caption.
            AddCustomCaption(new CustomCaptionData(Captions.Customer_Field1, "Custom Field 1", "Custom Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Customer_Field2, "Custom Field 2", "Custom Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Customer_Field3, "Custom Field 3", "Custom Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Customer_Field4, "Custom Field 4", "Custom Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Customer_Field5, "Custom Field 5", "Custom Field 5"));
            AddCustomCaption(new CustomCaptionData(Captions.Customer_Field6, "Custom Field 6", "Custom Field 6"));

            // Six supplier fields, numbered like the customer fields above.
            AddCustomCaption(new CustomCaptionData(Captions.Supplier_Field1, "Custom Field 1", "Custom Field 1"));
            AddCustomCaption(new CustomCaptionData(Captions.Supplier_Field2, "Custom Field 2", "Custom Field 2"));
            AddCustomCaption(new CustomCaptionData(Captions.Supplier_Field3, "Custom Field 3", "Custom Field 3"));
            AddCustomCaption(new CustomCaptionData(Captions.Supplier_Field4, "Custom Field 4", "Custom Field 4"));
            AddCustomCaption(new CustomCaptionData(Captions.Supplier_Field5, "Custom Field 5", "Custom Field 5"));
            // The last Add. An exception at any earlier Add leaves the collections holding just
            // the entries added before it, with nothing undone.
            AddCustomCaption(new CustomCaptionData(Captions.Supplier_Field6, "Custom Field 6", "Custom Field 6"));
        }

        /// <summary>
        /// Key names for every caption. The string values are what is stored in configuration and
        /// looked up at runtime, so changing a value orphans captions saved under the old one.
        /// </summary>
        public class Captions
        {
            /// <summary>
            /// Each value equals its constant's name; for example, Templates_Email1 holds
            /// "Templates_Email1". As const fields, the values are copied into code compiled
            /// against them, so a changed value reaches other assemblies only after they are
            /// rebuilt.
            /// </summary>
            public const string Templates_Email1 = "Templates_Email1";
            public const string Templates_Email2 = "Templates_Email2";
            public const string Templates_Email3 = "Templates_Email3";
            public const string Templates_Email4 = "Templates_Email4";
            public const string Templates_Email5 = "Templates_Email5";
            public const string Templates_Email6 = "Templates_Email6";
            public const string Templates_Email7 = "Templates_Email7";
            public const string Templates_Email8 = "Templates_Email8";
            public const string Templates_Email9 = "Templates_Email9";
            public const string Templates_Email10 = "Templates_Email10";
            public const string Templates_Email11 = "Templates_Email11";
            public const string Templates_Email12 = "Templates_Email12";

            /// <summary>
            /// Templates_Doc1 to Templates_Doc6 double as the suffixes in the two-argument
            /// GetResolvedCaption. "Offer_" + Templates_Doc1 has to equal Offer_Templates_Doc1, so
            /// this text and every prefixed document key have to stay in step.
            /// </summary>
            public const string Templates_Doc1 = "Templates_Doc1";
            public const string Templates_Doc2 = "Templates_Doc2";
            public const string Templates_Doc3 = "Templates_Doc3";
            public const string Templates_Doc4 = "Templates_Doc4";
            public const string Templates_Doc5 = "Templates_Doc5";
            /// <summary>
            /// Templates_Doc6 is the last suffix the DocumentType switch uses, for INVOICE;
            /// Templates_Doc7 to Templates_Doc12 are never used as suffixes.
            /// </summary>
            public const string Templates_Doc6 = "Templates_Doc6";
            public const string Templates_Doc7 = "Templates_Doc7";
            public const string Templates_Doc8 = "Templates_Doc8";
            public const string Templates_Doc9 = "Templates_Doc9";
            public const string Templates_Doc10 = "Templates_Doc10";
            public const string Templates_Doc11 = "Templates_Doc11";
            public const string Templates_Doc12 = "Templates_Doc12";

            /// <summary>
            /// Prefixed groups spell their reference keys as prefix + "Transaction_Field" + number,
            /// for example "CreditNote_Transaction_Field2". No code here joins them, so each is
            /// spelled out in full.
            /// </summary>
            public const string Transaction_Field1 = "Transaction_Field1";
            public const string Transaction_Field2 = "Transaction_Field2";
            public const string Transaction_Field3 = "Transaction_Field3";

            /// <summary>
            /// Bare flag keys for the order group; ShippingNote_Flag1 and the like are separate
            /// constants with separate stored captions.
            /// </summary>
            public const string Flag1 = "Flag1";
            public const string Flag2 = "Flag2";
            public const string Flag3 = "Flag3";
            public const string Flag4 = "Flag4";
            public const string Flag5 = "Flag5";
            public const string Flag6 = "Flag6";
            public const string Flag7 = "Flag7";
            public const string Flag8 = "Flag8";
            public const string Flag9 = "Flag9";
            public const string Flag10 = "Flag10";
            public const string Flag11 = "Flag11";
            public const string Flag12 = "Flag12";

            /// <summary>
            /// Prefix constants are combined with a document suffix in GetResolvedCaption. Their
            /// text must agree with the stored keys they are meant to produce.
            /// </summary>
            public const string Prefix_Order = "Order_";

            /// <summary>
            /// The Order_ fields, options and number fields start with the text of Prefix_Order,
            /// but the order group's documents, letters, flags and references do not: they are
            /// Templates_DocN, Templates_EmailN, FlagN and Transaction_FieldN.
            /// </summary>
            public const string Order_Field1 = "Order_Field1";
            public const string Order_Field2 = "Order_Field2";
            public const string Order_Field3 = "Order_Field3";
            public const string Order_Field4 = "Order_Field4";
            public const string Order_Field5 = "Order_Field5";
            public const string Order_Field6 = "Order_Field6";
            public const string Order_Field7 = "Order_Field7";
            public const string Order_Field8 = "Order_Field8";

            /// <summary>
            /// Six order options, matching the six each prefixed group defines.
            /// </summary>
            public const string Order_Option1 = "Order_Option1";
            public const string Order_Option2 = "Order_Option2";
            public const string Order_Option3 = "Order_Option3";
            public const string Order_Option4 = "Order_Option4";
            public const string Order_Option5 = "Order_Option5";
            public const string Order_Option6 = "Order_Option6";

            /// <summary>
            /// Number-field keys exist only for the order group, four of them.
            /// </summary>
            public const string Order_NumField1 = "Order_NumField1";
            public const string Order_NumField2 = "Order_NumField2";
            public const string Order_NumField3 = "Order_NumField3";
            public const string Order_NumField4 = "Order_NumField4";

            /// <summary>
            /// Example: Prefix_Offer + Templates_Doc2 = "Offer_" + "Templates_Doc2" =
            /// "Offer_Templates_Doc2", the value of Offer_Templates_Doc2. The trailing underscore
            /// belongs to the prefix, since the join adds no separator.
            /// </summary>
            public const string Prefix_Offer = "Offer_";

            public const string Offer_Field1 = "Offer_Field1";
            public const string Offer_Field2 = "Offer_Field2";
            public const string Offer_Field3 = "Offer_Field3";
            public const string Offer_Field4 = "Offer_Field4";
            public const string Offer_Field5 = "Offer_Field5";
            public const string Offer_Field6 = "Offer_Field6";
            public const string Offer_Field7 = "Offer_Field7";
            public const string Offer_Field8 = "Offer_Field8";

            public const string Offer_Option1 = "Offer_Option1";
            public const string Offer_Option2 = "Offer_Option2";
            public const string Offer_Option3 = "Offer_Option3";
            public const string Offer_Option4 = "Offer_Option4";
            public const string Offer_Option5 = "Offer_Option5";
            public const string Offer_Option6 = "Offer_Option6";

            /// <summary>
            /// Each value here has to equal Prefix_Offer followed by the matching Templates_Doc
            /// value. Doc1 to Doc6 are found through the ADDOFFER lookup only while that holds;
            /// Doc7 to Doc12 are used by full key.
            /// </summary>
            public const string Offer_Templates_Doc1 = "Offer_Templates_Doc1";
            public const string Offer_Templates_Doc2 = "Offer_Templates_Doc2";
            public const string Offer_Templates_Doc3 = "Offer_Templates_Doc3";
            public const string Offer_Templates_Doc4 = "Offer_Templates_Doc4";
            public const string Offer_Templates_Doc5 = "Offer_Templates_Doc5";
            public const string Offer_Templates_Doc6 = "Offer_Templates_Doc6";
            public const string Offer_Templates_Doc7 = "Offer_Templates_Doc7";
            public const string Offer_Templates_Doc8 = "Offer_Templates_Doc8";
            public const string Offer_Templates_Doc9 = "Offer_Templates_Doc9";
            public const string Offer_Templates_Doc10 = "Offer_Templates_Doc10";
            public const string Offer_Templates_Doc11 = "Offer_Templates_Doc11";
            public const string Offer_Templates_Doc12 = "Offer_Templates_Doc12";

            /// <summary>
            /// Offer letter keys, looked up by full key only.
            /// </summary>
            public const string Offer_Templates_Email1 = "Offer_Templates_Email1";
            public const string Offer_Templates_Email2 = "Offer_Templates_Email2";
            public const string Offer_Templates_Email3 = "Offer_Templates_Email3";
            public const string Offer_Templates_Email4 = "Offer_Templates_Email4";
            public const string Offer_Templates_Email5 = "Offer_Templates_Email5";
            public const string Offer_Templates_Email6 = "Offer_Templates_Email6";
            public const string Offer_Templates_Email7 = "Offer_Templates_Email7";
            public const string Offer_Templates_Email8 = "Offer_Templates_Email8";
            public const string Offer_Templates_Email9 = "Offer_Templates_Email9";
            public const string Offer_Templates_Email10 = "Offer_Templates_Email10";
            public const string Offer_Templates_Email11 = "Offer_Templates_Email11";
            public const string Offer_Templates_Email12 = "Offer_Templates_Email12";

            /// <summary>
            /// Offer flag keys, twelve of them.
            /// </summary>
            public const string Offer_Flag1 = "Offer_Flag1";
            public const string Offer_Flag2 = "Offer_Flag2";
            public const string Offer_Flag3 = "Offer_Flag3";
            public const string Offer_Flag4 = "Offer_Flag4";
            public const string Offer_Flag5 = "Offer_Flag5";
            public const string Offer_Flag6 = "Offer_Flag6";
            public const string Offer_Flag7 = "Offer_Flag7";
            public const string Offer_Flag8 = "Offer_Flag8";
            public const string Offer_Flag9 = "Offer_Flag9";
            public const string Offer_Flag10 = "Offer_Flag10";
            public const string Offer_Flag11 = "Offer_Flag11";
            public const string Offer_Flag12 = "Offer_Flag12";

            /// <summary>
            /// Offer reference keys, the last three of the offer group.
            /// </summary>
            public const string Offer_Transaction_Field1 = "Offer_Transaction_Field1";
            public const string Offer_Transaction_Field2 = "Offer_Transaction_Field2";
            public const string Offer_Transaction_Field3 = "Offer_Transaction_Field3";

            /// <summary>
            /// Like every prefix, it ends in an underscore. Without it, a RETURNEDORDER lookup
            /// would build "ReturnedOrderTemplates_Doc1", which matches no key, and return "".
            /// </summary>
            public const string Prefix_ReturnedOrder = "ReturnedOrder_";

            public const string ReturnedOrder_Field1 = "ReturnedOrder_Field1";
            public const string ReturnedOrder_Field2 = "ReturnedOrder_Field2";
            public const string ReturnedOrder_Field3 = "ReturnedOrder_Field3";
            public const string ReturnedOrder_Field4 = "ReturnedOrder_Field4";
            public const string ReturnedOrder_Field5 = "ReturnedOrder_Field5";
            public const string ReturnedOrder_Field6 = "ReturnedOrder_Field6";
            public const string ReturnedOrder_Field7 = "ReturnedOrder_Field7";
            public const string ReturnedOrder_Field8 = "ReturnedOrder_Field8";

            public const string ReturnedOrder_Option1 = "ReturnedOrder_Option1";
            public const string ReturnedOrder_Option2 = "ReturnedOrder_Option2";
            public const string ReturnedOrder_Option3 = "ReturnedOrder_Option3";
            public const string ReturnedOrder_Option4 = "ReturnedOrder_Option4";
            public const string ReturnedOrder_Option5 = "ReturnedOrder_Option5";
            public const string ReturnedOrder_Option6 = "ReturnedOrder_Option6";

            /// <summary>
            /// ReturnedOrder_Templates_Doc1 to Doc6 are the RETURNEDORDER targets; for example,
            /// ITEM builds "ReturnedOrder_Templates_Doc2".
            /// </summary>
            public const string ReturnedOrder_Templates_Doc1 = "ReturnedOrder_Templates_Doc1";
            public const string ReturnedOrder_Templates_Doc2 = "ReturnedOrder_Templates_Doc2";
            public const string ReturnedOrder_Templates_Doc3 = "ReturnedOrder_Templates_Doc3";
            public const string ReturnedOrder_Templates_Doc4 = "ReturnedOrder_Templates_Doc4";
            public const string ReturnedOrder_Templates_Doc5 = "ReturnedOrder_Templates_Doc5";
            public const string ReturnedOrder_Templates_Doc6 = "ReturnedOrder_Templates_Doc6";
            public const string ReturnedOrder_Templates_Doc7 = "ReturnedOrder_Templates_Doc7";
            public const string ReturnedOrder_Templates_Doc8 = "ReturnedOrder_Templates_Doc8";
            public const string ReturnedOrder_Templates_Doc9 = "ReturnedOrder_Templates_Doc9";
            public const string ReturnedOrder_Templates_Doc10 = "ReturnedOrder_Templates_Doc10";
            public const string ReturnedOrder_Templates_Doc11 = "ReturnedOrder_Templates_Doc11";
            public const string ReturnedOrder_Templates_Doc12 = "ReturnedOrder_Templates_Doc12";

            /// <summary>
            /// Returned-order letter keys; no enum pair leads here.
            /// </summary>
            public const string ReturnedOrder_Templates_Email1 = "ReturnedOrder_Templates_Email1";
            public const string ReturnedOrder_Templates_Email2 = "ReturnedOrder_Templates_Email2";
            public const string ReturnedOrder_Templates_Email3 = "ReturnedOrder_Templates_Email3";
            public const string ReturnedOrder_Templates_Email4 = "ReturnedOrder_Templates_Email4";
            public const string ReturnedOrder_Templates_Email5 = "ReturnedOrder_Templates_Email5";
            public const string ReturnedOrder_Templates_Email6 = "ReturnedOrder_Templates_Email6";
            public const string ReturnedOrder_Templates_Email7 = "ReturnedOrder_Templates_Email7";
            public const string ReturnedOrder_Templates_Email8 = "ReturnedOrder_Templates_Email8";
            public const string ReturnedOrder_Templates_Email9 = "ReturnedOrder_Templates_Email9";
            public const string ReturnedOrder_Templates_Email10 = "ReturnedOrder_Templates_Email10";
            public const string ReturnedOrder_Templates_Email11 = "ReturnedOrder_Templates_Email11";
            public const string ReturnedOrder_Templates_Email12 = "ReturnedOrder_Templates_Email12";

            /// <summary>
            /// Returned-order flag keys, kept distinct from the bare Flag keys by their start.
            /// </summary>
            public const string ReturnedOrder_Flag1 = "ReturnedOrder_Flag1";
            public const string ReturnedOrder_Flag2 = "ReturnedOrder_Flag2";
            public const string ReturnedOrder_Flag3 = "ReturnedOrder_Flag3";
            public const string ReturnedOrder_Flag4 = "ReturnedOrder_Flag4";
            public const string ReturnedOrder_Flag5 = "ReturnedOrder_Flag5";
            public const string ReturnedOrder_Flag6 = "ReturnedOrder_Flag6";
            public const string ReturnedOrder_Flag7 = "ReturnedOrder_Flag7";
            public const string ReturnedOrder_Flag8 = "ReturnedOrder_Flag8";
            public const string ReturnedOrder_Flag9 = "ReturnedOrder_Flag9";
            public const string ReturnedOrder_Flag10 = "ReturnedOrder_Flag10";
            public const string ReturnedOrder_Flag11 = "ReturnedOrder_Flag11";
            public const string ReturnedOrder_Flag12 = "ReturnedOrder_Flag12";

            public const string ReturnedOrder_Transaction_Field1 = "ReturnedOrder_Transaction_Field1";
            public const string ReturnedOrder_Transaction_Field2 = "ReturnedOrder_Transaction_Field2";
            public const string ReturnedOrder_Transaction_Field3 = "ReturnedOrder_Transaction_Field3";

            /// <summary>
            /// Example: Prefix_CreditNote + Templates_Doc3 = "CreditNote_Templates_Doc3", reached
            /// by CREDITNOTE with PICK.
            /// </summary>
            public const string Prefix_CreditNote = "CreditNote_";

            public const string CreditNote_Field1 = "CreditNote_Field1";
            public const string CreditNote_Field2 = "CreditNote_Field2";
            public const string CreditNote_Field3 = "CreditNote_Field3";
            public const string CreditNote_Field4 = "CreditNote_Field4";
            public const string CreditNote_Field5 = "CreditNote_Field5";
            public const string CreditNote_Field6 = "CreditNote_Field6";
            public const string CreditNote_Field7 = "CreditNote_Field7";
            public const string CreditNote_Field8 = "CreditNote_Field8";

            public const string CreditNote_Option1 = "CreditNote_Option1";
            public const string CreditNote_Option2 = "CreditNote_Option2";
            public const string CreditNote_Option3 = "CreditNote_Option3";
            public const string CreditNote_Option4 = "CreditNote_Option4";
            public const string CreditNote_Option5 = "CreditNote_Option5";
            public const string CreditNote_Option6 = "CreditNote_Option6";

            /// <summary>
            /// The first six of these are what CREDITNOTE lookups can build; the other six need
            /// their full key.
            /// </summary>
            public const string CreditNote_Templates_Doc1 = "CreditNote_Templates_Doc1";
            public const string CreditNote_Templates_Doc2 = "CreditNote_Templates_Doc2";
            public const string CreditNote_Templates_Doc3 = "CreditNote_Templates_Doc3";
            public const string CreditNote_Templates_Doc4 = "CreditNote_Templates_Doc4";
            public const string CreditNote_Templates_Doc5 = "CreditNote_Templates_Doc5";
            public const string CreditNote_Templates_Doc6 = "CreditNote_Templates_Doc6";
            public const string CreditNote_Templates_Doc7 = "CreditNote_Templates_Doc7";
            public const string CreditNote_Templates_Doc8 = "CreditNote_Templates_Doc8";
            public const string CreditNote_Templates_Doc9 = "CreditNote_Templates_Doc9";
            public const string CreditNote_Templates_Doc10 = "CreditNote_Templates_Doc10";
            public const string CreditNote_Templates_Doc11 = "CreditNote_Templates_Doc11";
            public const string CreditNote_Templates_Doc12 = "CreditNote_Templates_Doc12";

            /// <summary>
            /// Credit-note letter keys, twelve of them.
            /// </summary>
            public const string CreditNote_Templates_Email1 = "CreditNote_Templates_Email1";
            public const string CreditNote_Templates_Email2 = "CreditNote_Templates_Email2";
            public const string CreditNote_Templates_Email3 = "CreditNote_Templates_Email3";
            public const string CreditNote_Templates_Email4 = "CreditNote_Templates_Email4";
            public const string CreditNote_Templates_Email5 = "CreditNote_Templates_Email5";
            public const string CreditNote_Templates_Email6 = "CreditNote_Templates_Email6";
            public const string CreditNote_Templates_Email7 = "CreditNote_Templates_Email7";
            public const string CreditNote_Templates_Email8 = "CreditNote_Templates_Email8";
            public const string CreditNote_Templates_Email9 = "CreditNote_Templates_Email9";
            public const string CreditNote_Templates_Email10 = "CreditNote_Templates_Email10";
            public const string CreditNote_Templates_Email11 = "CreditNote_Templates_Email11";
            public const string CreditNote_Templates_Email12 = "CreditNote_Templates_Email12";

            /// <summary>
            /// Credit-note flag keys, twelve of them.
            /// </summary>
            public const string CreditNote_Flag1 = "CreditNote_Flag1";
            public const string CreditNote_Flag2 = "CreditNote_Flag2";
            public const string CreditNote_Flag3 = "CreditNote_Flag3";
            public const string CreditNote_Flag4 = "CreditNote_Flag4";
            public const string CreditNote_Flag5 = "CreditNote_Flag5";
            public const string CreditNote_Flag6 = "CreditNote_Flag6";
            public const string CreditNote_Flag7 = "CreditNote_Flag7";
            public const string CreditNote_Flag8 = "CreditNote_Flag8";
            public const string CreditNote_Flag9 = "CreditNote_Flag9";
            public const string CreditNote_Flag10 = "CreditNote_Flag10";
            public const string CreditNote_Flag11 = "CreditNote_Flag11";
            public const string CreditNote_Flag12 = "CreditNote_Flag12";

            public const string CreditNote_Transaction_Field1 = "CreditNote_Transaction_Field1";
            public const string CreditNote_Transaction_Field2 = "CreditNote_Transaction_Field2";
            public const string CreditNote_Transaction_Field3 = "CreditNote_Transaction_Field3";

            /// <summary>
            /// Example: Prefix_SupplierOrder + Templates_Doc5 = "SupplierOrder_Templates_Doc5",
            /// reached by SUPPLIERORDER with DELIVERY.
            /// </summary>
            public const string Prefix_SupplierOrder = "SupplierOrder_";

            public const string SupplierOrder_Field1 = "SupplierOrder_Field1";
            public const string SupplierOrder_Field2 = "SupplierOrder_Field2";
            public const string SupplierOrder_Field3 = "SupplierOrder_Field3";
            public const string SupplierOrder_Field4 = "SupplierOrder_Field4";
            public const string SupplierOrder_Field5 = "SupplierOrder_Field5";
            public const string SupplierOrder_Field6 = "SupplierOrder_Field6";
            public const string SupplierOrder_Field7 = "SupplierOrder_Field7";
            public const string SupplierOrder_Field8 = "SupplierOrder_Field8";

            public const string SupplierOrder_Option1 = "SupplierOrder_Option1";
            public const string SupplierOrder_Option2 = "SupplierOrder_Option2";
            public const string SupplierOrder_Option3 = "SupplierOrder_Option3";
            public const string SupplierOrder_Option4 = "SupplierOrder_Option4";
            public const string SupplierOrder_Option5 = "SupplierOrder_Option5";
            public const string SupplierOrder_Option6 = "SupplierOrder_Option6";

            /// <summary>
            /// Supplier-order document keys; only Doc1 to Doc6 are reachable from a DocumentType.
            /// </summary>
            public const string SupplierOrder_Templates_Doc1 = "SupplierOrder_Templates_Doc1";
            public const string SupplierOrder_Templates_Doc2 = "SupplierOrder_Templates_Doc2";
            public const string SupplierOrder_Templates_Doc3 = "SupplierOrder_Templates_Doc3";
            public const string SupplierOrder_Templates_Doc4 = "SupplierOrder_Templates_Doc4";
            public const string SupplierOrder_Templates_Doc5 = "SupplierOrder_Templates_Doc5";
            public const string SupplierOrder_Templates_Doc6 = "SupplierOrder_Templates_Doc6";
            public const string SupplierOrder_Templates_Doc7 = "SupplierOrder_Templates_Doc7";
            public const string SupplierOrder_Templates_Doc8 = "SupplierOrder_Templates_Doc8";
            public const string SupplierOrder_Templates_Doc9 = "SupplierOrder_Templates_Doc9";
            public const string SupplierOrder_Templates_Doc10 = "SupplierOrder_Templates_Doc10";
            public const string SupplierOrder_Templates_Doc11 = "SupplierOrder_Templates_Doc11";
            public const string SupplierOrder_Templates_Doc12 = "SupplierOrder_Templates_Doc12";

            /// <summary>
            /// Supplier-order letter keys, read by full key.
            /// </summary>
            public const string SupplierOrder_Templates_Email1 = "SupplierOrder_Templates_Email1";
            public const string SupplierOrder_Templates_Email2 = "SupplierOrder_Templates_Email2";
            public const string SupplierOrder_Templates_Email3 = "SupplierOrder_Templates_Email3";
            public const string SupplierOrder_Templates_Email4 = "SupplierOrder_Templates_Email4";
            public const string SupplierOrder_Templates_Email5 = "SupplierOrder_Templates_Email5";
            public const string SupplierOrder_Templates_Email6 = "SupplierOrder_Templates_Email6";
            public const string SupplierOrder_Templates_Email7 = "SupplierOrder_Templates_Email7";
            public const string SupplierOrder_Templates_Email8 = "SupplierOrder_Templates_Email8";
            public const string SupplierOrder_Templates_Email9 = "SupplierOrder_Templates_Email9";
            public const string SupplierOrder_Templates_Email10 = "SupplierOrder_Templates_Email10";
            public const string SupplierOrder_Templates_Email11 = "SupplierOrder_Templates_Email11";
            public const string SupplierOrder_Templates_Email12 = "SupplierOrder_Templates_Email12";

            /// <summary>
            /// Supplier-order flag keys.
            /// </summary>
            public const string SupplierOrder_Flag1 = "SupplierOrder_Flag1";
            public const string SupplierOrder_Flag2 = "SupplierOrder_Flag2";
            public const string SupplierOrder_Flag3 = "SupplierOrder_Flag3";
            public const string SupplierOrder_Flag4 = "SupplierOrder_Flag4";
            public const string SupplierOrder_Flag5 = "SupplierOrder_Flag5";
            public const string SupplierOrder_Flag6 = "SupplierOrder_Flag6";
            public const string SupplierOrder_Flag7 = "SupplierOrder_Flag7";
            public const string SupplierOrder_Flag8 = "SupplierOrder_Flag8";
            public const string SupplierOrder_Flag9 = "SupplierOrder_Flag9";
            public const string SupplierOrder_Flag10 = "SupplierOrder_Flag10";
            public const string SupplierOrder_Flag11 = "SupplierOrder_Flag11";
            public const string SupplierOrder_Flag12 = "SupplierOrder_Flag12";

            public const string SupplierOrder_Transaction_Field1 = "SupplierOrder_Transaction_Field1";
            public const string SupplierOrder_Transaction_Field2 = "SupplierOrder_Transaction_Field2";
            public const string SupplierOrder_Transaction_Field3 = "SupplierOrder_Transaction_Field3";

            /// <summary>
            /// Example: Prefix_ShippingNote + Templates_Doc6 = "ShippingNote_Templates_Doc6",
            /// reached by SHIPPINGNOTE with INVOICE.
            /// </summary>
            public const string Prefix_ShippingNote = "ShippingNote_";

            public const string ShippingNote_Field1 = "ShippingNote_Field1";
            public const string ShippingNote_Field2 = "ShippingNote_Field2";
            public const string ShippingNote_Field3 = "ShippingNote_Field3";
            public const string ShippingNote_Field4 = "ShippingNote_Field4";
            public const string ShippingNote_Field5 = "ShippingNote_Field5";
            public const string ShippingNote_Field6 = "ShippingNote_Field6";
            public const string ShippingNote_Field7 = "ShippingNote_Field7";
            public const string ShippingNote_Field8 = "ShippingNote_Field8";

            public const string ShippingNote_Option1 = "ShippingNote_Option1";
            public const string ShippingNote_Option2 = "ShippingNote_Option2";
            public const string ShippingNote_Option3 = "ShippingNote_Option3";
            public const string ShippingNote_Option4 = "ShippingNote_Option4";
            public const string ShippingNote_Option5 = "ShippingNote_Option5";
            public const string ShippingNote_Option6 = "ShippingNote_Option6";

            /// <summary>
            /// The last document keys a prefix can reach; ShippingNote_Templates_Doc7 to Doc12 are
            /// used only by full key.
            /// </summary>
            public const string ShippingNote_Templates_Doc1 = "ShippingNote_Templates_Doc1";
            public const string ShippingNote_Templates_Doc2 = "ShippingNote_Templates_Doc2";
            public const string ShippingNote_Templates_Doc3 = "ShippingNote_Templates_Doc3";
            public const string ShippingNote_Templates_Doc4 = "ShippingNote_Templates_Doc4";
            public const string ShippingNote_Templates_Doc5 = "ShippingNote_Templates_Doc5";
            public const string ShippingNote_Templates_Doc6 = "ShippingNote_Templates_Doc6";
            public const string ShippingNote_Templates_Doc7 = "ShippingNote_Templates_Doc7";
            public const string ShippingNote_Templates_Doc8 = "ShippingNote_Templates_Doc8";
            public const string ShippingNote_Templates_Doc9 = "ShippingNote_Templates_Doc9";
            public const string ShippingNote_Templates_Doc10 = "ShippingNote_Templates_Doc10";
            public const string ShippingNote_Templates_Doc11 = "ShippingNote_Templates_Doc11";
            public const string ShippingNote_Templates_Doc12 = "ShippingNote_Templates_Doc12";

            /// <summary>
            /// Shipping-note letter keys.
            /// </summary>
            public const string ShippingNote_Templates_Email1 = "ShippingNote_Templates_Email1";
            public const string ShippingNote_Templates_Email2 = "ShippingNote_Templates_Email2";
            public const string ShippingNote_Templates_Email3 = "ShippingNote_Templates_Email3";
            public const string ShippingNote_Templates_Email4 = "ShippingNote_Templates_Email4";
            public const string ShippingNote_Templates_Email5 = "ShippingNote_Templates_Email5";
            public const string ShippingNote_Templates_Email6 = "ShippingNote_Templates_Email6";
            public const string ShippingNote_Templates_Email7 = "ShippingNote_Templates_Email7";
            public const string ShippingNote_Templates_Email8 = "ShippingNote_Templates_Email8";
            public const string ShippingNote_Templates_Email9 = "ShippingNote_Templates_Email9";
            public const string ShippingNote_Templates_Email10 = "ShippingNote_Templates_Email10";
            public const string ShippingNote_Templates_Email11 = "ShippingNote_Templates_Email11";
            public const string ShippingNote_Templates_Email12 = "ShippingNote_Templates_Email12";

            /// <summary>
            /// Shipping-note flag keys.
            /// </summary>
            public const string ShippingNote_Flag1 = "ShippingNote_Flag1";
            public const string ShippingNote_Flag2 = "ShippingNote_Flag2";
            public const string ShippingNote_Flag3 = "ShippingNote_Flag3";
            public const string ShippingNote_Flag4 = "ShippingNote_Flag4";
            public const string ShippingNote_Flag5 = "ShippingNote_Flag5";
            public const string ShippingNote_Flag6 = "ShippingNote_Flag6";
            public const string ShippingNote_Flag7 = "ShippingNote_Flag7";
            public const string ShippingNote_Flag8 = "ShippingNote_Flag8";
            public const string ShippingNote_Flag9 = "ShippingNote_Flag9";
            public const string ShippingNote_Flag10 = "ShippingNote_Flag10";
            public const string ShippingNote_Flag11 = "ShippingNote_Flag11";
            public const string ShippingNote_Flag12 = "ShippingNote_Flag12";

            /// <summary>
            /// Shipping-note references, the last keys that belong to a prefixed group.
            /// </summary>
            public const string ShippingNote_Transaction_Field1 = "ShippingNote_Transaction_Field1";
            public const string ShippingNote_Transaction_Field2 = "ShippingNote_Transaction_Field2";
            public const string ShippingNote_Transaction_Field3 = "ShippingNote_Transaction_Field3";

            /// <summary>
            /// Stock item, customer and supplier keys have no prefix constant, so
            /// GetResolvedCaption(DocumentType, TemplateType) can never reach them. They can only
            /// be resolved by their full key.
            /// </summary>
            public const string StockItemDetails_Field1 = "StockItemDetails_Field1";
            /// <summary>
            /// Item-details keys run from Field1 to Field12 without gaps, and ResetToDefaults adds
            /// a default for each.
            /// </summary>
            public const string StockItemDetails_Field2 = "StockItemDetails_Field2";
            public const string StockItemDetails_Field3 = "StockItemDetails_Field3";
            public const string StockItemDetails_Field4 = "StockItemDetails_Field4";
            public const string StockItemDetails_Field5 = "StockItemDetails_Field5";
            public const string StockItemDetails_Field6 = "StockItemDetails_Field6";
            public const string StockItemDetails_Field7 = "StockItemDetails_Field7";
            public const string StockItemDetails_Field8 = "StockItemDetails_Field8";
            public const string StockItemDetails_Field9 = "StockItemDetails_Field9";
            public const string StockItemDetails_Field10 = "StockItemDetails_Field10";
            public const string StockItemDetails_Field11 = "StockItemDetails_Field11";
            public const string StockItemDetails_Field12 = "StockItemDetails_Field12";

            /// <summary>
            /// Stock item field keys, also Field1 to Field12 without gaps.
            /// </summary>
            public const string StockItem_Field1 = "StockItem_Field1";
            public const string StockItem_Field2 = "StockItem_Field2";
            public const string StockItem_Field3 = "StockItem_Field3";
            public const string StockItem_Field4 = "StockItem_Field4";
            public const string StockItem_Field5 = "StockItem_Field5";
            public const string StockItem_Field6 = "StockItem_Field6";
            public const string StockItem_Field7 = "StockItem_Field7";
            public const string StockItem_Field8 = "StockItem_Field8";
            public const string StockItem_Field9 = "StockItem_Field9";
            public const string StockItem_Field10 = "StockItem_Field10";
            public const string StockItem_Field11 = "StockItem_Field11";
            public const string StockItem_Field12 = "StockItem_Field12";

            /// <summary>
            /// Options stop at StockItem_Option5 and flags at StockItem_Flag3. A sixth option needs
            /// both a constant here and an Add in ResetToDefaults, or it never gets a default
            /// entry.
            /// </summary>
            public const string StockItem_Option1 = "StockItem_Option1";
            public const string StockItem_Option2 = "StockItem_Option2";
            public const string StockItem_Option3 = "StockItem_Option3";
            public const string StockItem_Option4 = "StockItem_Option4";
            public const string StockItem_Option5 = "StockItem_Option5";

            public const string StockItem_Flag1 = "StockItem_Flag1";
            public const string StockItem_Flag2 = "StockItem_Flag2";
            public const string StockItem_Flag3 = "StockItem_Flag3";

            /// <summary>
            /// Customer and supplier keys differ only in their start, "Customer_" against
            /// "Supplier_", and carry the same field numbers, 1 to 6.
            /// </summary>
            public const string Customer_Field1 = "Customer_Field1";
            public const string Customer_Field2 = "Customer_Field2";
            public const string Customer_Field3 = "Customer_Field3";
            public const string Customer_Field4 = "Customer_Field4";
            public const string Customer_Field5 = "Customer_Field5";
            public const string Customer_Field6 = "Customer_Field6";

            /// <summary>
            /// Supplier keys, matched one for one with the customer keys above.
            /// </summary>
            public const string Supplier_Field1 = "Supplier_Field1";
            public const string Supplier_Field2 = "Supplier_Field2";
            public const string Supplier_Field3 = "Supplier_Field3";
            public const string Supplier_Field4 = "Supplier_Field4";
            public const string Supplier_Field5 = "Supplier_Field5";
            /// <summary>
            /// Last key. A new key added after it also needs its own AddCustomCaption call in
            /// ResetToDefaults, since nothing here walks these constants to build defaults.
            /// </summary>
            public const string Supplier_Field6 = "Supplier_Field6";
        }

        #endregion
    }

}
