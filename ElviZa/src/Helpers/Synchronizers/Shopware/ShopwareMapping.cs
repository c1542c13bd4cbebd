/*
 * Builds request bodies for product, stock, category, order-state and error uploads. Product and
 * stock mappers build elements under a temporary root element and return its inner XML, which
 * SubmitContent later wraps and converts to JSON. Category, order-state and error bodies are
 * written directly as JSON text. Variant entries embed JSON strings produced from anonymous
 * objects inside XML elements.
 */
using ElviZa.Config.Data;
using ElviZa.DAL.TypeClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using System.Xml;
using XmlWriter = Utils.Xml.XmlWriter;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    public class ShopwareMapping
    {
        /// <summary>
        /// The values are sent as orderStatusId; MapOrderStateToXml picks ShippedAndPaid (2) when
        /// IsShipped, otherwise Shipped (7).
        /// </summary>
        private enum ShopwareShippedState
        {
            Shipped = 7,
            ShippedAndPaid = 2
        }

        public static bool IsVPEUnitSupported(String x_VPEUnit)
        {
            // Disabled for now, because crucial precondition of the unit is to query quantity per unit. 
            // That can only be ensured if the users quantity unit is configured at the synchronizer.
            return true;
        }

        // Note: All included commas, quotes etc. are escaped in XmlWriter.AddChild(..)

        public static string MapProductToXml(UploadItemCommandData x_ItemData, ShopwareCategoryUtil x_CatUtil, SynchronizerSetting x_Settings)
        {
            // Order of output: main fields first, then configurator specs, then variants (or
            // mainDetail when there are none), then weight for single products, and last
            // "available" fixed at 0.
            bool isVPEUnitSupported = IsVPEUnitSupported(x_ItemData.XmlItem.VPEUnit);

            XmlDocument xmlDoc = new XmlDocument();
            XmlNode root = xmlDoc.CreateElement("root");
            xmlDoc.AppendChild(root);

            XmlWriter.AddChild(xmlDoc, root, "description", x_ItemData.XmlItem.DescriptionHTML);
            XmlWriter.AddChild(xmlDoc, root, "name", x_ItemData.XmlItem.Name);

            // Active is a nullable bool: only true gives "True", and null or false give "False".
            // bool.ToString capitalizes, unlike the "1"/"0" written inside mainDetail.
            XmlWriter.AddChild(xmlDoc, root, "active", (x_ItemData.StockItem.Active == true).ToString());
            XmlWriter.AddChild(xmlDoc, root, "taxId", x_Settings.SW_SHIPPING_TAX_ID.ToString());
            XmlWriter.AddChild(xmlDoc, root, "pseudoSales", x_ItemData.MappedSalesCount.ToString());
            XmlWriter.AddChild(xmlDoc, root, "supplierNumber", x_ItemData.XmlItem.SKU);
            // IsVPEUnitSupported returns true for any input, so the empty-string branches on this
            // and the next line are not taken.
            XmlWriter.AddChild(xmlDoc, root, "referenceUnit", isVPEUnitSupported ? ((double)x_ItemData.XmlItem.QuantityOfGoodsEquivalent).ToStringByCulture(x_Settings.DatabaseDecimalSeparator) : string.Empty); // shopware needs Reference Unit always as decimal value
            XmlWriter.AddChild(xmlDoc, root, "purchaseUnit", isVPEUnitSupported ? x_ItemData.XmlItem.Basisquantity.ToString() : string.Empty); // shopware accepts only integer value for purchasedUnit
            // listingFrozen is the inverse of CatalogEnabled: enabled gives "0" and disabled gives
            // "1".
            XmlWriter.AddChild(xmlDoc, root, "listingFrozen", x_ItemData.XmlItem.ItemEntity.CatalogEnabled ? "0" : "1");
            // Length, height and width are API Read only fields.

            MapVariationSpecs(x_ItemData, root);
            MapVariations(x_ItemData, root, x_Settings);

            // Only a product without variations gets a root weight; each variant carries its own
            // weight in its JSON.
            bool _IsSingleProduct = x_ItemData.StockItem.ItemVariation.Count == 0;
            if (_IsSingleProduct)
            {
                if (x_ItemData.StockItem.PackageWeight != null)
                    XmlWriter.AddChild(xmlDoc, root, "weight", x_ItemData.StockItem.PackageWeight.Value.ToStringByCulture(x_Settings.DatabaseDecimalSeparator));
            }

            XmlWriter.AddChild(xmlDoc, root, "available", "0");

            return root.InnerXml;
        }

        /// <summary>
        /// Adds configuratorSet/groups with one valueList per spec that has values. Each valueList
        /// gets a key attribute, a name and a values list of item elements. Specs with an empty
        /// TypedList are skipped, and with no specs at all no configuratorSet is written.
        /// </summary>
        private static void MapVariationSpecs(UploadItemCommandData x_ItemData, XmlNode x_ParentNode)
        {
            if (x_ItemData.VariationSpecs.Count > 0)
            {
                XmlNode configuratorSet = XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, x_ParentNode, "configuratorSet");
                XmlNode groups = XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, configuratorSet, "groups");

                foreach (ItemVariationSpec v in x_ItemData.VariationSpecs)
                {
                    if (v.TypedList.Count == 0)
                    {
                        continue;
                    }

                    XmlNode nextIndex = groups.Attributes.GetNamedItem("valueList");

                    if (nextIndex == null) // In case this is the first node == valueList has to be created
                    {
                        AddSerializeAsArrayXmlAttribute(groups);
                    }

                    XmlNode _GroupNode = XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, groups, "valueList");
                    if (_GroupNode.Attributes.GetNamedItem("key") == null)
                    {
                        XmlWriter.AddAttribute(_GroupNode, "key", "key");
                    }

                    XmlWriter.AddChild(XmlWriter.ConvertToXmlDocument(v.VariationName), _GroupNode, "name", v.VariationName);

                    XmlNode options = XmlWriter.AddChild(XmlWriter.ConvertToXmlDocument(v.VariationName), _GroupNode, "values");
                    AddSerializeAsArrayXmlAttribute(options);

                    foreach (string value in v.TypedList)
                    {
                        XmlWriter.AddChild(XmlWriter.ConvertToXmlDocument(v.VariationName), options, "item").InnerText =
                            value;
                    }
                }
            }
        }

        /// <summary>
        /// Without variations it delegates to MapVariation, which writes mainDetail including a
        /// price. Otherwise it writes one variant element per ItemVariation whose text is a
        /// serialized JSON object. Each entity is paired with the VariationList entry that has the
        /// same ShopwareVariationID.
        /// </summary>
        private static void MapVariations(UploadItemCommandData x_ItemData, XmlNode x_ParentNode, SynchronizerSetting x_Settings)
        {
            if (x_ItemData.StockItem.ItemVariation.Count == 0) // Product without variations.
            {
                MapVariation(x_ItemData, x_ParentNode, true, x_Settings);
                return;
            }

            XmlNode variations = XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, x_ParentNode, "variants");

            foreach (ElviZa.DAL.EntityClasses.ItemVariationEntity v in x_ItemData.StockItem.ItemVariation)
            {
                // The newIndex attribute is added on the first pass, and later passes find it and
                // skip adding it.
                XmlNode nextIndex = variations.Attributes.GetNamedItem("newIndex");
                if (nextIndex == null) // In case this is the first node == item has to be created
                {
                    AddSerializeAsArrayXmlAttribute(variations);
                }

                // Every ItemVariation needs a VariationList entry with the same
                // ShopwareVariationID; without one, Find returns null and the next line throws.
                UploadItemCommandData var = x_ItemData.VariationList.Find(A => A.ShopwareVariationID == v.ShopwareVariationID);
                // A null SalesPrice gives an empty string. Otherwise the format is two decimals in
                // invariant culture, so 12.5 becomes "12.50".
                string price = var.SalesPrice?.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ?? "";
                string ean = null;
                // The command-data EAN overrides the entity EAN when it is non-empty. The entity
                // UPC is used when set, and the command-data UPC replaces it only when no EAN was
                // found; for example, with both EANs empty, v.UPC "A" and var.UPC "B", upc ends as
                // "B".
                if (v.EAN != "" && v.EAN != null) ean = v.EAN;
                if (var.EAN != "" && var.EAN != null) ean = var.EAN;
                string upc = null;
                if (v.UPC != "" && v.UPC != null) upc = v.UPC;
                if (ean == null && var.UPC != "" && var.UPC != null) upc = var.UPC;

                XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "variant", JsonConvert.SerializeObject(new
                {
                    configuratorOptions = v.Description,
                    id = System.Convert.ToInt32(v.ShopwareVariationID),
                    articleNumber = var.RefCode,
                    description = var.Description,
                    supplierNumber = var.RefCode,
                    images = new[] {
                        new {
                            // The first two mapped images become main and secondary. A missing one
                            // is still sent, with an empty link.
                            main = true,
                            link = x_ItemData.MappedImages.Count > 0 ? x_ItemData.MappedImages[0] : ""
                        },
                        new {
                            main = false,
                            link = x_ItemData.MappedImages.Count > 1 ? x_ItemData.MappedImages[1] : ""
                        }
                    },
                    taxId = x_Settings.SW_SHIPPING_TAX_ID,
                    pseudoSales = x_ItemData.MappedSalesCount,
                    available = true,
                    active = true,
                    prices = new[] {
                        new
                        {
                            // A single price tier from quantity 1 for the customer group
                            // configured in the settings.
                            customerGroupKey = x_Settings.SW_CUSTOMER_GROUP,
                            from = 1,
                            price = price
                        }
                    },
                    weight = System.Convert.ToDouble(v.PackageWeight),
                    minPurchase = x_ItemData.MinSellOut,
                    ean = ean,
                    upc = upc
                }));
            }
        }

        /// <summary>
        /// Fills mainDetail for a product without variations and, through MapVPE, adds the unit at
        /// the parent level. The only caller passes true for x_MapPrice, so the price is always
        /// written.
        /// </summary>
        private static void MapVariation(UploadItemCommandData x_ItemData, XmlNode x_ParentNode, bool x_MapPrice, SynchronizerSetting x_Setting)
        {
            XmlNode variations = XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, x_ParentNode, "mainDetail");
            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "articleNumber", x_ItemData.XmlItem.SKU); // variations = query art., query art. = variations, so mapping relevant for both

            MapVPE(x_ParentNode, x_ItemData);

            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "description", x_ItemData.XmlItem.Description);

            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "ean", x_ItemData.XmlItem.Ean);
            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "upc", x_ItemData.XmlItem.Upc);

            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "width", x_ItemData.XmlItem.Width);
            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "height", x_ItemData.XmlItem.Height);
            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "len", x_ItemData.XmlItem.Length);
            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "weight", x_ItemData.XmlItem.Weight);
            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "minPurchase", x_ItemData.XmlItem.MinSellOut.ToString());

            if (x_MapPrice)
                MapPrice(variations, x_ItemData, x_Setting);

            // For sold-out items the OriginalQuantitySold terms cancel, so QuantitySold is sent;
            // for example 10 - 4 + 4 = 10.
            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "pseudoSales", x_ItemData.isSoldout ? (x_ItemData.XmlItem.ItemEntity.QuantitySold - x_ItemData.OriginalQuantitySold + x_ItemData.OriginalQuantitySold).ToString() : x_ItemData.MappedSalesCount.ToString());
            // Inside mainDetail, active is written as 1 or 0, unlike the True/False text at the
            // root.
            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "active", (x_ItemData.StockItem.Active == true ? 1 : 0).ToString());
            XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, variations, "taxId", x_Setting.SW_SHIPPING_TAX_ID.ToString());
        }

        /// <summary>
        /// The unit element is added only for VPE items whose Basisquantity and
        /// QuantityOfGoodsEquivalent are both positive, and VPEUnit is used as both unit code and
        /// name.
        /// </summary>
        private static void MapVPE(XmlNode x_ParentNode, UploadItemCommandData x_ItemData)
        {
            bool isVPEUnitSupported = IsVPEUnitSupported(x_ItemData.XmlItem.VPEUnit);

            if (x_ItemData.XmlItem.IsVPE && isVPEUnitSupported && x_ItemData.XmlItem.Basisquantity > 0 && x_ItemData.XmlItem.QuantityOfGoodsEquivalent > 0)
            {
                XmlNode unitNode = XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, x_ParentNode, "unit");
                XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, unitNode, "unit", x_ItemData.XmlItem.VPEUnit);
                XmlWriter.AddChild(x_ItemData.XmlItem.XmlDocument, unitNode, "name", x_ItemData.XmlItem.VPEUnit);
            }
        }

        private static void MapPrice(XmlNode x_ParentNode, UploadItemCommandData x_ItemData, SynchronizerSetting x_Setting)
        {
            MapPrice(x_ParentNode, x_Setting.SW_CUSTOMER_GROUP, x_ItemData.XmlItem.SalePrice, x_ItemData.XmlItem.UVP, x_Setting);
        }

        /// <summary>
        /// Writes one price item with minPurchase 1. pseudoPrice is included only when the UVP is
        /// positive; for example a price of 19.9 with UVP 0 gives price "19.90" and no pseudoPrice.
        /// </summary>
        private static void MapPrice(XmlNode x_ParentNode, string x_CustomerGroupKey, decimal x_Price, decimal x_UVPPrice, SynchronizerSetting x_Setting)
        {
            var cult = System.Globalization.CultureInfo.InvariantCulture;
            string price = x_Price.ToString("0.00", cult);

            XmlNode pricesNode = XmlWriter.AddChild(x_ParentNode.OwnerDocument, x_ParentNode, "prices");
            AddSerializeAsArrayXmlAttribute(pricesNode);
            XmlNode priceItem = XmlWriter.AddChild(x_ParentNode.OwnerDocument, pricesNode, "item");

            // Common data:
            XmlWriter.AddChild(x_ParentNode.OwnerDocument, priceItem, "price", price);
            if(x_UVPPrice > 0m) { XmlWriter.AddChild(x_ParentNode.OwnerDocument, priceItem, "pseudoPrice", x_UVPPrice.ToString("0.00", cult)); }
            XmlWriter.AddChild(x_ParentNode.OwnerDocument, priceItem, "minPurchase", "1");

            XmlWriter.AddChild(x_ParentNode.OwnerDocument, priceItem, "customerGroupKey", x_CustomerGroupKey);
        }

        public static void AddXmlChild(XmlNode x_ParentNode, String x_Key, String x_Value)
        {
            XmlWriter.AddChild(x_ParentNode.OwnerDocument, x_ParentNode, x_Key).InnerText = x_Value;
        }

        public static string MapCategoryToXml(CategoryMappingUtil.CategoryData x_CategoryData)
        {
            // The name and the meta fields are XML- and backslash-escaped.
            string name = StringEscapeCharacters.EscapeBackSlash.Convert(XmlWriter.XmlEscape(x_CategoryData.Name));
            // Only the name is escaped; InternalID is inserted into the JSON string as it is.
            return $"{{\"name\":\"{name}\"," +
                   $"\"metaTitle\":\"{name}\",\"metaKeywords\":\"{name}\",\"metaDescription\":\"{name}\"," +
                   $"\"internalId\":\"{x_CategoryData.InternalID}\",\"active\":true}}";
        }

        public static string MapVariationForStockUpdateToXml(IUploadItemStockCommandData x_ItemData)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode root = xmlDoc.CreateElement("root");
            xmlDoc.AppendChild(root);

            // Zero or negative stock also switches active to "0", as the next line does.
            XmlWriter.AddChild(xmlDoc, root, "stock", x_ItemData.ItemData.XmlItem.QuantityOfGoodsEquivalent.ToString()); // amount

            //this should solve the issue in shopware regarding returned orders when there is 0 stock, shopware automatically updates the status to sold out. 
            XmlWriter.AddChild(xmlDoc, root, "active", ((x_ItemData.ItemData.XmlItem.QuantityOfGoodsEquivalent <= 0) ? "0" : "1"));

            return root.InnerXml;
        }
        /// <summary>
        /// The prices lookup always runs against the mainDetail just created, which holds only a
        /// number child, so the template branch always runs. Here the customer group is fixed to
        /// "EK" rather than taken from the settings.
        /// </summary>
        public static string MapProductWithoutVariationForStockUpdateToXml(IUploadItemStockCommandData x_ItemData)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode root = xmlDoc.CreateElement("root");
            xmlDoc.AppendChild(root);

            XmlWriter.AddChild(xmlDoc, root, "active", x_ItemData.ItemData.StockItem.Active == true ? "1" : "0");
            XmlWriter.AddChild(xmlDoc, root, "pseudoSales", x_ItemData.ItemData.XmlItem.ItemEntity.QuantitySold.ToString()); // quantity sold online

            XmlNode mainDetailNode = XmlWriter.AddChild(xmlDoc, root, "mainDetail");
            XmlWriter.AddChild(xmlDoc, mainDetailNode, "number", x_ItemData.ItemData.StockItem.RefCode);
            XmlWriter.AddChild(xmlDoc, root, "listingFrozen",x_ItemData.ItemData.XmlItem.ItemEntity.CatalogEnabled ? "0" : "1");
            XmlNode mainDetail = root.SelectSingleNode("mainDetail").SelectSingleNode("prices");
            
            if (mainDetail == null)
            {
                mainDetail = XmlWriter.AddChild(xmlDoc, root.SelectSingleNode("mainDetail"), "prices");
                AddSerializeAsArrayXmlAttribute(mainDetail);
                XmlNode _ItemNode = XmlWriter.AddChild(xmlDoc, mainDetail, "item");
                XmlWriter.AddChild(xmlDoc, _ItemNode, "customerGroupKey", "EK");
                XmlWriter.AddChild(xmlDoc, _ItemNode, "price");              
                XmlWriter.AddChild(xmlDoc, _ItemNode, "minPurchase", "1");
                XmlWriter.AddChild(xmlDoc, _ItemNode, "pseudoPrice", "0");
            }
            
            XmlNode item = mainDetail.SelectSingleNode("item");
            item.SelectSingleNode("price").InnerText = x_ItemData.ItemData.XmlItem.ItemEntity.PriceBrutto.ToStringOrDefault();
            // The pseudo price is RetailPriceBrutto scaled by WorkingValue; for example 10 × 1.5
            // gives 15 before ToStringOrDefault formats it.
            item.SelectSingleNode("pseudoPrice").InnerText = (x_ItemData.ItemData.XmlItem.ItemEntity.RetailPriceBrutto * x_ItemData.ItemData.XmlItem.WorkingValue).ToStringOrDefault();

            return root.InnerXml;
        }

        public static string MapOrderStateToXml(UploadOrderStateData x_OrderState)
        {
            UploadOrderStateData uploadData = x_OrderState;

            // IsShipped picks status 2, otherwise 7. The tracking code is inserted without JSON
            // escaping, and the PDF string goes into the array as it is.
            return
                $"{{\"trackingCode\":\"{uploadData.TrackingNumber}\",\"orderStatusId\":\"{(uploadData.IsShipped ? (int)ShopwareShippedState.ShippedAndPaid : (int)ShopwareShippedState.Shipped)}\",\"documents\":[{uploadData.PDFAsEncodedString}]}}";
        }

        public static string MapErrorMessage(string x_ErrorMessage)
        {
            // The message is JSON-escaped by the serializer.
            return JsonConvert.SerializeObject(new { data = new { error = new { message = x_ErrorMessage } } });
        }

        /// <summary>
        /// Only adds newIndex="1"; MapVariations checks for this attribute so it is added just once
        /// per variants node.
        /// </summary>
        private static void AddSerializeAsArrayXmlAttribute(XmlNode x_Node)
        {
            XmlWriter.AddAttribute(x_Node, "newIndex", "1");
        }
    }
}
