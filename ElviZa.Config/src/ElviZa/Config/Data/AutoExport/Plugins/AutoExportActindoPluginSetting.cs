/*
 * Holds the settings of one order-export plugin, kept as XML: login data, account and product
 * identifiers, VAT-key mapping, archiving switches, reference codes, booking options and a query
 * filter. Nearly every member is a plain field-backed property with no checks, so values are kept
 * exactly as set, null included. The password lives only in encrypted form in PasswordEnc, and
 * Password converts through Utils.Strings on each read and write. The static DefaultFilter is
 * built once on first read and then shared, while Filter belongs to each instance.
 * GetMappingMatchingTable selects the VAT mappings whose ISO code equals MapVatPercentToKey.
 */
using System.Xml.Serialization;
using Utils.DataManipulation;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Config.Data.AutoExport.Plugins
{
    /// <summary>
    /// Apart from GetMappingMatchingTable, which ties MapVatPercentToKey to
    /// VatPercentToKeyMappings, no member validates or combines these values, so keeping them
    /// consistent rests with the code that reads them.
    /// </summary>
    public class AutoExportActindoPluginSetting : SerializeableObject
    {
    	/// <summary>
    	/// Cache behind DefaultFilter; being static, the one list it holds is shared by all
    	/// settings objects and kept after its first build.
    	/// </summary>
    	private static Utils.LLBLGenFilterList _DefaultFilter;
        #region Private Class Members

        private string _Username;
        private string _PasswordEnc;
        private int _MandID;
        private string _ProductID;
        private string _ProductSerialNo;

        /// <summary>
        /// Holds an ISO code, not a percentage: GetMappingMatchingTable compares it, ignoring case,
        /// with each mapping's IsoCode.
        /// </summary>
        private string _MapVatPercentToKey;

        /// <summary>
        /// Both switches default to false on a new object.
        /// </summary>
        private bool _SetExportedOrdersToArchived;
        private bool _ExcludeArchivedOrdersFromExport;

        private string _ExportType;

        #endregion

        #region Public Properties

        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                this._Username = value;
            }
        }

        /// <summary>
        /// This is the form that gets serialized; setting it directly skips encryption, so it must
        /// already hold text as the Password setter produces it, since the Password getter decrypts
        /// it.
        /// </summary>
        public string PasswordEnc
        {
            get
            {
                return this._PasswordEnc;
            }
            set
            {
                this._PasswordEnc = value;
            }
        }

        public int MandID
        {
            get
            {
                return this._MandID;
            }
            set
            {
                this._MandID = value;
            }
        }

        public string ProductID
        {
            get
            {
                return this._ProductID;
            }
            set
            {
                this._ProductID = value;
            }
        }

        public string ProductSerialNo
        {
            get
            {
                return this._ProductSerialNo;
            }
            set
            {
                this._ProductSerialNo = value;
            }
        }



        public string MapVatPercentToKey
        {
            get
            {
                return this._MapVatPercentToKey;
            }
            set
            {
                this._MapVatPercentToKey = value;
            }
        }

        public bool SetExportedOrdersToArchived
        {
            get
            {
                return this._SetExportedOrdersToArchived;
            }
            set
            {
                this._SetExportedOrdersToArchived = value;
            }
        }

        public bool ExcludeArchivedOrdersFromExport
        {
            get
            {
                return this._ExcludeArchivedOrdersFromExport;
            }
            set
            {
                this._ExcludeArchivedOrdersFromExport = value;
            }
        }

        public string ExportType
        {
            get
            {
                return this._ExportType;
            }
            set
            {
                this._ExportType = value;
            }
        }
        #endregion

        #region Xml-Serialized Properties
        /// <summary>
        /// Left out of XML; each get decrypts PasswordEnc and each set overwrites PasswordEnc with
        /// the encrypted value, so no field of this class keeps the plain text.
        /// </summary>
        [XmlIgnoreAttribute()]
        public string Password
        {
            get
            {
                return Utils.Strings.PwDecrypt(this.PasswordEnc);
            }
            set
            {
                this.PasswordEnc = Utils.Strings.PwEncrypt(value);
            }
        }


        #endregion

        #region Xml-Serialized Properties

        /// <summary>
        /// Built lazily: the first get creates the list and adds two entries, and later gets return
        /// that same object, so a change made through any caller is seen by all.
        /// </summary>
        [XmlIgnoreAttribute()]
        public static Utils.LLBLGenFilterList DefaultFilter
        {
            get
            {
                if (_DefaultFilter == null)
                {
                    _DefaultFilter = new Utils.LLBLGenFilterList();
                    // Adds the join from sale (transaction) to item that the default export query
                    // relies on.
                    _DefaultFilter.Relations.Add(TransactionsEntity.Relations.ItemsEntityUsingDbItemID);
                    // Adds the item-images prefetch path to the same Relations list, so queries
                    // using this filter carry it along with the join.
                    _DefaultFilter.Relations.Add(ItemsEntity.PrefetchPathApItemImagesMapping);
                }

                return _DefaultFilter;
            }
        }
        #endregion

        #region Private Class Members

        /// <summary>
        /// Per-instance filter, null until assigned and independent of the shared DefaultFilter.
        /// </summary>
        private Utils.LLBLGenFilterList _Filter;
        private int _MaxErrors;

        private string _DefaultRefCode;
        private string _DefaultShippingCostRefCode;
        private string _DefaultAdjustmentAmountRefCode;

        #endregion

        #region Public Properties

        public Utils.LLBLGenFilterList Filter
        {
            get
            {
                return this._Filter;
            }
            set
            {
                this._Filter = value;
            }
        }

        public int MaxErrors
        {
            get
            {
                return this._MaxErrors;
            }
            set
            {
                this._MaxErrors = value;
            }
        }

        
        public string DefaultRefCode
        {
            get
            {
                return this._DefaultRefCode;
            }
            set
            {
                this._DefaultRefCode = value;
            }
        }

        public string DefaultShippingCostRefCode
        {
            get
            {
                return this._DefaultShippingCostRefCode;
            }
            set
            {
                this._DefaultShippingCostRefCode = value;
            }
        }

        /// <summary>
        /// The actindo warehouse the exported orders are booked from.
        /// </summary>
        public int Warehouse { get; set; }

        /// <summary>
        /// How an order's article position is booked: "PRODUCT ID" (the configured product), "SKU" (the
        /// order's SKU) or else as free text.
        /// </summary>
        public string ArticleNumber { get; set; }

        /// <summary>
        /// The text of the shipping cost position.
        /// </summary>
        public string ShippingCostText { get; set; }

        /// <summary>
        /// A correction amount booked as a position of its own on each order; null: none.
        /// </summary>
        public decimal? AdjustmentAmount { get; set; }

        /// <summary>
        /// The account is on the service's own server, where the mandator ID (MandID) applies.
        /// </summary>
        public bool IsActindoServer { get; set; }

        /// <summary>
        /// The VAT rate (a fraction) to tax key mappings; MapVatPercentToKey names the ISO code whose
        /// mappings an export uses.
        /// </summary>
        public System.Collections.Generic.List<VatPercentToKeyMapping> VatPercentToKeyMappings { get; set; } = new System.Collections.Generic.List<VatPercentToKeyMapping>();

        /// <summary>
        /// The mappings of the ISO code MapVatPercentToKey names (case is ignored).
        /// </summary>
        public System.Collections.Generic.List<VatPercentToKeyMapping> GetMappingMatchingTable()
        {
            // Returns a new list, so adding or removing entries in the result leaves
            // VatPercentToKeyMappings unchanged. Example: mappings for "DE" and "AT" with
            // MapVatPercentToKey "de" yield only the DE entries; no match yields an empty list; a
            // null MapVatPercentToKey matches only mappings whose IsoCode is also null. Throws
            // NullReferenceException if VatPercentToKeyMappings was set to null.
            return this.VatPercentToKeyMappings.FindAll(p => string.Equals(p.IsoCode, this.MapVatPercentToKey, System.StringComparison.OrdinalIgnoreCase));
        }

        public string DefaultAdjustmentAmountRefCode
        {
            get
            {
                return this._DefaultAdjustmentAmountRefCode;
            }
            set
            {
                this._DefaultAdjustmentAmountRefCode = value;
            }
        }

        #endregion
    }
}
