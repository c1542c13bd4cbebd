/*
 * Collects one order's values in a flat hashtable keyed by field name, for templates to read. Init
 * records the document's ID and hands the document to FillOrderData, which copies every document
 * field and adds a few derived keys. It then adds the billing and shipping addresses under
 * BILLING_ and SHIPPING_, one SaleInfo for each order line, and the seller's company fields under
 * COMPANY_. Addresses and lines not loaded with the document are fetched through its relations. A
 * later write under an existing key replaces the earlier value, so the order of these steps
 * decides which value wins on a clash. The indexer, GetValue and GetValuesByKey all work on this
 * one table.
 */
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

			/// <summary>
			/// Stores the three strings as given; none of them is checked for null or empty.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public FieldInfo(string x_Key, string x_Translation, string x_Descr) {
                this.Key = x_Key;
                this.Translation = x_Translation;
                this.Descr = x_Descr;
            }
		}

        /// <summary>
        /// Stays 0 until Init or the ID setter assigns it. Init takes it from the document's
        /// ApAppId, and ListLabelOrderInfo uses ID to look the order up again.
        /// </summary>
        private int _ID = 0;
        /// <summary>
        /// The e-mail header fields start as empty strings, not null, so reading them before they
        /// are set gives "".
        /// </summary>
        private string _strBCC = "";
        private string _strCC = "";
        private string _sSubject = "";
        /// <summary>
        /// Set from the billing address's Email by FillBillingAddress, with null mapped to "". It
        /// stays as it was when the order has no billing address.
        /// </summary>
        private string _sBuyerEmail = "";
        /// <summary>
        /// Set by FillOrderData from the document's SellerEmail, with null mapped to "".
        /// </summary>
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
        /// <summary>
        /// Stays null until FillOrderData replaces it with a fresh list, so SalesInfoList reads
        /// null on an instance that was never filled from a document. Each fill discards the
        /// earlier lines rather than appending to them.
        /// </summary>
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

        /// <summary>
        /// Leaves both hashtables empty and the e-mail fields at "", so values can be set and read
        /// before any Init.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public OrderInfo() {
		}

        /// <summary>
        /// The value stored under a field key (null when there is none), as the Velocity rows read it.
        /// </summary>
        public object this[string x_Key]
        {
            // Lookup is case-sensitive, because the Hashtable compares string keys with their
            // default equality. "BILLING_City" and "billing_city" are therefore different keys.
            get { return _htOrder[x_Key]; }
        }

        /// <summary>
        /// Tells a key stored with a null value (true) apart from an absent key (false). The
        /// indexer cannot do this, since it reads null in both cases; FillOrderData does store null
        /// CurrentValues.
        /// </summary>
        public bool ContainsKey(string x_Key)
        {
            return _htOrder.ContainsKey(x_Key);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Hashtable GetValuesByKey()
		{
            // Hands out the live table, not a copy, so a caller that adds or changes entries
            // changes what later reads of this instance return.
            return _htOrder;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Hashtable GetHelpDescrByKey()
		{
            // Also returned by reference, like the value table.
            return _htHelpDescr;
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
            // The order document's values, its buyer's billing and shipping address (read when the
            // order was fetched without them) and the seller.
            _ID = x_Order.ApAppId;
            // ID is assigned before the fill, so it keeps the document's ApAppId even if a fetch
            // inside FillOrderData throws. Passing null as the company info makes FillOrderData
            // look the company up by the document's DbUserID.
            FillOrderData(x_Order, null, x_SellerEBayUserID, true);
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
            // Every field of the order document under its name, then the keys the templates'
            // subjects name ($ORDER_NUMBER$, $MAIN_DATE_YMD$, $CREDIT_NOTE_NUMBER$).
            for (int i = 0; i < x_Order.Fields.Count; i++)
                _htOrder[x_Order.Fields[i].Name] = x_Order.Fields[i].CurrentValue;
            // These are written after the document's own fields, so a document field with one of
            // these names is replaced by the value set here.
            _htOrder["ORDER_NUMBER"] = x_Order.OrderNr;
            // Uses the fixed pattern yyyy-MM-dd: the time of day is dropped, and month and day are
            // zero-padded to two digits.
            _htOrder["MAIN_DATE_YMD"] = x_Order.OrderTime.ToString("yyyy-MM-dd");
            _htOrder["CREDIT_NOTE_NUMBER"] = x_Order.CreditNoteNr;
            // Stored as "" rather than null, so a template reading it gets an empty string.
            _htOrder["SELLER_EBAY_USER_ID"] = x_SellerEbayUserId ?? "";
            _sSenderEmail = x_Order.SellerEmail ?? "";
            // The relation is fetched only when the document carries no loaded BillingAddress. If
            // the fetch finds none, FillBillingAddress gets null, writes no BILLING_ keys and
            // leaves the buyer e-mail as it was.
            FillBillingAddress(x_Order.BillingAddress ?? LoadAddress(x_Order.GetRelationInfoBillingAddress()));
            // Same fallback for the shipping address. Its SHIPPING_ prefix keeps its keys apart
            // from the billing ones.
            FillShippingAddress(x_Order.ShippingAddress ?? LoadAddress(x_Order.GetRelationInfoShippingAddress()));
            // The order's lines (read by their position when the order was fetched without them), one SaleInfo each.
            _salesInfo = new ArrayList();
            // A loaded but empty Transactions collection also triggers the fetch. An order with no
            // lines therefore costs one extra query and ends with an empty list, not null.
            foreach (TransactionsEntity sale in x_Order.Transactions.Count > 0 ? x_Order.Transactions : LoadSales(x_Order.GetRelationInfoTransactions()))
                _salesInfo.Add(new SaleInfo(sale));
            // A company info passed in skips the lookup by DbUserID. The logo argument is null on
            // this path, so no COMPANY_LOGO key is written here.
            if (x_CompanyInfo != null)
                FillCompanyInfo(x_CompanyInfo, null);
            else
                FillCompanyInfo(x_Order.DbUserID);
        }

        /// <summary>The address the relation names, null when it names none.</summary>
        private static AddressEntity LoadAddress(SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket x_Relation)
        {
            ElviZa.DAL.HelperClasses.EntityCollection<AddressEntity> addresses = new ElviZa.DAL.HelperClasses.EntityCollection<AddressEntity>();
            // The adapter is disposed after the single fetch. The 1 caps the result at one row, so
            // when the relation matches several addresses only the first one the database returns
            // is used.
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(addresses, x_Relation, 1);
            return addresses.Count > 0 ? addresses[0] : null;
        }

        /// <summary>The sales the relation names, by their position in the order.</summary>
        private static ElviZa.DAL.HelperClasses.EntityCollection<TransactionsEntity> LoadSales(SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket x_Relation)
        {
            ElviZa.DAL.HelperClasses.EntityCollection<TransactionsEntity> sales = new ElviZa.DAL.HelperClasses.EntityCollection<TransactionsEntity>();
            // A maximum of 0 means no limit, so every line the relation matches is returned,
            // sorted by OrderPos in ascending order.
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(sales, x_Relation, 0, new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(ElviZa.DAL.HelperClasses.TransactionsFields.OrderPos | SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
            return sales;
        }

        /// <summary>The address's fields under the prefix given (e.g. BILLING_Name).</summary>
        private void FillAddress(string x_Prefix, AddressEntity x_Address)
        {
            // A null address writes no keys, so templates find the prefixed keys absent rather
            // than holding null.
            if (x_Address == null)
                return;
            // Each key is the prefix joined directly to the field name, e.g. "SHIPPING_" and a
            // field City give "SHIPPING_City".
            for (int i = 0; i < x_Address.Fields.Count; i++)
                _htOrder[x_Prefix + x_Address.Fields[i].Name] = x_Address.Fields[i].CurrentValue;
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
            FillAddress("SHIPPING_", x_Address);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillBillingAddress(AddressEntity x_Address)
        {
            FillAddress("BILLING_", x_Address);
            // The e-mail is taken only when there is an address; without one, a value set earlier
            // through BuyerEmail is kept.
            if (x_Address != null)
                _sBuyerEmail = x_Address.Email ?? "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FillCompanyInfo(int x_UserDBID)
        {
            // The company info of the seller account (DbUser), when it has one.
            ElviZa.DAL.HelperClasses.EntityCollection<CompanyInfoEntity> infos = new ElviZa.DAL.HelperClasses.EntityCollection<CompanyInfoEntity>();
            // Fetches at most one CompanyInfo row whose DbUserDBID equals the given ID.
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(infos, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.CompanyInfoFields.DbUserDBID == x_UserDBID), 1);
            // When no row is found nothing is written, and the order has no COMPANY_ keys.
            if (infos.Count > 0)
                FillCompanyInfo(infos[0], null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FillCompanyInfo(CompanyInfoEntity x_CompanyInfo, System.Drawing.Image x_Logo) {
            // The seller's company fields under COMPANY_ (e.g. COMPANY_Company, COMPANY_IBAN), its logo under COMPANY_LOGO.
            for (int i = 0; i < x_CompanyInfo.Fields.Count; i++)
                _htOrder["COMPANY_" + x_CompanyInfo.Fields[i].Name] = x_CompanyInfo.Fields[i].CurrentValue;
            // A null logo leaves any COMPANY_LOGO value written earlier untouched.
            if (x_Logo != null)
                _htOrder["COMPANY_LOGO"] = x_Logo;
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
                return _sBuyerEmail;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _sBuyerEmail = value; }
        }

        public string Subject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _sSubject;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _sSubject = value; }
        }

        public System.Collections.ArrayList SalesInfoList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the list itself. The setter replaces it wholesale, and a later
                // FillOrderData replaces it again.
                return _salesInfo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _salesInfo = value; }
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
            // Same lookup as the indexer: it returns null both for a missing key and for a key
            // stored with a null value.
            return _htOrder[x_Key];
        }

        public string CC
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _strCC;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _strCC = value; }
        }

        public string BCC
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _strBCC;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _strBCC = value; }
        }

        public int ID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _ID;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _ID = value; }
        }

        public string SenderEmail
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _sSenderEmail;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _sSenderEmail = value; }
        }
        #endregion
    }
}
