/*
 * Turns the XML form of REST responses into typed values. Error details are read from an "Errors"
 * element into three read-only properties. Each nested parser wraps one XmlDocument and queries it
 * with XPath only when one of its Get methods is called, so every call re-reads the document and
 * returns new objects. The plain classes CatalogProduct, CategoryAspect and AuthorizationTokenData
 * carry the parsed results back to callers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using Newtonsoft.Json;

using ElviZa.Helpers;
using ElviZa.Helpers.Synchronizers;

namespace ElviZa.Web.eBayWebservice
{
    public class EbayRestApiResponse : RestClientResponse
    {
        /// <summary>
        /// Stays 0 unless InitErrorResponse finds a non-"0" Code. The other two messages stay null
        /// in that case too.
        /// </summary>
        public short ApiErrorCode { get; private set; }
        public string ApiShortMessage { get; private set; }
        public string ApiLongMessage { get; private set; }

        /// <summary>
        /// Looks only at the document's first child node; any other layout leaves all three Api
        /// properties untouched. Code is parsed with Convert.ToInt16, so a non-numeric code throws
        /// FormatException and a value outside -32768..32767 throws OverflowException.
        /// </summary>
        protected override void InitErrorResponse(XmlDocument x_XmlResponse)
        {
            XmlNode x_ErrorNode = null;
            if (x_XmlResponse.FirstChild.Name == "Errors") x_ErrorNode = x_XmlResponse.FirstChild;

            if (x_ErrorNode == null) return;
            if (x_ErrorNode["Code"] == null) return;
            // The compare is on the raw text, so "0" means no error and parsing stops here. The
            // two messages are then left unread even if present.
            if (x_ErrorNode["Code"].InnerText == "0") return;

            ApiErrorCode = Convert.ToInt16(x_ErrorNode["Code"].InnerText);

            // Each message is optional and read on its own, so a response with a Code but no
            // LongMessage leaves ApiLongMessage null.
            if (x_ErrorNode["ShortMessage"] != null)
                ApiShortMessage = x_ErrorNode["ShortMessage"].InnerText;

            if (x_ErrorNode["LongMessage"] != null)
                ApiLongMessage = x_ErrorNode["LongMessage"].InnerText;

        }

        /// <summary>
        /// These are get-only properties, so they can be assigned only during construction. Each
        /// one exposes a parser over the response document.
        /// </summary>
        public EbayRestApiResponse.ProductSummaryResponseParser ProductSummaryResponse { get; }
        public EbayRestApiResponse.OAuthTokenResponseParser OAuthTokenResponse { get; }
        public EbayRestApiResponse.CategoryAspectResponseParser CategoryAspectResponse { get; }
        public EbayRestApiResponse.DefaultCategoryTreeResponseParser DefaultCategoryTreeResponse { get; }
        public EbayRestApiResponse.DocumentResponseParser DocumentResponse { get; }
        public class DefaultCategoryTreeResponseParser
        {
            /// <summary>
            /// Public field, so callers can swap the document after construction. Later Get calls
            /// then read the new one.
            /// </summary>
            public XmlDocument _Doc;

            public DefaultCategoryTreeResponseParser(XmlDocument x_Doc)
            {
                this._Doc = x_Doc;
            }

            public string GetDefaultCategoryTreeID()
            {
                // The path is relative to the root element, so categoryTreeId must be a direct
                // child of the root. If it is missing the result is null, not an exception.
                return this._Doc.DocumentElement.SelectSingleNode("categoryTreeId")?.InnerText;
            }
        }

        public class DocumentResponseParser
        {
            public XmlDocument _Doc;

            public DocumentResponseParser(XmlDocument x_Doc)
            {
                this._Doc = x_Doc;
            }

            /// <summary>
            /// Both getters read direct children of the root and return null when the element is
            /// absent.
            /// </summary>
            public string GetDocumentID()
            {
                return this._Doc.DocumentElement.SelectSingleNode("documentId")?.InnerText;
            }
            public string GetDocumentStatus()
            {
                return this._Doc.DocumentElement.SelectSingleNode("status")?.InnerText;
            }
        }

        public class CategoryAspectResponseParser
        {
            private XmlDocument _Doc;
            public CategoryAspectResponseParser(XmlDocument x_Doc)
            {
                this._Doc = x_Doc;
            }

            public List<CategoryAspect> GetCategoryAspects()
            {
                // The descendant axes match AspectMetadata at any depth below any CategoryAspects
                // element. An empty match gives an empty list.
                var x_Aspects = this._Doc.SelectNodes("//CategoryAspects//AspectMetadata");
                var aspects = new List<CategoryAspect>();

                foreach (XmlNode x_Aspect in x_Aspects)
                {
                    var aspect = new CategoryAspect();
                    // Each enum falls back to its default, Unknown, when the element is missing or
                    // its text does not parse.
                    CategoryAspect.AspectDataType dataType;
                    CategoryAspect.AspectMode mode;
                    CategoryAspect.AspectUsage usage;
                    CategoryAspect.AspectCardinality cardinality;
                    if (x_Aspect.SelectSingleNode("LocalizedAspectName") != null) aspect.LocalizedName = x_Aspect.SelectSingleNode("LocalizedAspectName").InnerText;
                    // Underscores are removed and case is ignored before parsing, so
                    // "STRING_ARRAY" becomes "STRINGARRAY" and matches StringArray. Enum.TryParse
                    // also accepts numeric text, so "3" would yield String.
                    if (x_Aspect.SelectSingleNode("AspectDataType") != null && Enum.TryParse(x_Aspect.SelectSingleNode("AspectDataType").InnerText.Replace("_", ""), true, out dataType)) aspect.DataType = dataType;
                    if (x_Aspect.SelectSingleNode("AspectEnabledForVariations") != null) aspect.EnabledForVariations = x_Aspect.SelectSingleNode("AspectEnabledForVariations").InnerText.XmlToBool();
                    if (x_Aspect.SelectSingleNode("AspectFormat") != null) aspect.Format = x_Aspect.SelectSingleNode("AspectFormat").InnerText;
                    // When AspectMaxLength is absent, MaxLength keeps its default of 0.
                    if (x_Aspect.SelectSingleNode("AspectMaxLength") != null) aspect.MaxLength = x_Aspect.SelectSingleNode("AspectMaxLength").InnerText.XmlToInt();
                    if (x_Aspect.SelectSingleNode("AspectMode") != null && Enum.TryParse(x_Aspect.SelectSingleNode("AspectMode").InnerText.Replace("_", ""), true, out mode)) aspect.Mode = mode;
                    if (x_Aspect.SelectSingleNode("AspectRequired") != null) aspect.IsRequired = x_Aspect.SelectSingleNode("AspectRequired").InnerText.XmlToBool();
                    if (x_Aspect.SelectSingleNode("AspectUsage") != null && Enum.TryParse(x_Aspect.SelectSingleNode("AspectUsage").InnerText.Replace("_", ""), true, out usage)) aspect.Usage = usage;
                    if (x_Aspect.SelectSingleNode("ItemToAspectCardinality") != null && Enum.TryParse(x_Aspect.SelectSingleNode("ItemToAspectCardinality").InnerText.Replace("_", ""), true, out cardinality)) aspect.ItemToAspectCardinality = cardinality;
                    // Each AspectValue must have a LocalizedValue child. If it lacks one,
                    // SelectSingleNode returns null and the InnerText access throws
                    // NullReferenceException, which aborts the whole list.
                    var x_AspectValues = x_Aspect.SelectNodes("AspectValues//AspectValue");
                    foreach (XmlNode x_Value in x_AspectValues)
                    {
                        aspect.LocalizedValues.Add(x_Value.SelectSingleNode("LocalizedValue").InnerText);
                    }

                    aspects.Add(aspect);
                }

                return aspects;
            }
        }
        public class ProductSummaryResponseParser
        {
            private XmlDocument _Doc;
            public ProductSummaryResponseParser(XmlDocument x_Doc)
            {
                this._Doc = x_Doc;
            }

            public List<CatalogProduct> GetSearchResults()
            {
                // Matches productSummary elements anywhere in the document, in document order.
                // Each one becomes one CatalogProduct.
                var x_Products = this._Doc.SelectNodes("//productSummary");
                var results = new List<CatalogProduct>();

                foreach (XmlNode x_Product in x_Products)
                {
                    var product = new CatalogProduct();
                    // epid and title are required. If either is absent, the InnerText access
                    // throws NullReferenceException.
                    product.EPID = x_Product.SelectSingleNode("epid").InnerText.XmlToLong();
                    // Only the first gtin child is used. When there is none, EAN is the empty
                    // string, whereas a missing productUrl or image leaves those properties null.
                    product.EAN = x_Product.SelectSingleNode("gtin[1]") != null ? x_Product.SelectSingleNode("gtin[1]").InnerText : "";
                    // MainImageUrl is set only when both the image element and its imageUrl child
                    // exist.
                    if (x_Product.SelectSingleNode("image") != null && x_Product.SelectSingleNode("image").SelectSingleNode("imageUrl") != null)
                        product.MainImageUrl = x_Product.SelectSingleNode("image").SelectSingleNode("imageUrl").InnerText;
                    product.ProductUrl = x_Product.SelectSingleNode("productUrl")?.InnerText;
                    product.Title = x_Product.SelectSingleNode("title").InnerText;

                    results.Add(product);
                }

                return results;
            }
        }

        public class OAuthTokenResponseParser
        {
            private XmlDocument _Doc;
            public OAuthTokenResponseParser(XmlDocument x_Doc)
            {
                this._Doc = x_Doc;
            }

            public AuthorizationTokenData GetAuthorisationTokenInfo()
            {
                // All five elements are required; a missing one throws NullReferenceException.
                var TokenData = new AuthorizationTokenData();
                var x_Root = _Doc.DocumentElement;
                TokenData.AccessToken = x_Root.SelectSingleNode("access_token").InnerText;
                // Expiry times are absolute local times computed at parse time. For example,
                // expires_in 7200 parsed at 10:00 gives 12:00. Any delay between receiving and
                // parsing therefore makes the stored expiry later than the server's.
                TokenData.AccessTokenExpirationDate = DateTime.Now.AddSeconds(x_Root.SelectSingleNode("expires_in").InnerText.XmlToInt());
                TokenData.RefreshToken = x_Root.SelectSingleNode("refresh_token").InnerText;
                TokenData.RefreshTokenExpirationDate = DateTime.Now.AddSeconds(x_Root.SelectSingleNode("refresh_token_expires_in").InnerText.XmlToInt());
                TokenData.TokenType = x_Root.SelectSingleNode("token_type").InnerText;

                return TokenData;
            }
        }

        /// <summary>
        /// Mutable result holder filled by GetSearchResults; every field can be reassigned after
        /// parsing.
        /// </summary>
        public class CatalogProduct
        {
            private long epid;
            private string ean;
            private string mainImageUrl;
            private string title;
            private string productUrl;

            public long EPID
            {
                get { return this.epid; }
                set { this.epid = value; }
            }

            public string EAN
            {
                get { return this.ean; }
                set { this.ean = value; }
            }

            public string MainImageUrl
            {
                get { return this.mainImageUrl; }
                set { this.mainImageUrl = value; }
            }

            public string Title
            {
                get { return this.title; }
                set { this.title = value; }
            }

            public string ProductUrl
            {
                get { return this.productUrl; }
                set { this.productUrl = value; }
            }

            /// <summary>The title and pictures as the catalog search (FCatalogDataSearch) reads them: Title, MainImageUrl.</summary>
            public ProductMetaData MetaData
            {
                get { return new ProductMetaData { Title = this.title, Assets = string.IsNullOrEmpty(this.mainImageUrl) ? new List<ProductAsset>() : new List<ProductAsset> { new ProductAsset { VariantURL = this.mainImageUrl } } }; }
            }

            public class ProductMetaData
            {
                public string Title { get; set; }
                public List<ProductAsset> Assets { get; set; }
            }

            public class ProductAsset
            {
                public string VariantURL { get; set; }
            }
        }

        /// <summary>
        /// Filled by GetCategoryAspects. Any field whose element was missing keeps its type's
        /// default: null, 0, false or Unknown.
        /// </summary>
        public class CategoryAspect
        {
            private string localizedName;
            private AspectDataType dataType;
            private bool enabledForVariations;
            private string format;
            private int maxLength;
            private AspectMode mode;
            private bool isRequired;
            private AspectUsage usage;
            private AspectCardinality itemToAspectCardinality;
            private List<string> localizedValues;

            /// <summary>
            /// The values list starts empty so the parser can Add to it directly. Assigning null
            /// through the setter later would make such Adds throw.
            /// </summary>
            public CategoryAspect()
            {
                this.localizedValues = new List<string>();
            }

            public string LocalizedName
            {
                get { return this.localizedName; }
                set { this.localizedName = value; }
            }

            public AspectDataType DataType
            {
                get { return this.dataType; }
                set { this.dataType = value; }
            }

            public bool EnabledForVariations
            {
                get { return this.enabledForVariations; }
                set { this.enabledForVariations = value; }
            }

            public string Format
            {
                get { return this.format; }
                set { this.format = value; }
            }

            public int MaxLength
            {
                get { return this.maxLength; }
                set { this.maxLength = value; }
            }

            public AspectMode Mode
            {
                get { return this.mode; }
                set { this.mode = value; }
            }

            public bool IsRequired
            {
                get { return this.isRequired; }
                set { this.isRequired = value; }
            }

            public AspectUsage Usage
            {
                get { return this.usage; }
                set { this.usage = value; }
            }

            public AspectCardinality ItemToAspectCardinality
            {
                get { return this.itemToAspectCardinality; }
                set { this.itemToAspectCardinality = value; }
            }

            public List<string> LocalizedValues
            {
                get { return this.localizedValues; }
                set { this.localizedValues = value; }
            }
            /// <summary>
            /// In each of these enums Unknown is listed first, so it is the value 0. That makes it
            /// the default for unparsed fields.
            /// </summary>
            public enum AspectCardinality
            {
                Unknown,
                Multi,
                Single
            }
            /// <summary>
            /// Parsed names have underscores stripped, so these names must equal the response text
            /// without underscores, ignoring case.
            /// </summary>
            public enum AspectDataType
            {
                Unknown,
                Date,
                Number,
                String,
                StringArray
            }

            public enum AspectMode
            {
                Unknown,
                FreeText,
                SelectionOnly
            }

            public enum AspectUsage
            {
                Unknown,
                Recommended,
                Optional
            }
        }

        /// <summary>
        /// Token values and absolute expiry times as produced by GetAuthorisationTokenInfo.
        /// TokenCreationDate is not set by that method.
        /// </summary>
        public class AuthorizationTokenData
        {
            private string accessToken;
            private DateTime accessTokenExpirationDate;
            private string refreshToken;
            private DateTime refreshTokenExpirationDate;
            private string tokenType;
            private DateTime tokenCreationDate;

            public string AccessToken
            {
                get { return this.accessToken; }
                set { this.accessToken = value; }
            }

            public DateTime AccessTokenExpirationDate
            {
                get { return this.accessTokenExpirationDate; }
                set { this.accessTokenExpirationDate = value; }
            }

            public string RefreshToken
            {
                get { return this.refreshToken; }
                set { this.refreshToken = value; }
            }

            public DateTime RefreshTokenExpirationDate
            {
                get { return this.refreshTokenExpirationDate; }
                set { this.refreshTokenExpirationDate = value; }
            }

            public string TokenType
            {
                get { return this.tokenType; }
                set { this.tokenType = value; }
            }

            public DateTime TokenCreationDate
            {
                get { return this.tokenCreationDate; }
                set { this.tokenCreationDate = value; }
            }
        }
    }
}
