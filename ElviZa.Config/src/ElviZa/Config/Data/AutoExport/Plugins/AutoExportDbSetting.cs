/*
 * Holds the settings of another export plugin, kept as XML: a path, login data, reference-code and
 * notice templates, default and shipping-cost reference codes, default shipping and payment types,
 * an item-title switch and a query filter. Each instance member is a plain field-backed property
 * that stores what it is given without checks. The password lives only encrypted in PasswordEnc,
 * and Password converts through Utils.Strings on each access and is left out of XML serialization.
 * DefaultFilter lazily builds one filter shared by all instances.
 */
using System.Xml.Serialization;
using Utils.DataManipulation;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Config.Data.AutoExport.Plugins
{
    /// <summary>
    /// No member reads another, so combinations such as an Always flag paired with an empty
    /// default, or templates and codes left null, are accepted here as they are.
    /// </summary>
    public class AutoExportDbSetting : SerializeableObject
    {
    	/// <summary>
    	/// Public, so code can read or assign it directly; DefaultFilter only builds a new list
    	/// while this is null, so an assigned list is what DefaultFilter then returns, and
    	/// assigning null makes the next get rebuild it.
    	/// </summary>
    	public static Utils.LLBLGenFilterList _DefaultFilter;
        #region Private Class Members
        
        private string _Path;
        private string _DefaultRefCode;
        private string _Username;
        private string _PasswordEnc;
        private string _RefCodeTemplate;
        private string _NoticeTemplate;
        /// <summary>
        /// Defaults to false; the three region codes below are kept apart from it and are neither
        /// cleared nor checked when it changes.
        /// </summary>
        private bool _ShippingCostAsSeperateTransaction;
        /// <summary>
        /// Three independent codes for the regions in their names; nothing in this class picks
        /// among them.
        /// </summary>
        private string _ShippingCostAsSeperateTransactionRefCodeDE;
        private string _ShippingCostAsSeperateTransactionRefCodeEU;
        private string _ShippingCostAsSeperateTransactionRefCodeOther;
        private string _DefaultShippingType;
        private string _DefaultPaymentType;
        /// <summary>
        /// Both default to false on a new object.
        /// </summary>
        private bool _AlwaysUseDefaultShippingType;
        private bool _AlwaysUseDefaultPaymentType;
        private string _AdjustmentAmountRefCode;
        #endregion
        
        #region Other Private Class Members
        /// <summary>
        /// Built on first get and reused after that, so every instance and caller works on the same
        /// list; XML serialization leaves it out.
        /// </summary>
        [XmlIgnoreAttribute()]
        public static Utils.LLBLGenFilterList DefaultFilter
        {
            get
            {
                if(_DefaultFilter == null)
                {
                    _DefaultFilter = new Utils.LLBLGenFilterList();
                    // Only the sale-to-item join is added here; item pictures are not
                    // prefetched, unlike the ERP export's default filter.
                    _DefaultFilter.Relations.Add(TransactionsEntity.Relations.ItemsEntityUsingDbItemID);
                }
                
                return _DefaultFilter;
            }
        }
        #endregion

        #region Private Class Members
        
        /// <summary>
        /// Per-instance filter, null until assigned and separate from the shared DefaultFilter.
        /// </summary>
        private Utils.LLBLGenFilterList _Filter;

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _SendItemTitleToVario;
        
        #endregion

        #region Public Properties
        
        public string Path
        {
            get
            {
                return this._Path;
            }
            set
            {
                this._Path = value;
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
        
        public bool ShippingCostAsSeperateTransaction
        {
            get
            {
                return this._ShippingCostAsSeperateTransaction;
            }
            set
            {
                this._ShippingCostAsSeperateTransaction = value;
            }
        }
        
        public string ShippingCostAsSeperateTransactionRefCodeDE
        {
            get
            {
                return this._ShippingCostAsSeperateTransactionRefCodeDE;
            }
            set
            {
                this._ShippingCostAsSeperateTransactionRefCodeDE = value;
            }
        }
        
        public string ShippingCostAsSeperateTransactionRefCodeEU
        {
            get
            {
                return this._ShippingCostAsSeperateTransactionRefCodeEU;
            }
            set
            {
                this._ShippingCostAsSeperateTransactionRefCodeEU = value;
            }
        }
        
        public string ShippingCostAsSeperateTransactionRefCodeOther
        {
            get
            {
                return this._ShippingCostAsSeperateTransactionRefCodeOther;
            }
            set
            {
                this._ShippingCostAsSeperateTransactionRefCodeOther = value;
            }
        }
        
        public string DefaultShippingType
        {
            get
            {
                return this._DefaultShippingType;
            }
            set
            {
                this._DefaultShippingType = value;
            }
        }
        
        public string DefaultPaymentType
        {
            get
            {
                return this._DefaultPaymentType;
            }
            set
            {
                this._DefaultPaymentType = value;
            }
        }
        
        public bool AlwaysUseDefaultShippingType
        {
            get
            {
                return this._AlwaysUseDefaultShippingType;
            }
            set
            {
                this._AlwaysUseDefaultShippingType = value;
            }
        }
        
        public bool AlwaysUseDefaultPaymentType
        {
            get
            {
                return this._AlwaysUseDefaultPaymentType;
            }
            set
            {
                this._AlwaysUseDefaultPaymentType = value;
            }
        }
        
        public string AdjustmentAmountRefCode
        {
            get
            {
                return this._AdjustmentAmountRefCode;
            }
            set
            {
                this._AdjustmentAmountRefCode = value;
            }
        }
        #endregion

        #region Filter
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
        #endregion


        #region Item Title
        public bool SendItemTitleToVario
        {
            get
            {
                return this._SendItemTitleToVario;
            }
            set
            {
                this._SendItemTitleToVario = value;
            }
        }
        #endregion        

        #region Templates

        /// <summary>
        /// Both templates are stored as raw strings; no placeholder in them is checked or expanded
        /// in this class.
        /// </summary>
        public string RefCodeTemplate
        {
            get
            {
                return this._RefCodeTemplate;
            }
            set
            {
                this._RefCodeTemplate = value;
            }
        }

        public string NoticeTemplate
        {
            get
            {
                return this._NoticeTemplate;
            }
            set
            {
                this._NoticeTemplate = value;
            }
        }

        #endregion

        #region Login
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
        /// Each get decrypts PasswordEnc and each set replaces PasswordEnc with the encrypted
        /// value, so the plain text is never held in a field here.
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

        /// <summary>
        /// The serialized form; a value set directly must already be in the encrypted form, because
        /// the Password getter decrypts it as it stands.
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
                #endregion
    }
}
