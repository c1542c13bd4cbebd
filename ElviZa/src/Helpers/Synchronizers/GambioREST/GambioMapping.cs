/*
 * Converts upload, stock, category and order data into JSON request bodies for a shop REST API,
 * and translates internal condition, shipping-time and VAT values into the shop's IDs. Each Map
 * method builds a Newtonsoft JObject and returns it serialized as a string.
 * MapProductUpdateRequest calls the two Google export condition methods to fill the condition
 * fields. The shipping-time and app-setting lookups share the mapping arrays in
 * SyncRATPClubSett.Default.GambioHosts, reading and appending only through element 0. Those
 * lookups save settings whenever they add a default entry, so a value not yet mapped is written
 * back for later editing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Newtonsoft.Json.Linq;

using ElviZa.Helpers.Synchronizers.Commands;

using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using System.Runtime.CompilerServices;

namespace ElviZa.Helpers.Synchronizers.GambioREST
{
    /// <summary>
    /// Static and stateless apart from the shared settings object, so every method can be called
    /// independently and in any order.
    /// </summary>
    public static class GambioMapping
    {
        #region [methods]

        /// <summary>
        /// Stock body shape depends on whether variations are uploaded: a "combi_stock" object
        /// keyed by attribute combination, or a "single_attr_stock" object with the item quantity.
        /// A shipping time ID of 0 means the "shipping_time_id" field is left out in both shapes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string MapStockUpdateRequest(IUploadItemStockCommandData x_UploadData, int x_ShippingTimeId = 0)
        {
            JObject singleAttrStockJson;

            // The variation branch ignores x_UploadData.Quantity and uses only the per-variation
            // quantities.
            if (x_UploadData.VariationUpload.Any())
            {
                List<JObject> combiStockValues = new List<JObject>();

                foreach (VariationMappingData variationData in x_UploadData.VariationUpload.MappedVariations)
                {
                    JObject stockJObject = new JObject();
                    stockJObject.Add("stock", variationData.Quantity);
                    if (x_ShippingTimeId != 0)
                    {
                        stockJObject.Add("shipping_time_id", x_ShippingTimeId);
                    }

                    // The combination key joins every selected attribute as "{attributeId}valueId"
                    // in list order, e.g. attributes (5, 12) and (7, 3) give "{5}12{7}3", so
                    // reordering SelectedAttributes changes the key sent.
                    System.Text.StringBuilder sbCombiId = new System.Text.StringBuilder();

                    foreach (SelectedAttribute selectedAttribute in variationData.SelectedAttributes)
                    {
                        sbCombiId.Append("{");
                        sbCombiId.Append(selectedAttribute.AttributeID);
                        sbCombiId.Append("}");
                        sbCombiId.Append(selectedAttribute.AttributeValueID);
                    }

                    // Each combination is first wrapped in its own single-property object and only
                    // merged into one object after the loop.
                    combiStockValues.Add(new JObject(new JProperty(sbCombiId.ToString(), stockJObject)));
                }

                singleAttrStockJson = new JObject();
                // Unwraps the first property of each wrapper into one combi_stock object, giving
                // {"combi_stock": {"{5}12{7}3": {"stock": 4}}}; two variations with the same key
                // make the JObject constructor throw on the duplicate name.
                singleAttrStockJson["combi_stock"] = new JObject(
                    combiStockValues.Select(x => new JProperty(((JProperty) x.First).Name, ((JProperty) x.First).Value)));
            }
            else
            {
                // Without variations the result is e.g. {"single_attr_stock": {"stock": 4,
                // "shipping_time_id": 2}}.
                singleAttrStockJson =
                    new JObject(
                        new JProperty("single_attr_stock", new JObject(new JProperty("stock", x_UploadData.Quantity))));
                if (x_ShippingTimeId != 0)
                {
                    ((JObject) singleAttrStockJson["single_attr_stock"]).Add("shipping_time_id", x_ShippingTimeId);
                }
            }

            return singleAttrStockJson.ToString();
        }

        /// <summary>
        /// Maps an internal item condition ID to the shop's Google export condition ID. The
        /// connector is found first because one dealer number gets its own table; any condition
        /// that table lacks falls through to the general table below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static int GetGambioGoogleExportConditionID(int x_StockItemConditionID, int x_ConnectorID = 0)
        {
            // DIRTY WORKAROUND
            {
                Connectors.Connector connector;
                // A connector ID of 0 selects the first connector whose runtime type equals the
                // type registered for GambioCommerceCloudRESTConnector; otherwise the connector
                // with that exact ID is used.
                if (x_ConnectorID == 0)
                {
                    Type connectorsTypeX = Connectors.ConnectorController.InstanceA.GetConnectorType<Connectors.Gambio.GambioCommerceCloudRESTConnector>();

                    connector = Connectors.ConnectorController.InstanceA.Connectors.FirstOrDefault(x => x.GetType() == connectorsTypeX);
                }
                else
                {
                    connector = Connectors.ConnectorController.InstanceA.Connectors.FirstOrDefault(x => x.ConnectorID == x_ConnectorID);
                }

                // Only this dealer number uses the alternate table, e.g. condition 1 gives 2 here
                // but 3 in the general table, while condition 7 gives 2 from the general table.
                if (connector.ConnectorSettings.DealerNo == "90630")
                {
                    switch (x_StockItemConditionID)
                    {
                        case 1:
                            return 2;
                        case 2:
                            return 3;
                        case 3:
                            return 1;
                        case 4:
                            return 4;
                        case 12:
                            return 0;
                    }
                }
            }





            // General table used by every other connector and by conditions missing from the
            // dealer table.
            switch (x_StockItemConditionID)
            {
                case 1:
                    // Neu
                    return 3;
                case 2:
                    return 2;
                case 3:
                    return 3;
                case 4:
                    return 3;

                case 7:
                    // Überholt
                    return 2;

                case 6:
                    return 4;
                case 8:
                    return 3;

                case 12:
                    // Wiederaufbereitet
                    return 0;
            }

            // Any condition ID not listed, such as 5 or 9, yields 0.
            return 0;
        }

        /// <summary>
        /// Text counterpart of GetGambioGoogleExportConditionID, resolving the connector the same
        /// way, so the ID and the name for the same condition and connector come from matching
        /// tables.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string GetGambioGoogleExportConditionName(int x_StockItemConditionID, int x_ConnectorID = 0)
        {
            // DIRTY WORKAROUND
            {
                Connectors.Connector connector;
                if (x_ConnectorID == 0)
                {
                    Type connectorsTypeX = Connectors.ConnectorController.InstanceA.GetConnectorType<Connectors.Gambio.GambioCommerceCloudRESTConnector>();

                    connector = Connectors.ConnectorController.InstanceA.Connectors.FirstOrDefault(x => x.GetType() == connectorsTypeX);
                }
                else
                {
                    connector = Connectors.ConnectorController.InstanceA.Connectors.FirstOrDefault(x => x.ConnectorID == x_ConnectorID);
                }

                // The dealer table returns lower-case names while the general table returns
                // capitalised ones, e.g. condition 2 gives "new" here but "Refurbished" below.
                if (connector.ConnectorSettings.DealerNo == "90630")
                {
                    switch (x_StockItemConditionID)
                    {
                        case 1:
                            return "used";
                        case 2:
                            return "new";
                        case 3:
                            return "refurbished";
                        case 4:
                            return "damaged";
                        case 12:
                            return "refurbished";
                    }
                }
            }





            switch (x_StockItemConditionID)
            {
                case 1:
                    // Neu
                    return "New";
                case 2:
                    return "Refurbished";
                case 3:
                    return "New";
                case 4:
                    return "New";

                case 7:
                    // Überholt
                    return "Refurbished";

                case 6:
                    return "Used";
                case 8:
                    return "New";

                case 12:
                    // Wiederaufbereitet
                    return "Refurbished";
            }

            // Unlisted IDs return the literal "unmapped" rather than null, so callers always
            // receive a string.
            return "unmapped";
        }

        /// <summary>
        /// Looks up the shop shipping time whose SortOrder equals the given number of days and
        /// returns its array index as the ID. Only indexes 1 to 4 are accepted; anything else
        /// records a default mapping entry in settings and returns x_Default.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static int GetGambioShippingTimeID(int x_EvretroShippingDays, int x_Default, int x_ConnectorID = 0)
        {
            int wwsId = 0;
            // The loop condition matches the check inside, so a run either exits with an index
            // from 1 to 4 or returns from within the body.
            while (wwsId > 4 || wwsId <= 0)
            {
                GambioShippingTime[] wwsShippingTimes = GambioShippingTime.GetAllShippingTimes(x_ConnectorID);
                // SingleOrDefault throws if two shipping times share the same SortOrder; the index
                // of the match in the fetched array becomes the result.
                wwsId = Array.IndexOf(wwsShippingTimes, wwsShippingTimes.SingleOrDefault(x => x.SortOrder == x_EvretroShippingDays));

                // Index 0, an index above 4, or no match all count as unusable and lead to the
                // default path.
                if (wwsId > 4 || wwsId <= 0)
                {
                    JArray newEntry;
                    // Locks the shared hosts array while adding any missing "shippingTimeMap" or
                    // "googleConditionMap" arrays to each host, and saves settings only when one
                    // was added.
                    lock (ElviZa.Synchronization.SyncRATPClubSett.Default.GambioHosts)
                    {
                        bool save = false;

                        foreach (JObject jObject in ElviZa.Synchronization.SyncRATPClubSett.Default.GambioHosts)
                        {
                            newEntry = new JArray();
                            if (!jObject.ContainsKey("shippingTimeMap"))
                            {
                                jObject["shippingTimeMap"] = newEntry;
                                save = true;
                            }
                            if (!jObject.ContainsKey("googleConditionMap"))
                            {
                                jObject["googleConditionMap"] = newEntry;
                                save = true;
                            }
                        }

                        if (save)
                        {
                            ElviZa.Synchronization.SyncRATPClubSett.Default.Save();
                        }
                    }

                    // The entry is a triple of connector ID, shipping days and default value, the
                    // same layout GetGambioValueFromAppSetting searches, and it is appended to
                    // host 0 only.
                    newEntry = new JArray();
                    newEntry.Add(x_ConnectorID);
                    newEntry.Add(x_EvretroShippingDays);
                    newEntry.Add(x_Default);
                    ((JArray) ElviZa.Synchronization.SyncRATPClubSett.Default.GambioHosts[0]["shippingTimeMap"])
                        .Add(newEntry);
                    ElviZa.Synchronization.SyncRATPClubSett.Default.Save();

                    // The default is returned at once; the stored entry does not change what this
                    // method returns on later calls, since it reads only the shipping time list.
                    return x_Default;
                }
            }

            return wwsId;
        }

        /// <summary>
        /// Searches a mapping array in host 0 of the settings for a [connectorId, internalValue,
        /// shopValue] triple and returns the shop value of the first match. When none matches it
        /// appends [connectorId, internalValue, x_Default], saves settings and returns x_Default,
        /// e.g. looking up (0, 7) with default 3 adds [0, 7, 3].
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static int GetGambioValueFromAppSetting(string x_Key, int x_EvretroValue, int x_Default, int x_ConnectorID = 0)
        {
            JArray JSHosts = ElviZa.Synchronization.SyncRATPClubSett.Default.GambioHosts;
            JArray JSEntries;

            // Any key other than "googleConditionMap" reads "shippingTimeMap", while the append
            // further down indexes host 0 by x_Key itself.
            JToken mappingJToken = x_Key == "googleConditionMap" ? JSHosts[0]["googleConditionMap"] : JSHosts[0]["shippingTimeMap"];

            JSEntries = (JArray) mappingJToken;
            int length = JSEntries.Count();
            // Matching compares both connector ID and internal value, so the same value may map
            // differently per connector; the first matching entry wins.
            for (int i = 0; i < length; i++)
            {
                JToken jEntry = JSEntries[i];
                if ((int) jEntry[0] == x_ConnectorID && (int) jEntry[1] == x_EvretroValue)
                {
                    return (int) jEntry[2];
                }
            }

            // Settings are saved on every miss, so each new pair is persisted once and found by
            // the loop on the next call.
            JArray newEntry = new JArray();
            newEntry.Add(x_ConnectorID);
            newEntry.Add(x_EvretroValue);
            newEntry.Add(x_Default);
            ((JArray) ElviZa.Synchronization.SyncRATPClubSett.Default.GambioHosts[0][x_Key]).Add(newEntry);

            ElviZa.Synchronization.SyncRATPClubSett.Default.Save();
            return x_Default;
        }

        /// <summary>
        /// Same lookup and append as the integer overload, but the third element of the matching
        /// triple is read as a string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string GetGambioValueFromAppSetting(string x_Key, int x_EvretroValue, string x_Default, int x_ConnectorID = 0)
        {
            JArray JSHosts = ElviZa.Synchronization.SyncRATPClubSett.Default.GambioHosts;
            JArray JSEntries;
             
            JToken mappingJToken = x_Key == "googleConditionMap" ? JSHosts[0]["googleConditionMap"] : JSHosts[0]["shippingTimeMap"];

            JSEntries = (JArray)mappingJToken;
            int length = JSEntries.Count();
            for (int i = 0; i < length; i++)
            {
                JToken jEntry = JSEntries[i];
                if ((int)jEntry[0] == x_ConnectorID && (int)jEntry[1] == x_EvretroValue)
                {
                    // The entry's third element is converted to string, so a number stored there
                    // comes back as its text form.
                    return (string)jEntry[2];
                }
            }

            JArray newEntry = new JArray();
            newEntry.Add(x_ConnectorID);
            newEntry.Add(x_EvretroValue);
            newEntry.Add(x_Default);
            ((JArray)ElviZa.Synchronization.SyncRATPClubSett.Default.GambioHosts[0][x_Key]).Add(newEntry);

            ElviZa.Synchronization.SyncRATPClubSett.Default.Save();
            return x_Default;
        }

        /// <summary>
        /// Builds the product create or update body from the upload data, the resolved shop IDs in
        /// x_MappingData and the language codes per site. Fields are added in a fixed order:
        /// identity, tax, basic price unit, shipping time, manufacturer, Google export,
        /// per-language texts, then active state and access group.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string MapProductUpdateRequest(
            UploadItemCommandData x_UploadData,
            ProductMappingMode x_MappingMode,
            ProductMappingData x_MappingData,
            Dictionary<int, string> x_SupportedLangCodeBySiteID,
            int x_ConnectorID = 0)
        {
            JProperty[] languageContents;
            JObject productJObject = new JObject();
            
            // Only creation sends "type"; updates leave it out.
            if (x_MappingMode == ProductMappingMode.Create) {
                productJObject.Add("type", "Product");
            }

            if (x_UploadData.Parent != null)
            {
                productJObject.Add("model", x_UploadData.Parent.RefCode);
                productJObject.Add("ean", x_UploadData.Parent.EAN);
            }

            if (x_MappingData.TaxClassId != null)
            {
                productJObject.Add("tax_class_id", x_MappingData.TaxClassId);
            }

            // VPE Properties
            if (x_UploadData.VPESetSingleItemQuantity.HasValue)
            {
                productJObject.Add("vpe_value", x_UploadData.VPESetSingleItemQuantity.Value);
            }
            // A basic price unit name that is null or absent from the Vpes mapping disables the
            // unit with ID 0 and status 0; a known name sends its mapped ID with status 1.
            if (x_UploadData.BasicPrice_Unitname == null || !x_MappingData.Vpes.ContainsKey(x_UploadData.BasicPrice_Unitname))
            {
                productJObject.Add("products_vpe_id", 0);
                productJObject.Add("products_vpe_status", 0);
            }
            else
            {
                productJObject.Add("products_vpe_id", x_MappingData.Vpes[x_UploadData.BasicPrice_Unitname]);
                productJObject.Add("products_vpe_status", 1);
            }

            // ShippingTimeId
            if (x_MappingData.ShippingTimeId >= 0)
            {
                // A negative shipping time or manufacturer ID leaves the field out, so the shop
                // keeps its current value.
                productJObject.Add("shipping_time_id", x_MappingData.ShippingTimeId);
            }

            // ManufacturerId
            if (x_MappingData.ManufacturerId >= 0)
            {
                productJObject.Add("manufacturer_id", x_MappingData.ManufacturerId);
            }

            // Export class -1 or 68 turns Google export off and any other class turns it on, e.g.
            // 12 gives true.
            if (x_UploadData.ECCExportClass != -1)
            {
                productJObject.Add("google_export_available", x_UploadData.ECCExportClass != 68);
            }
            else
            {
                productJObject.Add("google_export_available", false);
            }

            // Both condition fields are resolved with the same condition and connector ID, so the
            // dealer-specific tables apply to both or to neither.
            productJObject.Add("google_export_condition", GambioMapping.GetGambioGoogleExportConditionID(x_UploadData.ConditionID, x_ConnectorID));
            productJObject.Add("google_export_condition_name", GambioMapping.GetGambioGoogleExportConditionName(x_UploadData.ConditionID, x_ConnectorID));

            #region [text contents]

            List<JProperty> langJProperties = new List<JProperty>();

            // Each auction site except None is read as a property of the upload data carrying the
            // site's enum name, and its value becomes that language's product name.
            foreach (EAuctionSites key in (IEnumerable<EAuctionSites>)Enum.GetValues(typeof(EAuctionSites)))
            {
                if (key == EAuctionSites.None)
                    continue;

                PublicPropertyInfo publicPropertyInfo = new PublicPropertyInfo(x_UploadData, key.ToString());

                // A site is skipped when no such property exists, when no language code is mapped
                // for it, or when its text is null or empty and there are neither quantity units
                // nor a VPE quantity; an empty name is therefore still sent if units or VPE are
                // present.
                if (!publicPropertyInfo.Exists ||
                    !x_SupportedLangCodeBySiteID.ContainsKey((int) key) ||
                    (string.IsNullOrEmpty((string) publicPropertyInfo.Value) &&
                     (x_MappingData.QuantityUnits == null || x_MappingData.QuantityUnits.Count == 0) &&
                     x_UploadData.VPESetSingleItemQuantity == null))
                {
                    continue;
                }

                List<JProperty> langSpecificProperties = new List<JProperty>();

                langSpecificProperties.Add(new JProperty("name", (string)publicPropertyInfo.Value));
                langSpecificProperties.Add(new JProperty("description", ""));
                langSpecificProperties.Add(new JProperty("short_description", ""));

                // Description fields are always sent empty, and quantity units are serialized as
                // one object copied into every language.
                if (x_MappingData.QuantityUnits != null)
                {
                    langSpecificProperties.Add(new JProperty("products_quantity_unit", JObject.FromObject(x_MappingData.QuantityUnits)));
                }
                if (x_UploadData.VPESetSingleItemQuantity != null)
                {
                    langSpecificProperties.Add(new JProperty("products_vpe", x_UploadData.BasicPrice_Unitname));
                }
                // Texts are keyed by language code, so two sites mapped to the same code make the
                // JObject constructor throw on the duplicate name.
                langJProperties.Add(new JProperty(x_SupportedLangCodeBySiteID[(int) key], new JObject(langSpecificProperties)));
            }

            // When no site qualifies, "language_contents" is left out and existing shop texts are
            // not touched.
            if (langJProperties.Count() > 0) {
                languageContents = new JProperty[langJProperties.Count()];
                langJProperties.CopyTo(languageContents);
                productJObject.Add("language_contents", new JObject(languageContents));
            }

            #endregion [text contents]

            #region [active & access group]

            // Manual campaign control is always off and the campaign always visible, whatever the
            // upload type.
            productJObject.Add("campaign_manual_enabled", false);
            productJObject.Add("campaign_visible", true);

            // The upload kind sets activation, campaign flags and access group together; the
            // groups differ by single or multi-variant upload.
            if (x_UploadData.IsEltaliaUpload) 
            {
                // Only auction type 3 adds these fields for this kind of upload; with any other
                // auction type none of active, campaign or access group fields are sent.
                if (x_UploadData.AuctionTypeID == 3)
                {
                    productJObject.Add("active", true);
                    productJObject.Add("campaign_enabled", false);
                    productJObject.Add("campaign_entrance_1", 1);

                    if (x_UploadData.VariationUpload.VariationCount > 0) 
                    {
                        // clickkauf, multi-variant / combi upload
                        productJObject.Add("access_group_id", 1001);
                    }
                    else 
                    { 
                        //clickkauf, singleproduct upload
                        productJObject.Add("access_group_id", 1000); 
                    }
                }
            }
            else 
            {
                // Uploads of the other kind are always sent inactive; variation uploads get
                // campaign on with entrance 2, all others campaign off with entrance 1.
                if (x_UploadData.VariationUpload.VariationCount > 0)
                {
                    // multivariant-upload, never active upload
                    productJObject.Add("active", false);
                    productJObject.Add("campaign_enabled", true);
                    productJObject.Add("campaign_entrance_1", 2);
                    productJObject.Add("access_group_id", 1002);
                }
                else
                {
                    // auction upload, never active upload
                    productJObject.Add("active", false);
                    productJObject.Add("campaign_enabled", false);
                    productJObject.Add("campaign_entrance_1", 1);
                    productJObject.Add("access_group_id", 1003);
                }
            }

            #endregion [active & access group]

            // Null is returned only when the object has no properties at all.
            if (productJObject.HasValues)
            {
                return productJObject.ToString();
            }

            return null;
        }

        /// <summary>
        /// Order status update body: the given status and comment with customer and tracking
        /// notification both enabled and a fixed tracking code action of 2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string MapUpdateOrderState(int x_StatusID, string x_Comment)
        {
            return new JObject()
            {
                {
                    "tracking_code_action",
                    2
                },
                {
                    "status_id",
                    x_StatusID
                },
                {
                    "comment",
                    x_Comment
                },
                {
                    "notify_customer",
                    true
                },
                {
                    "notify_tracking",
                    true
                }
            }.ToString();
        }

        /// <summary>
        /// Produces e.g. {"active": false} to switch a product on or off without touching other
        /// fields.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string MapUpdateProductActive(bool x_IsActive)
        {
            return new JObject(new JProperty("active", (object) x_IsActive)).ToString();
        }

        /// <summary>
        /// Builds a category body with one content entry and one SEO entry per supported language,
        /// both carrying the same name. A language listed twice makes the JObject constructors
        /// throw on the duplicate property.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string MapCategoryUploadRequest(CategoryMappingUtil.CategoryData x_Category, IEnumerable<string> x_SupportedLanguages)
        {
            List<JProperty> jsonProperties = new List<JProperty>();
            List<JProperty> list1 = new List<JProperty>();
            List<JProperty> list2 = new List<JProperty>();
            
            foreach (string supportedLanguage in x_SupportedLanguages)
            {
                // Uses the language's alias name when Aliases has an entry for that language,
                // otherwise the category's own name.
                string name = x_Category.Aliases[(object) supportedLanguage] != null ? x_Category.Aliases[(object)supportedLanguage].Name : x_Category.Name;
                list1.Add(new JProperty(supportedLanguage, new JObject()
                {
                    {
                        "name",
                        name
                    },
                    {
                        "description",
                        ""
                    },
                    {
                        "html_description",
                        ""
                    },
                    {
                        "gx_customizer_values",
                        new JObject()
                    }
                }));
                list2.Add(new JProperty(supportedLanguage, (object)new JObject()
                {
                    {
                        "name",
                        name
                    },
                    {
                        "title",
                        ""
                    },
                    {
                        "description",
                        ""
                    },
                    {
                        "keywords",
                        ""
                    }
                }));
            }
            
            // A category ID of 0 is sent as -1, e.g. a new category yields "id": -1; parent_id is
            // sent only when a parent exists.
            jsonProperties.Add(new JProperty("id", x_Category.Id != 0 ? x_Category.Id : -1));
            if (x_Category.ParentCategory != null)
                jsonProperties.Add(new JProperty("parent_id", x_Category.ParentCategory.Id));
            
            jsonProperties.Add(new JProperty("status", x_Category.Enabled));
            jsonProperties.Add(new JProperty("sort", x_Category.SortOrder));
            // The per-language lists become objects keyed by language code, while customizers are
            // always sent as an empty object.
            jsonProperties.Add(new JProperty("category_contents", new JObject((object[]) list1.ToArray())));
            jsonProperties.Add(new JProperty("category_customizers", new JObject()));
            jsonProperties.Add(new JProperty("category_seo_urls", new JObject((object[]) list2.ToArray())));
            JObject jObject = new JObject((object[]) jsonProperties.ToArray());
            return jObject.ToString();
        }

        /// <summary>
        /// Produces a body such as {"categories_ids": [42]} from "42"; Convert.ToInt32 throws on
        /// text that is not an integer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string MapProductLinkUploadRequest(string x_ExternalCategoryID)
        {
            return new JObject()
            {
                {
                    "categories_ids",
                    new JArray()
                    {
                        (object) Convert.ToInt32(x_ExternalCategoryID)
                    }
                }
            }.ToString();
        }

        /// <summary>
        /// Turns the gross start price into a net price, e.g. 119 at 19 % gives 119 / 119 * 100 =
        /// 100. Exempt and Inner VAT rules return the start price unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static decimal GetNetItemPrice(UploadItemCommandData x_UploadData)
        {
            if (x_UploadData.VATRule == VATRule.Exempt || x_UploadData.VATRule == VATRule.Inner)
            {
                return x_UploadData.StartPrice;
            }
            return x_UploadData.StartPrice / (100 + (decimal)x_UploadData.VatPercent) * 100;
        }

        /// <summary>
        /// The mapping is a JSON object whose property values each hold "tax_value" and "id"; the
        /// first entry whose tax value equals the percentage exactly returns its "id", and no match
        /// returns null. For example {"a":{"id":"1","tax_value":"19.0000"}} with 19 returns "1".
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string MapVatPercentToTaxClassId(string x_TaxClassIdMapping, double x_VatPercent)
        {
            // double.Parse uses the invariant culture, so "19.00" parses to the same number
            // under any culture.
            JProperty jProperty = ((JObject)JToken.Parse(x_TaxClassIdMapping)).Properties().Where(
                (Func<JProperty, bool>)(x => double.Parse(x.Value.Value<string>("tax_value"), System.Globalization.CultureInfo.InvariantCulture) == x_VatPercent)).FirstOrDefault();
            if (jProperty != null)
                return jProperty.Value.Value<string>("id");
            else
                return null;
        }

        /// <summary>
        /// Looks up the delivery time's decimal text, e.g. 3 becomes key "3"; a null lookup result
        /// becomes "-1".
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string MapDeliveryTimeToShippingTimeId(int x_DeliveryTime)
        {
            return ElviZa.Synchronization.SyncRATPClubSett.Default.GambioShippingTimeDeliveryTimeMapping[x_DeliveryTime.ToString()] ?? "-1";
        }
        #endregion [methods]
    }
}
