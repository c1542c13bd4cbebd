/*
 * Supplies characteristic-set XML to attribute code, either for one attribute set or merged for
 * several. When the set names a product, GetCSXmlText reads from the product selling page cache
 * and inserts the site's XSL overrides. Otherwise it loads the set by CSId from the environment.
 * GetMultipleCSXmlText calls it for each set and copies each result's matching nodes into one new
 * eBay document. The session must be set before either call.
 */
using System;
using System.Xml;

namespace eBay.SDK.Integration
{
    /// <summary>
    /// Summary description for IntgAttrXmlProvider.
    /// </summary>
    public class IntgAttrXmlProvider : eBay.SDK.Attributes.IAttributesXmlProvider
    {
        internal const string Key_AttributesXSLOverrides = "AttributesXSLOverrides";

        private IEBaySession mESN;
        private eBay.SDK.Model.SiteIdEnum mSiteId;

        public IEBaySession EbaySession
        {
            set { mESN = value; }
            get { return mESN; }
        }

        public eBay.SDK.Model.SiteIdEnum SiteId
        {
            set { mSiteId = value; }
            get { return mSiteId; }
        }

        public IntgAttrXmlProvider()
        {
        }

        public IntgAttrXmlProvider(IEBaySession esn, eBay.SDK.Model.SiteIdEnum siteId)
        {
            mESN = esn;
            mSiteId = siteId;
        }

        public string GetCSXmlText(eBay.SDK.Model.Attributes.IAttributeSet asInfo)
        {
            string resultXml = String.Empty;
            if (asInfo.ProductId != null && asInfo.ProductId.Length > 0)
            {
                // Using cache information
                eBay.SDK.Model.Catalog.IProductSellingPage productSellingPage = mESN.Environment.ProductSellingPagesManager.LoadProductSellingPageByProductId(asInfo.ProductId);
                // The product must already be cached; there is no fallback to the CSId path, so a
                // missing page throws SdkException.
                if (productSellingPage == null)
                {
                    throw new SdkException("GetCSXmlText: the specified product information has not been cached."); // the data has not been cached
                }

                EnvironmentImpl impl = (EnvironmentImpl)mESN.Environment;
                string XSLOverrides = impl.LoadXSLOverrides(mSiteId);
                resultXml = EnvironmentImpl.InsertXSLOverrides(productSellingPage.CSXml, XSLOverrides);
            }
            else
            {
                // Not using cache
                eBay.SDK.Model.ICharacteristicSet charSet = mESN.Environment.LoadAttributesCS(mSiteId, asInfo.CSId);
                // With no product id and no stored set, the result stays String.Empty.
                if (charSet != null)
                    resultXml = charSet.CSXml;
            }
            return resultXml;
        }

        public string GetMultipleCSXmlText(eBay.SDK.Model.Attributes.IAttributeSetCollection asList)
        {
            XmlDocument xd = new XmlDocument();
            // Encoding.Unicode's BodyName is utf-16, matching the UTF-16 string that InnerXml
            // returns.
            XmlNode dec = xd.CreateXmlDeclaration("1.0", System.Text.Encoding.Unicode.BodyName, null);
            xd.AppendChild(dec);

            XmlNode root = XmlUtil.AddChild(xd, xd, "eBay");
            xd.AppendChild(root);

            XmlNode attrs = XmlUtil.AddChild(xd, root, "Attributes");
            XmlNode charSet = XmlUtil.AddChild(xd, root, "Characteristics");
            XmlNode copyNode;

            int count = 0;
            foreach (eBay.SDK.Model.Attributes.IAttributeSet attrSet in asList)
            {
                string xml = GetCSXmlText(attrSet);
                // Sets that produce no XML are skipped and do not advance count, so the override
                // node comes from the first set that yields XML. For sets with CSIds 5 and 7, the
                // result holds AttributeSet 5 and 7 under Attributes and the matching
                // CharacteristicsSet nodes under Characteristics.
                if (xml != null && xml != string.Empty)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xml);
                    if (count == 0)
                    {
                        XmlNode XSLOverrides = doc.SelectSingleNode("/eBay//API.XSL.Overrides");
                        root.AppendChild(xd.ImportNode(XSLOverrides, true));
                    }

                    // Each source document is searched for the node whose id attribute equals this
                    // set's CSId; if either node is missing, the whole merge fails with
                    // SdkException.
                    copyNode = doc.SelectSingleNode(string.Format("/eBay//Attributes/AttributeSet[@id=\"{0}\"]", attrSet.CSId));
                    if (copyNode == null)
                    {
                        throw new SdkException("GetMultipleCSXmlText: Unable to find source Attributes node the given CSId.");
                    }
                    attrs.AppendChild(xd.ImportNode(copyNode, true));
                    copyNode = doc.SelectSingleNode(string.Format("/eBay//Characteristics/CharacteristicsSet[@id=\"{0}\"]", attrSet.CSId));
                    if (copyNode == null)
                    {
                        throw new SdkException("GetMultipleCSXmlText: Unable to find source Characteristics node the given CSId.");
                    }
                    charSet.AppendChild(xd.ImportNode(copyNode, true));

                    count++;
                }
            }
            return xd.InnerXml;
        }
    }
}
