using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using eBay.Service.Core.Sdk;
using eBay.Service.Call;
using eBay.Service.Util;
using eBay.Service.Core.Soap;
using ElviZa.Connectors;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers;
using s2industries.ZUGFeRD;
using System.Transactions;
using System.Linq;

namespace ElviZa.Helpers.TemplateEngine
{
    /// <summary>
    /// Holds a single order's values in hashtables keyed by field name, for e-mail and document
    /// templates.
    /// </summary>
    public class OrderInfo : IListLabelDataProviderItem
	{
		/// <summary>
		/// Describes one template field: its key, a translated name and a description for help
		/// texts.
		/// </summary>
		public class FieldInfo
		{
			public string Key;
			public string Translation;
			public string Descr;

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public FieldInfo(string x_Key, string x_Translation, string x_Descr) {
                this.Key = x_Key;
                this.Translation = x_Translation;
                this.Descr = x_Descr;
            }
		}

        private int _ID = 0;
        /// <summary>
        /// The e-mail header fields start as empty strings, not null, so reading them before they
        /// are set gives "".
        /// </summary>
        private string _strBCC = "";
        private string _strCC = "";
        private string _sSubject = "";
        private string _sBuyerEmail = "";
        private string _sSenderEmail = "";


        /// <summary>
        /// Static, so all instances share these field infos. Filling them in one instance changes
        /// what every other instance sees.
        /// </summary>
        protected static OrderInfo.FieldInfo[] FieldInfos;

        /// <summary>
        /// Field key to value. Hashtable returns null for a missing key rather than throwing.
        /// </summary>
        protected Hashtable _htOrder = new Hashtable();
        /// <summary>
        /// Field key to help description, kept separate from the values.
        /// </summary>
        protected Hashtable _htHelpDescr = new Hashtable();
        private ArrayList _salesInfo = null;
        /// <summary>
        /// Electronic invoice data built with the ZUGFeRD library. It is null until it is set.
        /// </summary>
        private InvoiceDescriptor _ZugferdInvoice = null;
        private ElviZa.Config.TemplateIsInvoiceChecker _IsInvoiceChecker;
        private ArrayList _trackingLinks;

        public InvoiceDescriptor ZugferdInvoice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        public ElviZa.Config.TemplateIsInvoiceChecker IsInvoiceChecker
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderInfo"/> class.
        /// </summary>
        /// <param name="x_OrderInfo">The order info to inherit from</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OrderInfo(OrderInfo x_OrderInfo) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public OrderInfo() {
		}

        /// <summary>
        /// The value stored under a field key (null when there is none), as the Velocity rows read it.
        /// </summary>
        public object this[string x_Key]
        {
            get { return _htOrder[x_Key]; }
        }

        public bool ContainsKey(string x_Key)
        {
            return _htOrder.ContainsKey(x_Key);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Hashtable GetValuesByKey()
		{
            return null;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Hashtable GetHelpDescrByKey()
		{
            return null;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Dictionary<string, OrderInfo.FieldInfo> GetFieldInfosByKey()
		{
            return null;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetAvailableFieldsInfo()
		{
            return null;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitWithEmptyData()
		{
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitWithDemoData()
		{
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Init(ElviZa.DAL.EntityClasses.DocumentEntity x_Order, string x_SellerEBayUserID) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FormatIBANForDocumentPrint()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveZugferdInvoiceDescriptor(ElviZa.DAL.EntityClasses.DocumentEntity x_Invoice)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InvoiceDescriptor GetZugferdIinvoiceDescriptor(ElviZa.DAL.EntityClasses.DocumentEntity x_Invoice)
        {
            return null; 
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Init(eBay.Migration.Sale x_Sale)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillOrderData(eBay.Migration.Sale x_Sale)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillOrderData(DocumentEntity x_Order, CompanyInfoEntity x_CompanyInfo, string x_SellerEbayUserId, bool x_ResolveDefaultVat) {
        }
        

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetGiroCodeData(ElviZa.DAL.EntityClasses.DocumentEntity x_Order, ElviZa.DAL.EntityClasses.CompanyInfoEntity x_CompanyInfo) {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetGiroCodeData(string x_ReceiverName, string x_BIC, string x_IBAN, eBay.Service.Core.Soap.CurrencyCodeType x_Currency, decimal x_Amount, string x_Reason) {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillShippingAddress(AddressEntity x_Address)
        {
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillBillingAddress(AddressEntity x_Address)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FillCompanyInfo(int x_UserDBID)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FillCompanyInfo(CompanyInfoEntity x_CompanyInfo, System.Drawing.Image x_Logo) {
        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void FillHelpDescr()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FillFieldInfos()
        {
        }

        #region Properties

        public string BuyerEmail
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        public string Subject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        public System.Collections.ArrayList SalesInfoList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        public System.Collections.ArrayList TrackingLinks
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object GetValue(string x_Key) {
            return null;
        }

        public string CC
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        public string BCC
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        public int ID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        public string SenderEmail
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
    }
}
