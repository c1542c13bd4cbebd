/*
 * Builds the XML request bodies HoodClient sends for product uploads, stock and price updates,
 * inactivation and order state. Each public builder makes a fresh XmlDocument with a UTF-8
 * declaration and a namespaced hood-xml root, adds one command element per item and returns the
 * serialized OuterXml. The product upload then calls private helpers that find the command element
 * in the same document and append images and variants to it, so they must run after that element
 * is in place. Small lookup methods turn carrier names, item conditions and base-price units into
 * the codes and words the XML carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Config.Data;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Hood
{
    public partial class HoodMapping
    {
        /// <summary>
        /// Writes a single update-order with the order id, the paid and sent flags, a carrier code
        /// and the tracking number. An unknown or missing carrier still yields a code, the default
        /// 122, through GetCarrierCode.
        /// </summary>
        public static string GetUploadOrderStateXml(UploadOrderStateData x_UploadData)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", String.Empty);
            doc.AppendChild(dec);

            XmlNode root = doc.CreateNode(XmlNodeType.Element, "hood-xml", "");
            XmlAttribute xmlns = doc.CreateAttribute("xmlns");
            xmlns.Value = "urn:xmlns:hood-xml";
            root.Attributes.Append(xmlns);
            doc.AppendChild(root);

            XmlNode node = doc.CreateNode(XmlNodeType.Element, "update-order", "");
            root.AppendChild(node);

            XmlNode orderIdNode = doc.CreateNode(XmlNodeType.Element, "external-id", "");
            // InnerXml parses the id as markup, so an ExternalOrderID holding '<' or '&' throws here
            // instead of being escaped.
            orderIdNode.InnerXml = x_UploadData.ExternalOrderID;
            node.AppendChild(orderIdNode);

            XmlNode paidNode = doc.CreateNode(XmlNodeType.Element, "paid", "");
            // The flags are spelled in lower case by hand because bool.ToString() gives "True" and
            // "False".
            paidNode.InnerXml = !x_UploadData.IsPaid ? "false" : "true";
            node.AppendChild(paidNode);

            XmlNode sentNode = doc.CreateNode(XmlNodeType.Element, "sent", "");
            sentNode.InnerXml = !x_UploadData.IsShipped ? "false" : "true";
            node.AppendChild(sentNode);

            XmlNode shipmentcarrierNode = doc.CreateNode(XmlNodeType.Element, "shipment-carrier-code", "");
            shipmentcarrierNode.InnerXml = GetCarrierCode(x_UploadData.ShippingCarrierUsed);
            node.AppendChild(shipmentcarrierNode);

            XmlNode shipmentNumberNode = doc.CreateNode(XmlNodeType.Element, "shipment-number", "");
            // InnerText escapes the value, so a tracking number may hold any characters. A null
            // TrackingNumber gives an empty element.
            shipmentNumberNode.InnerText = x_UploadData.TrackingNumber;
            node.AppendChild(shipmentNumberNode);

            return doc.OuterXml;
        }

        /// <summary>
        /// Removes dashes and spaces and upper-cases the name before matching, so spellings that
        /// differ only in case, spaces or dashes share one code. Null is treated as empty and, like
        /// every name outside the seven listed, returns 122.
        /// </summary>
        public static string GetCarrierCode(string x_ShippingCarrier)
        {
            switch ((x_ShippingCarrier ?? string.Empty).Replace("-", "").Replace(" ", "").ToUpper())
            {
                case "DHL":
                    return "300";
                case "DPD":
                    return "100";
                case "HERMES":
                    return "800";
                case "TNT":
                    return "1000";
                case "FEDEX":
                    return "50";
                case "UPS":
                    return "200";
                case "USPS":
                    return "902";
                default:
                    return "122";
            }
        }

        /// <summary>
        /// Writes add-product for a new listing, or update-product when x_Update is true, keyed by
        /// the stock item id as external-id. Children appear in append order: id, sku, title,
        /// description, condition, availability, price, quantity and tax. The optional ean, mpn and
        /// brand follow, then images and variants at the end.
        /// </summary>
        public static string GetAddShopProdcutXml(UploadItemCommandData x_UploadData, int x_CategoryID, int x_Category2ID, bool x_Update, string x_SmartCatID, ShippingCostCategoryData x_ResolvedSccd, HoodSynchronizer x_Synchronizer)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", String.Empty);
            doc.AppendChild(dec);

            XmlNode root = doc.CreateNode(XmlNodeType.Element, "hood-xml", "");
            XmlAttribute xmlns = doc.CreateAttribute("xmlns");
            xmlns.Value = "urn:xmlns:hood-xml";
            root.Attributes.Append(xmlns);
            doc.AppendChild(root);

            string command = x_Update ? "update-product" : "add-product";
            XmlNode node = doc.CreateNode(XmlNodeType.Element, command, "");
            root.AppendChild(node);

            XmlNode idNode = doc.CreateNode(XmlNodeType.Element, "external-id", "");
            // InnerXml is used only for values that are numbers or fixed words; free text goes
            // through InnerText or CDATA so it is escaped or kept literal.
            idNode.InnerXml = x_UploadData.StockItemDBID.ToString();
            node.AppendChild(idNode);

            XmlNode stockIdNode = doc.CreateNode(XmlNodeType.Element, "sku", "");
            // The sku is capped at 30 characters, the same cut the AuktionNG upload mapping makes.
            stockIdNode.InnerText = x_UploadData.RefCode.Substring(0, Math.Min(30, x_UploadData.RefCode.Length));
            node.AppendChild(stockIdNode);

            XmlNode headlineNode = doc.CreateNode(XmlNodeType.Element, "title", "");
            // CDATA keeps markup characters in the title literal without escaping; a title
            // containing "]]>" would close the section early and make InnerXml throw.
            headlineNode.InnerXml = string.Format("<![CDATA[{0}]]>", x_UploadData.GetSiteData(DefaultSiteID).Title);
            node.AppendChild(headlineNode);

            XmlNode descNode = doc.CreateNode(XmlNodeType.Element, "description", "");
            // The description is reduced to plain text by CleanDescription before it goes into
            // CDATA.
            descNode.InnerXml = string.Format("<![CDATA[{0}]]>", CleanDescription(x_UploadData.GetSiteData(DefaultSiteID).Descr));
            node.AppendChild(descNode);

            XmlNode conditionNode = doc.CreateNode(XmlNodeType.Element, "condition-code", "");
            conditionNode.InnerXml = MapCondition(x_UploadData);
            node.AppendChild(conditionNode);

            XmlNode availabilityNode = doc.CreateNode(XmlNodeType.Element, "available", "");
            // Uploads always send available as true, whatever the item's published state.
            availabilityNode.InnerXml = "true";
            node.AppendChild(availabilityNode);

            XmlNode priceNode = doc.CreateNode(XmlNodeType.Element, "price", "");
            // Commas become dots, so a price printed as 19,99 is sent as 19.99; tax is treated the
            // same way.
            priceNode.InnerXml = x_UploadData.GetPriceForSiteSiteId(DefaultSiteID).ToString().Replace(",", ".");
            node.AppendChild(priceNode);

            XmlNode stockNode = doc.CreateNode(XmlNodeType.Element, "quantity", "");
            stockNode.InnerXml = x_UploadData.Stock.ToString();
            node.AppendChild(stockNode);

            XmlNode vatNode = doc.CreateNode(XmlNodeType.Element, "tax", "");
            vatNode.InnerXml = x_UploadData.VatPercent.ToString().Replace(",", ".");
            node.AppendChild(vatNode);

            // EAN and ManufacturerItemRefCode must be non-null, because .Length is read directly;
            // Manufacturer is null when the item has none. Empty values leave the element out.
            if (x_UploadData.EAN.Length > 0)
            {
                XmlNode eanNode = doc.CreateNode(XmlNodeType.Element, "ean", "");
                eanNode.InnerText = x_UploadData.EAN;
                node.AppendChild(eanNode);
            }
            if (x_UploadData.ManufacturerItemRefCode.Length > 0)
            {
                XmlNode mpnNode = doc.CreateNode(XmlNodeType.Element, "mpn", "");
                mpnNode.InnerText = x_UploadData.ManufacturerItemRefCode;
                node.AppendChild(mpnNode);
            }
            if (x_UploadData.Manufacturer?.Length > 0)
            {
                XmlNode brandNode = doc.CreateNode(XmlNodeType.Element, "brand", "");
                brandNode.InnerText = x_UploadData.Manufacturer;
                node.AppendChild(brandNode);
            }

            // Runs after all simple fields because MapImageUrlsToXmlDoc looks the command element
            // up by name and appends images at its end; variants follow and so come last.
            MapImageUrlsToXmlDoc(doc, x_UploadData, x_Update, x_Synchronizer.ShopConnector.MaxPictures);

            // for now, map all stocks regardless of variations status
            MapVariationsForItemUploadToXmlDoc(doc, x_UploadData, true, true);

            return doc.OuterXml;
        }

        /// <summary>
        /// Writes two fixed shipping-cost entries from the first two national services, with the country
        /// always "DE". It always returns true.
        /// </summary>
        private static bool MapShippingCostsToXmlDoc(XmlDocument x_Doc, XmlNode x_ParentNode, ShippingCostCategoryData x_ShippingCosts)
        {
            XmlNode shippingCostsNode0 = x_Doc.CreateNode(XmlNodeType.Element, "shipping-costs", "");
            x_ParentNode.AppendChild(shippingCostsNode0);

            XmlNode shippingCostsNode = x_Doc.CreateNode(XmlNodeType.Element, "shipping-cost", "");
            shippingCostsNode0.AppendChild(shippingCostsNode);

            // Needs at least two national entries, each with a cost value: indexes 0 and 1 and
            // Value are read without checks. A cost that does not parse is written as "0" by
            // MapCosts.
            AddPriceToShippingCostsNode(x_Doc, shippingCostsNode, "carrier-code", MapServiceName(x_ShippingCosts.ShippingCostsNational[0].ShippingService.ToString(), "DE"));
            AddPriceToShippingCostsNode(x_Doc, shippingCostsNode, "shipping-cost", MapCosts(x_ShippingCosts.ShippingCostsNational[0].ShippingServiceCost.Value.ToString()));

            XmlNode shippingCostsNode2 = x_Doc.CreateNode(XmlNodeType.Element, "shipping-cost", "");
            shippingCostsNode0.AppendChild(shippingCostsNode2);

            AddPriceToShippingCostsNode(x_Doc, shippingCostsNode2, "carrier-code", MapServiceName(x_ShippingCosts.ShippingCostsNational[1].ShippingService.ToString(), "DE"));
            AddPriceToShippingCostsNode(x_Doc, shippingCostsNode2, "shipping-cost", MapCosts(x_ShippingCosts.ShippingCostsNational[1].ShippingServiceCost.Value.ToString()));

            return true;

            // Appends one named child with escaped text; it is used for both the carrier code and
            // the cost of each entry.
            void AddPriceToShippingCostsNode(XmlDocument x_TargetDoc, XmlNode x_Node, string x_Name, string x_Value)
            {
                XmlNode valueNode = x_TargetDoc.CreateNode(XmlNodeType.Element, x_Name, "");
                valueNode.InnerText = x_Value;
                x_Node.AppendChild(valueNode);
            }
        }

        /// <summary>
        /// Uses the same normalization and code table as GetCarrierCode, so shipping-cost and
        /// order-state codes agree only while both tables match. Unlike GetCarrierCode, it does not
        /// accept null.
        /// </summary>
        private static string MapServiceName(string x_ShippingServiceName, string x_Country)
        {
            x_ShippingServiceName = x_ShippingServiceName.Replace(" ", "").Replace("-", "").ToUpper();
            switch (x_ShippingServiceName)
            {
                case "DHL":
                    return "300";
                case "DPD":
                    return "100";
                case "HERMES":
                    return "800";
                case "TNT":
                    return "1000";
                case "FEDEX":
                    return "50";
                case "UPS":
                    return "200";
                case "USPS":
                    return "902";
                default:
                    return "122";
            }
        }

        /// <summary>
        /// Round-trips the text through decimal.TryParse under the current culture. A value that
        /// parses comes back in the decimal's own string form with its scale kept, and anything
        /// else, such as "n/a", becomes "0".
        /// </summary>
        private static string MapCosts(string x_Cost)
        {
            decimal cost;
            if (decimal.TryParse(x_Cost, out cost))
            {
                return cost.ToString();
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// The three known condition ids map to codes 00, 02 and 11; every other id is sent as 01.
        /// </summary>
        private static string MapCondition(UploadItemCommandData x_UploadData)
        {
            switch (x_UploadData.ConditionID)
            {
                case HoodSynchronizer.QualityLikeNew:
                    return "00";
                case HoodSynchronizer.QualityUsed:
                    return "02";
                case HoodSynchronizer.QualityRefurbished:
                    return "11";
                default:
                    return "01";
            }
        }

        /// <summary>
        /// Finds the first update-product or add-product element, chosen by x_Update, and appends
        /// an images element there. The command element must already be in the document, or the [0]
        /// lookup yields null and the call throws. A null ImageUrls list or a limit of zero or less
        /// leaves images empty.
        /// </summary>
        private static void MapImageUrlsToXmlDoc(XmlDocument x_Doc, UploadItemCommandData x_UploadData, bool x_Update, int x_MaxPictures)
        {
            XmlNode imagesNode = x_Doc.GetElementsByTagName(x_Update ? "update-product" : "add-product")[0].InsertBefore(x_Doc.CreateNode(XmlNodeType.Element, "images", ""), null);

            // Duplicate URLs are dropped before the limit is applied. For example, a, b, a with a
            // limit of 5 gives a and b.
            List<string> imageUrls = x_UploadData.ImageUrls == null ? new List<string>() : x_UploadData.ImageUrls.Distinct().ToList();

            for (int i = 0; i < Math.Min(imageUrls.Count, x_MaxPictures); i++)
            {
                XmlNode imageNode = x_Doc.CreateNode(XmlNodeType.Element, "image-url", "");
                // CDATA keeps characters such as '&' in query strings literal.
                imageNode.InnerXml = string.Format("<![CDATA[{0}]]>", imageUrls[i]);
                imagesNode.InsertBefore(imageNode, null);
            }
        }

        /// <summary>
        /// Does nothing when VariationList is empty, and VariationList must not be null. Otherwise
        /// it adds a variantes element holding the variation names and one variant per list entry.
        /// Each variant holds an id, sku, availability, an optional ean, quantity, price, attribute
        /// elements and images.
        /// </summary>
        private static void MapVariationsForItemUploadToXmlDoc(XmlDocument x_Doc, IUploadItemStockCommandData x_UploadData, bool x_UseMultiVariants, bool x_MapVPE)
        {
            List<IUploadItemStockCommandData> variations = x_UploadData.VariationList;
            if (variations.Count == 0)
            {
                return;
            }

            // Every attribute is typed as text and named by x_Name; draft="true" marks the
            // base-price entries.
            XmlNode CreateAttributeNode(string x_Text, string x_Name, bool x_Draft)
            {
                XmlElement attributeNode = x_Doc.CreateElement("attribute");
                attributeNode.InnerText = x_Text;
                attributeNode.SetAttribute("name", x_Name);
                attributeNode.SetAttribute("type", "text");
                if (x_Draft)
                {
                    attributeNode.SetAttribute("draft", "true");
                }
                return attributeNode;
            }

            // FirstChild of the root is the command element because both callers append exactly
            // one command under the root before calling this; variantes is appended at its end.
            XmlNode variantsNode = x_Doc.DocumentElement.FirstChild.InsertBefore(x_Doc.CreateNode(XmlNodeType.Element, "variantes", ""), null);
            XmlNode nameNode = x_Doc.CreateNode(XmlNodeType.Element, "name", "");
            // Names come from the parent ItemData's VariationSpecs, joined with ", ": specs Color
            // and Size give "Color, Size".
            nameNode.InnerText = string.Join(", ", from i in x_UploadData.ItemData.VariationSpecs select i.VariationName);
            variantsNode.AppendChild(nameNode);

            foreach (var variation in x_UploadData.VariationList)
            {
                XmlNode variationNode = x_Doc.CreateNode(XmlNodeType.Element, "variant", "");

                XmlNode externalIdNode = x_Doc.CreateNode(XmlNodeType.Element, "external-id", "");
                externalIdNode.InnerXml = variation.StockItemDBID.ToString();
                variationNode.AppendChild(externalIdNode);

                XmlNode skuNode = x_Doc.CreateNode(XmlNodeType.Element, "sku", "");
                skuNode.InnerText = variation.RefCode;
                variationNode.AppendChild(skuNode);

                XmlNode availableNode = x_Doc.CreateNode(XmlNodeType.Element, "available", "");
                // Availability comes from the parent's PublishedState, so all variants share it: 1
                // gives true, any other value false.
                availableNode.InnerXml = x_UploadData.PublishedState == 1 ? "true" : "false";
                variationNode.AppendChild(availableNode);

                if (variation.EAN.Length > 0)
                {
                    XmlNode eanNode = x_Doc.CreateNode(XmlNodeType.Element, "ean", "");
                    eanNode.InnerText = variation.EAN;
                    variationNode.AppendChild(eanNode);
                }

                XmlNode quantityNode = x_Doc.CreateNode(XmlNodeType.Element, "quantity", "");
                quantityNode.InnerXml = variation.Stock.ToString();
                variationNode.AppendChild(quantityNode);

                XmlNode priceNode = x_Doc.CreateNode(XmlNodeType.Element, "price", "");
                priceNode.InnerXml = variation.ItemData.GetPriceForSiteSiteId(DefaultSiteID).ToString().Replace(",", ".");
                variationNode.AppendChild(priceNode);

                // The list is checked through a new HoodSynchronizer instance; its result is one
                // string with URLs separated by the '\x1F' character, which is split below.
                var verifiedImageList = new HoodSynchronizer().VerifyImageListLimits(variation.ItemData.ImageUrls); // keep image list within the limits
                // Empty entries are dropped, so an empty list writes no image-url.
                var images = verifiedImageList.Split(new[] { '\x1F' }, StringSplitOptions.RemoveEmptyEntries); // image list to string array
                XmlNode imagesNode = x_Doc.CreateNode(XmlNodeType.Element, "images", "");

                foreach (var image in images) // for each img
                {
                    XmlNode imageNode = x_Doc.CreateNode(XmlNodeType.Element, "image-url", ""); // create node
                    imageNode.InnerXml = string.Format("<![CDATA[{0}]]>", image); // insert url
                    imagesNode.InsertBefore(imageNode, null); // insert node
                }


                // images is appended after price here; the attribute inserts below go before
                // price, so images stays last in the variant.
                variationNode.InsertBefore(imagesNode, null);

                // One text attribute per option, named by its key, with "Key: Value" as text:
                // Color=Red gives an attribute named Color reading "Color: Red".
                List<XmlNode> attributes = (from option in variation.VariationData
                                            select CreateAttributeNode(option.Key + ": " + option.Value, option.Key, false)).ToList();

                // add vpe
                if (x_MapVPE && variation.ItemData.BasicPrice_UnitsPerSoldItem > 0 && variation.BasePriceService > 0 && variation.ItemData.BasicPrice_Unitname != "PCE")
                {
                    // write unit
                    XmlNode unitNode = CreateAttributeNode(HoodSynchronizer.BaseQuantityUnitID + ": " + MapBasePriceUnit(variation.ItemData.BasicPrice_Unitname), "weight", true);

                    // write price
                    XmlNode priceNode1 = CreateAttributeNode(HoodSynchronizer.BasePriceServiceID + ": " + variation.BasePriceService, "Grundpreis", true);

                    // This branch needs VPE mapping on, positive units per item and base price,
                    // and a unit other than PCE. With one unit per item, a unit and a base price
                    // are added. With more, a base quantity and a text such as "3 / 500 gramm" for
                    // 500 G are added too.
                    if (variation.ItemData.BasicPrice_UnitsPerSoldItem == 1)
                    {
                        attributes.Add(unitNode);
                        attributes.Add(priceNode1);
                        variationNode.InsertBefore(priceNode1, priceNode);
                        variationNode.InsertBefore(unitNode, priceNode1);
                    }
                    else
                    {
                        XmlNode baseLoadNode = CreateAttributeNode(HoodSynchronizer.BaseQuantityID + ": " + variation.ItemData.BasicPrice_UnitsPerSoldItem, "weight", true);

                        // write weight string
                        XmlNode priceNode2 = CreateAttributeNode(variation.BasePriceService + " / " + variation.ItemData.BasicPrice_UnitsPerSoldItem + " " + MapBasePriceUnit(variation.ItemData.BasicPrice_Unitname), "Grundpreis", true);

                        attributes.Add(unitNode);
                        attributes.Add(baseLoadNode);
                        attributes.Add(priceNode2);
                        variationNode.InsertBefore(priceNode1, priceNode);
                        variationNode.InsertBefore(unitNode, priceNode1);
                        variationNode.InsertBefore(baseLoadNode, unitNode);
                        variationNode.InsertBefore(priceNode2, baseLoadNode);
                    }
                }

                // Each node in attributes is inserted before price in list order, and a node
                // already placed is moved rather than copied. With one unit per item, the variant
                // ends with the option attributes, unit, base price, price and images. Otherwise
                // the first base-price node, which is not in the list, stays right after quantity,
                // followed by the option attributes, unit, base quantity, price text, price and
                // images.
                foreach (var attrNode in attributes)
                    variationNode.InsertBefore(attrNode, priceNode);

                // Variants are appended in list order after the name element.
                variantsNode.InsertBefore(variationNode, null);
            }
        }

        /// <summary>
        /// Puts one update-variant or update-product per mapping in a single document, each with
        /// available false, so a parent and its variations are switched off together. An empty
        /// collection gives a root with no commands.
        /// </summary>
        public static string MapShopProductWithVariationsToInactivateToXmlDoc(EntityCollection x_ParentAndVariations)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", String.Empty);
            doc.AppendChild(dec);

            XmlNode root = doc.CreateNode(XmlNodeType.Element, "hood-xml", "");
            XmlAttribute xmlns = doc.CreateAttribute("xmlns");
            xmlns.Value = "urn:xmlns:hood-xml";
            root.Attributes.Append(xmlns);
            doc.AppendChild(root);

            foreach (ShopConnectorStockItemMappingsEntity mappingData in x_ParentAndVariations)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, mappingData.IsVariation ? "update-variant" : "update-product", "");
                root.AppendChild(node);

                XmlNode externalIdNode = doc.CreateNode(XmlNodeType.Element, "external-id", "");
                externalIdNode.InnerXml = mappingData.StockItemDBID.ToString();
                node.AppendChild(externalIdNode);

                XmlNode availableNode = doc.CreateNode(XmlNodeType.Element, "available", "");
                availableNode.InnerXml = "false";
                node.AppendChild(availableNode);
            }

            return doc.OuterXml;
        }

        /// <summary>
        /// Single-mapping form of the method above: the variation flag picks update-variant or
        /// update-product, and available is always false.
        /// </summary>
        public static string MapShopProductToInactivateToXml(ShopConnectorStockItemMappingsEntity x_MappingData)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", String.Empty);
            doc.AppendChild(dec);

            XmlNode root = doc.CreateNode(XmlNodeType.Element, "hood-xml", "");
            XmlAttribute xmlns = doc.CreateAttribute("xmlns");
            xmlns.Value = "urn:xmlns:hood-xml";
            root.Attributes.Append(xmlns);
            doc.AppendChild(root);

            XmlNode node = doc.CreateNode(XmlNodeType.Element, x_MappingData.IsVariation ? "update-variant" : "update-product", "");
            root.AppendChild(node);

            XmlNode externalIdNode = doc.CreateNode(XmlNodeType.Element, "external-id", "");
            externalIdNode.InnerXml = x_MappingData.StockItemDBID.ToString();
            node.AppendChild(externalIdNode);

            XmlNode availableNode = doc.CreateNode(XmlNodeType.Element, "available", "");
            availableNode.InnerXml = "false";
            node.AppendChild(availableNode);

            return doc.OuterXml;
        }

        /// <summary>
        /// Sends availability (true only for PublishedState 1), quantity and price for one item.
        /// For a parent item the variants are appended too, without base-price attributes; a
        /// variation gets only its own update-variant.
        /// </summary>
        public static string MapShopProductForStockUploadToXml(IUploadItemStockCommandData x_UploadData, HoodSynchronizer x_Synchronizer)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", String.Empty);
            doc.AppendChild(dec);

            XmlNode root = doc.CreateNode(XmlNodeType.Element, "hood-xml", "");
            XmlAttribute xmlns = doc.CreateAttribute("xmlns");
            xmlns.Value = "urn:xmlns:hood-xml";
            root.Attributes.Append(xmlns);
            doc.AppendChild(root);

            XmlNode node = doc.CreateNode(XmlNodeType.Element, x_UploadData.IsVariation ? "update-variant" : "update-product", "");
            root.AppendChild(node);

            XmlNode externalIdNode = doc.CreateNode(XmlNodeType.Element, "external-id", "");
            externalIdNode.InnerXml = x_UploadData.StockItemDBID.ToString();
            node.AppendChild(externalIdNode);

            XmlNode availableNode = doc.CreateNode(XmlNodeType.Element, "available", "");
            availableNode.InnerXml = x_UploadData.PublishedState == 1 ? "true" : "false";
            node.AppendChild(availableNode);

            XmlNode stockNode = doc.CreateNode(XmlNodeType.Element, "quantity", "");
            stockNode.InnerXml = x_UploadData.Stock.ToString();
            node.AppendChild(stockNode);

            XmlNode priceNode = doc.CreateNode(XmlNodeType.Element, "price", "");
            priceNode.InnerXml = x_UploadData.ItemData.GetPriceForSiteSiteId(DefaultSiteID).ToString().Replace(",", ".");
            node.AppendChild(priceNode);

            if (!x_UploadData.IsVariation)
            {
                MapVariationsForItemUploadToXmlDoc(doc, x_UploadData, true, false);
            }

            return doc.OuterXml;
        }

        /// <summary>
        /// Case-insensitive lookup of seven unit codes; any other code, PCE included, returns null.
        /// The unit must not be null.
        /// </summary>
        private static string MapBasePriceUnit(string x_Unit)
        {
            switch (x_Unit.ToUpper())
            {
                case "MM":
                    return "millimeter";
                case "CM":
                    return "centimeter";
                case "M":
                    return "meter";
                case "MG":
                    return "milligramm";
                case "G":
                    return "gramm";
                case "KG":
                    return "kilogramm";
                case "L":
                    return "liter";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Turns HTML into plain text. &lt;p&gt; becomes a blank line and &lt;br&gt;, &lt;div&gt;
        /// and &lt;li&gt; a line break, then every remaining tag is stripped. Runs of three or more
        /// line breaks are collapsed to two by repeating the replace until none remain, and the
        /// ends are trimmed. "&lt;p&gt;Hi&lt;br&gt;there&lt;/p&gt;" gives "Hi\r\nthere". Only these
        /// exact tags add breaks; &lt;br/&gt; or &lt;p class="x"&gt; are just removed.
        /// </summary>
        private static string CleanDescription(string x_Description)
        {
            x_Description = Utils.Data.Replace(x_Description, "<p>", "\r\n\r\n", true);
            x_Description = Utils.Data.Replace(x_Description, "<br>", "\r\n", true);
            x_Description = Utils.Data.Replace(x_Description, "<div>", "\r\n", true);
            x_Description = Utils.Data.Replace(x_Description, "<li>", "\r\n", true);
            // Only &quot; is decoded. Other entities such as &amp; stay as literal text.
            x_Description = System.Text.RegularExpressions.Regex.Replace(x_Description, @"<[^>]+>", "");
            x_Description = x_Description.Replace("&quot;", "\"");
            while (x_Description.Contains("\r\n\r\n\r\n")) x_Description = x_Description.Replace("\r\n\r\n\r\n", "\r\n\r\n");
            return x_Description.Trim();
        }
    }
}
