using eBay.Service.Core.Soap;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.Config.Data;
using Utils.Sys;
using ElviZa.DAL;
using ElviZa.Config;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// Wrapps ebay sitespecific data
    /// </summary>
    public partial class UploadItemCommandSiteData
    {


        #region fields

        ///<summary>

        /// Used to store site specific prices

        /// </summary>

        private decimal _Price;



        /// <summary>
        /// B2BPrice is carried separately from Price, so a site can list a business price that
        /// differs from the regular one.
        /// </summary>
        private decimal _B2BPrice;


        /// <summary>
        /// B2BCurrency pairs with _B2BPrice the way _Currency pairs with _Price, so each amount
        /// stays tied to its own currency code.
        /// </summary>
        private CurrencyCodeType _B2BCurrency;

        // site specific data
        private string _ShortDescr;



        /// <summary>
        /// Used to store site specific title
        /// </summary>

        private string _Title;

        /// <summary>
        /// Used to store site spezific description
        /// </summary>
        private string _Descr;

        /// <summary>

        /// Used to store capital currency

        /// </summary>

        private CurrencyCodeType _Currency;

        // site specific data
        private string _AmazonMainCategory;


        /// <summary>
        /// Used to store special metatemplate description, better name would be Meta Title
        /// </summary>
        private string _MetaTitle;

        /// <summary>
        /// Used to store special metatemplate meta description, better name would be Meta Descr
        /// </summary>
        private string _MetaDescr;

        /// <summary>
        /// Used to store special metatemplate meta keywords, better name would be Meta Keywords
        /// </summary>
        private string _MetaKeywords;

        /// <summary>
        /// Used to store special metatemplate keywords, better name would be Keywords
        /// </summary>
        private string _Keywords;

        /// <summary>
        /// Stores amazon specific data when uploading
        /// </summary>
        private Dictionary<string, object> _AdditionalAmazonData;

        /// <summary>
        /// stores custom item specifics used by ebay 
        /// </summary>
        private NameValueListCollection<string> _CustomItemSpecifics;

        #endregion
        #region Public API

        /// <summary>

        /// Create site specific data object for specific stockitem and shopconnecotr combination

        /// </summary>

        /// <param name="x_Si"></param>

        /// <param name="x_Ssid"></param>

        /// <returns></returns>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static UploadItemCommandSiteData Create(StockItemEntity x_Si, StockItemDetailEntity x_Sid, SynchronizerSetting x_Settings, GPRSDataProcessor x_GPRS)
        {
            // The texts and the price of the stock item's detail row of one site.
            var res = new UploadItemCommandSiteData();
            res.Title = x_Sid.Title;
            res.ShortDescr = x_Sid.DescrShort;
            res.Descr = x_Sid.Descr;
            res.Price = x_Sid.SalesPriceGross;
            res.Currency = x_Sid.Currency;
            res.B2BPrice = x_Si.BusinessPrice;
            res.B2BCurrency = x_Sid.Currency;
            res.MetaTitle = x_Sid.MetaTitle;
            res.MetaDescr = x_Sid.MetaDescr;
            res.MetaKeywords = x_Sid.MetaKeywords;
            res.Keywords = x_Sid.Keywords;
            res.AmazonMainCategory = x_Sid.AmazonMainCategory;
            return res;
        }

        /// <summary>
        /// The parameterless constructor leaves every field at its default: decimals at zero,
        /// strings null and collections null. Callers must check for null before reading the text
        /// or collection members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UploadItemCommandSiteData() { }

        #endregion

        #region Properties

        /// <summary>

        /// Site specific price

        /// </summary>

        public decimal Price
        {
            // NoInlining keeps each accessor a separate method for the JIT, so it stays visible as
            // its own frame in stack traces and profilers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Price;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Price = value;
            }
        }

        /// <summary>

        /// Gets or sets the B2B Price

        /// </summary>

        public decimal B2BPrice
        {
            // Read B2BPrice together with B2BCurrency. A bare decimal carries no currency of its
            // own.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _B2BPrice;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _B2BPrice = value;
            }
        }

        /// <summary>

        /// Gets or sets the b2b currency

        /// </summary>

        public CurrencyCodeType B2BCurrency
        {
            // This is the eBay SDK currency enum. An unset value is the enum's default member, not
            // a chosen currency.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _B2BCurrency;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _B2BCurrency = value;
            }
        }
        /// <summary>
        /// The site-specific title may be null when no title was set for this site.
        /// </summary>
        public string Title
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Title;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Title = value;
            }
        }
        /// <summary>
        /// The short description is kept apart from Descr, so a site can get a brief text and a
        /// full text independently.
        /// </summary>
        public string ShortDescr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ShortDescr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _ShortDescr = value;
            }
        }
        /// <summary>
        /// The full description for this site may be null, like Title and ShortDescr.
        /// </summary>
        public string Descr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Descr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Descr = value;
            }
        }

        /// <summary>

        /// Gets or sets the capital currency

        /// </summary>

        public CurrencyCodeType Currency
        {
            // Currency applies to Price. B2BPrice uses B2BCurrency instead.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Currency;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Currency = value;
            }
        }
        /// <summary>
        /// Gets or sets the meta template meta title value
        /// </summary>
        /// <value>The site specific meta template meta title.</value>
        public string MetaTitle
        {
            // MetaTitle, MetaDescr, MetaKeywords and Keywords are four independent strings.
            // Setting one never fills the others.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _MetaTitle;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _MetaTitle = value;
            }
        }
        /// <summary>
        /// Gets or sets the meta template meta description value
        /// </summary>
        /// <value>The site specific meta template meta description.</value>
        public string MetaDescr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _MetaDescr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _MetaDescr = value;
            }
        }
        /// <summary>
        /// Gets or sets the meta template meta keywords value
        /// </summary>
        /// <value>The site specific meta template meta keywords.</value>
        public string MetaKeywords
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _MetaKeywords;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _MetaKeywords = value;
            }
        }
        /// <summary>
        /// Gets or sets the meta template keywords value
        /// </summary>
        /// <value>The site specific meta template keywords.</value>
        public string Keywords
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Keywords;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Keywords = value;
            }
        }
        /// <summary>
        /// Gets or sets the amazon main category used for upload
        /// </summary>
        /// <value>The amazon main category.</value>
        public string AmazonMainCategory
        {
            // AmazonMainCategory is a plain string, so nothing here checks its value against a
            // category list.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _AmazonMainCategory;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _AmazonMainCategory = value;
            }
        }
        /// <summary>
        /// Gets or sets the additional amazon data used during upload
        /// </summary>
        /// <value>The additional amazon data.</value>
        public Dictionary<string, object> AdditionalAmazonData
        {
            // Values are stored as object, so each reader must cast them to the type the Amazon
            // upload expects for that key. A wrong cast fails only at run time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _AdditionalAmazonData;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _AdditionalAmazonData = value;
            }
        }
        /// <summary>
        /// Gets or sets the custom item specifics, used for ebay
        /// </summary>
        /// <value>The custom item specifics.</value>
        public NameValueListCollection<string> CustomItemSpecifics
        {
            // These name/value item specifics are meant for eBay listings. Other channels would
            // use AdditionalAmazonData or the plain text members instead.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _CustomItemSpecifics;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _CustomItemSpecifics = value;
            }
        }
        #endregion
    }
}
