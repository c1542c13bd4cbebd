/*
 * Turns upload items into JSON listings feed messages for Amazon and wraps them in a feed with a
 * header. Each message builder scans an existing marketplace item for variation parents, resolves
 * the marketplace id and tax class id, and prepares purchasable offers. It then rebuilds a nested
 * attribute tree from flattened property paths and adds or removes derived attributes such as item
 * type, discount parent and release date. After the tax class is applied, a product type that
 * requires enhanced brand content has its whole attribute set swapped for a partial update.
 * MarketplaceMapper supplies marketplace ids and language tags, and the caller's message numbers
 * link each message back to its item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utils.Sys;
using static Utils.Json;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared;
using Newtonsoft.Json.Linq;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.JsonListingFeed;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.ProductTypeDefinition;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.CatalogItems;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Helper
{
    /// <summary>
    /// Builds JSON listings feed messages: parent and child attributes, offers, tax class and
    /// images.
    /// </summary>
    public class JsonListingFeedHelper
    {
        #region file creation
        /// <summary>
        /// Builds one message per upload item by calling the upload-item overload of
        /// CreateListingFeedMessage, then lets the list overload add the header. x_Sph is only
        /// passed through to the message builder, and an empty x_UploadData yields a feed whose
        /// Messages list is empty.
        /// </summary>
        public static SellingPartnerListingsFeed CreateListingFeed(IEnumerable<IUploadItemData> x_UploadData, string x_SellerID
            , string x_TaxRateClassIdMapping, SellingPlatformSite siteid, StatusPublisherHelper x_Sph)
        {
            var feedMessages = new List<FeedMessage>();

            // Message ids start at 1 and rise by one per item in input order; errors are later
            // matched back to items through these ids.
            int messageNr = 1;               

            // Each item yields exactly one message, because the per-item builder returns only the
            // child message even for variation children. A message number therefore equals the
            // item's one-based position; for example, the third item gets 3.
            foreach (var item in x_UploadData)
            {
                // No existing marketplace item is passed, so discounting_parent_sku is never set
                // on this path.
                var feedMessage = CreateListingFeedMessage(item, siteid, messageNr, x_TaxRateClassIdMapping, null, x_Sph);
                feedMessages.Add(feedMessage);
                messageNr++;
            }

            return CreateListingFeed(feedMessages, x_SellerID);
        }

        /// <summary>
        /// Every feed gets the same header: document version 1.01, acknowledgements off, and the
        /// given seller id. The list object itself becomes Messages, so adding to feedMessages
        /// afterwards also changes the feed.
        /// </summary>
        public static SellingPartnerListingsFeed CreateListingFeed(List<FeedMessage> feedMessages, string x_SellerID)
        {
            return new SellingPartnerListingsFeed()
            {
                Header = new Header()
                {
                    DocumentVersion = "1.01", 
                    SellerID = x_SellerID,
                    AcknowledgeMessages = false,
                },
                Messages = feedMessages
            };
        }


        /// <summary>
        /// Builds one feed message per upload item. For a variation child it also builds a parent
        /// message, msgParent, but only the child message is returned.
        /// </summary>
        public static FeedMessage CreateListingFeedMessage(IUploadItemData uploaddata, SellingPlatformSite siteid, int messageNr, string x_TaxRateClassIdMapping, Item x_ExistingAmazonItem, StatusPublisherHelper x_Sph)
        {
            // Parent SKUs found for this item. When the list stays empty, discounting_parent_sku
            // is removed from the attributes further down, even if the item's own attributes
            // supplied it.
            List<string> discountpricingsparents = new List<string>();

            // Collects the SKUs of every existing VARIATION relationship that already lists this
            // SKU as a child, upper-cased, for discounting_parent_sku.
            if(x_ExistingAmazonItem != null)
            {
                // only add the child's to parent mapping, if there will be a child item in this feed (variation update / create).
                if (uploaddata.VariationKind == VariationKind.Child)
                {
                    // Relationships and each relationship's ChildSKUs must be non-null whenever an
                    // existing item is passed for a variation child, since both are enumerated
                    // without checks.
                    foreach (var pc in x_ExistingAmazonItem.Relationships)
                    {
                        if (pc.Type == "VARIATION")
                        {
                            foreach (var c in pc.ChildSKUs)
                            {
                                // The match against the item's SKU is exact and case-sensitive,
                                // while the stored parent SKU is upper-cased. A parent that lists
                                // the SKU twice is added twice.
                                if (c == uploaddata.Sku)
                                {
                                    discountpricingsparents.Add(pc.SKU.ToUpper());
                                }
                            }
                        }
                    }
                }
            }

            // ConvertToMarketplaceID returns null for a site missing from the mapper's table, and
            // that null is then written into every marketplace_id value built from it.
            var marketplaceid = MarketplaceMapper.ConvertToMarketplaceID(siteid);
            var msgParent = new FeedMessage();
            // For items that are not variation children this can be null. It still goes into the
            // child's relationship block, which is removed later only when ParentID is also null.
            var parentsku = uploaddata.VariationParent;
            var childsku = uploaddata.Sku;
            // The product type drives the tax class lookup, the SHOES checks and ProductType on
            // both messages. The SHOES checks call ToUpper on it, so a variation child needs a
            // non-null product type.
            var producttype = uploaddata.GetProductType(siteid);

            var preferedTaxRateClass = x_TaxRateClassIdMapping;
            string taxRateClassId = preferedTaxRateClass; 

            // The mapping may be a plain class id or JSON that maps product types to ids. If it is
            // not JSON, the raw string is used as the id.
            if (string.IsNullOrEmpty(preferedTaxRateClass) == false)
            {
                var temp = clsJSONSerializer.LoadFromPossibleJSONString<TaxRateClassId>(preferedTaxRateClass);

                if (temp != null)
                {
                    // The class id picked for this product type from the parsed mapping replaces
                    // the raw mapping text as the id.
                    taxRateClassId = temp.GetTaxRateClassId(producttype);
                }   
            }                        

            // PARENT products
            if (uploaddata.VariationKind == VariationKind.Child)
            {                
                // The parent shares the child's message number and declares itself a parent with
                // one variation relationship that names the child SKU.
                msgParent = new FeedMessage()
                {
                    MessageId = messageNr,
                    OperationType = "UPDATE",
                    Sku = parentsku,             
                    ProductType = producttype,
                    Attributes = JObject.FromObject(new
                    {
                        parentage_level = new JArray()
                            {
                                new JObject()
                                {
                                    { "marketplace_id", marketplaceid },
                                    { "value", "parent" }
                                }
                            },
                        child_parent_sku_relationship = new JArray()
                            {
                                new JObject()
                                {
                                    { "child_relationship_type", "variation" },
                                    { "marketplace_id", marketplaceid },
                                    { "child_sku", childsku }
                                }
                            }
                        })
                };

                // SHOES parents also need target_gender in the site's language tag.
                if (producttype.ToUpper() == "SHOES")
                {
                    // JObject.Add throws on an existing key, but target_gender is not among the
                    // keys created just above, so it is added once here. The value comes from
                    // GetGenderFromProductType and the tag from the site, for example de-DE for
                    // Germany.
                    msgParent.Attributes.Add("target_gender", new JArray()
                        {
                            new JObject()
                                {
                                    { "language_tag", MarketplaceMapper.ConvertToLanguageTag(siteid) },
                                    { "value", uploaddata.GetGenderFromProductType() },
                                    { "marketplace_id", marketplaceid }
                                }
                        }
                    );
                }
                
                // Same call as requirementsChild further down. The parent and the child each use
                // its result to choose between a full UPDATE and a PARTIAL_UPDATE.
                var requirements = uploaddata.GetRequirementsFromProductTypeAndGetProductType(siteid);

                // For enhanced brand content the full parent body is dropped and a partial update
                // is sent. It keeps only parentage_level, or only target_gender for SHOES.
                if (requirements == Requirements.ENHANCED_BRAND_CONTENT)
                {
                    msgParent.OperationType = "PARTIAL_UPDATE";
                    msgParent.Attributes = new JObject();

                    if (producttype.ToUpper() != "SHOES")
                    {
                        msgParent.Attributes.Add("parentage_level", new JArray
                        {
                            new JObject()
                            {
                                { "marketplace_id", marketplaceid },
                                { "value", "parent" }
                            }
                        }
                        );
                    }
                    else
                    {
                        msgParent.Attributes.Add("target_gender", new JArray()
                        {
                            new JObject()
                                {
                                    { "language_tag", MarketplaceMapper.ConvertToLanguageTag(siteid) },
                                    { "value", uploaddata.GetGenderFromProductType() },
                                    { "marketplace_id", marketplaceid }
                                }
                        }
                            );
                        }
                    }

                // Applied after the possible attribute reset so that the tax class survives the
                // partial update.
                msgParent.loadAppliedTaxClassId(taxRateClassId);

                // The browse node goes on the parent only, for both full and partial updates. An
                // empty or null AmazonBrowseNode leaves it out.
                if(string.IsNullOrEmpty(uploaddata.AmazonBrowseNode) == false)
                {
                    msgParent.Attributes.Add("recommended_browse_nodes", new JArray()
                    {
                        new JObject()
                        {
                            {"marketplace_id", marketplaceid },
                            {"value", uploaddata.AmazonBrowseNode }
                        }
                    });
                }
            }

            JArray purchaseableOffers = null;

            // Used items get no offer, so purchaseableOffers stays null.
            if (uploaddata.IsUsedItem() == false)
            {
                // AuctionPrice becomes the regular offer and B2bPrice the B2B offer. A price of
                // zero or less is left out, so the array can be empty. The offer is prepared
                // before deciding whether it is attached at all.
                purchaseableOffers = CreatePurchaseableOffers(marketplaceid
                    , uploaddata.Currency
                    , uploaddata.AuctionPrice
                    , uploaddata.B2bPrice
                    , uploaddata.StartTime
                    , uploaddata.EndTime
                    , uploaddata.SalePrice
                    , uploaddata.SaleStartTime
                    , uploaddata.SaleEndTime);
            }

            // CHILD  
            var attributesChild = new JObject();
            // Decides further down whether all the attributes built in the loop below are replaced
            // by a partial update.
            var requirementsChild = uploaddata.GetRequirementsFromProductTypeAndGetProductType(siteid);            
            // Each property is used through three members: p, indexed as an array of path
            // segments; v, turned into text; and t, compared with typeof(bool). The collection's
            // Count is read again in the partial-update branch.
            var childProperties = uploaddata.Attributes.GetAttributesFromJson();                
            
            foreach (var property in childProperties)
            {   
                string propertyvalue;
                // Boolean values are normalised to lower-case text: a true value, whose ToString
                // gives "True", is sent as "true". Boolean.Parse throws on text that is not true
                // or false in some letter case.
                if (property.t == typeof(bool))    // handle boolean prop                    
                {
                    var propvalue = Boolean.Parse(property.v.ToString());                        
                    propertyvalue = propvalue == true ? "true" : "false";                                            
                }
                else // handle string props
                {
                    // Every other type, numbers included, is sent as its ToString text, so each
                    // value written by this loop is a JSON string.
                    propertyvalue = property.v.ToString();
                }

                // Path length encodes depth: the segments alternate names and separators, so
                // 7/9/11/13/15 parts mean levels 1 to 5. Deeper levels index into nodes that must
                // already exist from earlier properties, so the property order matters. Any other
                // length is ignored.
                if(property.p.Length == 9)  // second level property        
                    attributesChild[property.p[0]][property.p[2]] = new JObject(new JProperty(property.p[4], propertyvalue));                    
                else if(property.p.Length == 7)  // first level property                        
                    attributesChild[property.p[0]] = new JObject(new JProperty(property.p[4], propertyvalue));                    
                else if (property.p.Length == 11)  // third level property
                {
                    // Example with 11 segments: the names at 0, 2 and 4 must already lead to an
                    // existing node, and segment 6 becomes the single key of the new object placed
                    // there, replacing anything already at that position.
                    attributesChild[property.p[0]][property.p[2]][property.p[4]] = new JObject(new JProperty(property.p[6], propertyvalue));
                }                    
                else if (property.p.Length == 13)  // fourth level property
                {
                    // The lookarounds take everything between the first '[' and the last ']' of
                    // the segment, so "x[2]" gives "2".
                    var regex = new System.Text.RegularExpressions.Regex(@"(?<=\[).*(?=\])");                                        
                    // A name like "x[2]" addresses array element 2. Creation writes at the top
                    // level under nodename, but the write on the next line goes through the full
                    // p[0]/p[2] path.
                    if (regex.Match(property.p[4]).Success)
                    {
                        // Int32.Parse throws a FormatException when the bracket text is not a
                        // whole number. For example, a segment with two bracket pairs such as
                        // "x[1][2]" gives the bracket text "1][2".
                        int index = Int32.Parse(regex.Match(property.p[4]).Value);
                        // nodename is the segment text before the first '[', for example "x" for
                        // "x[2]".
                        var nodename = property.p[4].Substring(0, property.p[4].IndexOf('['));                            
                        // The top-level node named nodename must already exist as an array holding
                        // at least index + 1 elements. A missing node or an index past the end
                        // throws instead of reaching the null branch.
                        if (attributesChild[nodename][index] == null)
                        {
                            var newObject = new JObject();
                            var newArray = new JArray();
                            attributesChild[nodename][index] = newObject;
                            attributesChild[nodename][index][property.p[6]] = newArray;
                            attributesChild[property.p[0]][property.p[2]][nodename][index][property.p[6]][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                        }
                        else
                        {
                            attributesChild[property.p[0]][property.p[2]][nodename][index][property.p[6]][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                        }
                    }
                    else
                    {
                        // Without a bracket index the path runs through the names at segments 0,
                        // 2, 4, 6 and 8, all of which must already exist. Segment 10 becomes the
                        // key of the new object.
                        attributesChild[property.p[0]][property.p[2]][property.p[4]][property.p[6]][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                    }
                }
                else if (property.p.Length == 15)  // fith level property
                {
                    // Same bracket parsing and index rules as the fourth level. Here segment 6
                    // names the inner array inside the indexed element.
                    var regex = new System.Text.RegularExpressions.Regex(@"(?<=\[).*(?=\])");
                    if (regex.Match(property.p[4]).Success)
                    {
                        int index = Int32.Parse(regex.Match(property.p[4]).Value);                            
                        var nodename = property.p[4].Substring(0, property.p[4].IndexOf('['));
                        var nodename2 = property.p[6];                            
                        if (attributesChild[nodename][index] == null)
                        {
                            var newObject = new JObject();
                            var newArray = new JArray();
                            var newArray2 = new JArray();
                            attributesChild[nodename][index] = newObject;
                            attributesChild[nodename][index][nodename2] = newArray;
                            // At the fifth level only element 0 of the inner array is ever used.
                            attributesChild[nodename][index][nodename2][0] = newArray2;                            
                            attributesChild[nodename][index][nodename2][0][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                        }
                        else
                        {
                            // An existing element is reached through nodename alone, not through
                            // segments 0 and 2, and its inner array under nodename2 must already
                            // hold element 0.
                            attributesChild[nodename][index][nodename2][0][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                        }
                    }
                    else
                    {
                        // Without a bracket index only segments 0 to 8 are read: names at 0, 2, 4
                        // and 6, with segment 8 as the new object's key. The remaining segments of
                        // the 15 are not used.
                        attributesChild[property.p[0]][property.p[2]][property.p[4]][property.p[6]] = new JObject(new JProperty(property.p[8], propertyvalue));
                    }
                }
            }

            // Always added here and removed further down only for non-variation items without a
            // ParentID.
            attributesChild.Add("child_parent_sku_relationship", new JArray()
            {
                new JObject()
                {
                    { "child_relationship_type", "variation" },
                    { "marketplace_id", marketplaceid },
                    { "parent_sku", parentsku }
                }
            });

            if(uploaddata.IsUsedItem() == false)
            {
                // With no mapping the offer is sent. With a mapping it is sent only if the mapping
                // parses as JSON, which also recomputes the class id. Normal bulk sales never get
                // an offer.
                bool enableFeed = string.IsNullOrEmpty(x_TaxRateClassIdMapping);

                if(string.IsNullOrEmpty(x_TaxRateClassIdMapping) == false)
                {                    
                    if (clsJSONSerializer.TryLoadFromJSONString(x_TaxRateClassIdMapping, out TaxRateClassId temp))
                    {                        
                        taxRateClassId = temp.GetTaxRateClassId(producttype);
                        enableFeed = true;
                    }
                }

                // Checked last, so a normal bulk sale drops the offer even when the mapping has
                // enabled it.
                if(uploaddata.IsNormalBulkSale())
                {
                    enableFeed = false;
                }

                if(enableFeed)
                {
                    // Add throws if the item's own attributes already contain purchasable_offer.
                    // The offer array is attached even when empty, which happens when neither
                    // price is positive.
                    attributesChild.Add("purchasable_offer", purchaseableOffers);
                }                
            }                

            // Explicit attributes win: the item type from Technology is added only when
            // item_type_name was not already set.
            if(uploaddata.Technology > 0)  // technologies can be None (-1) or zero (0) - then it's not used and the values get removed
            {             
                if(attributesChild["item_type_name"] == null)
                {
                    // Item1 is added as item_type_keyword exactly as returned, while Item2 is
                    // wrapped in a value array together with the marketplace id.
                    var valuePair = ItemType.GetItemTypeKeywordFromJSON(uploaddata.Technology);
                    var itemTypeKeyWord = valuePair.Item1;
                    var itemTypeName = valuePair.Item2;

                    // Add throws when the item's attributes set item_type_keyword but not
                    // item_type_name, since only the latter is checked above.
                    attributesChild.Add("item_type_keyword", itemTypeKeyWord);
                    attributesChild.Add("item_type_name", new JArray()              // offical key = item_type_name
                        {                            
                            new JObject() { { "value", itemTypeName }, {"marketplace_id", marketplaceid } }
                        });
                }
            }

            if (discountpricingsparents.Count > 0)
            {
                // Written as one comma-separated string, not as the marketplace's value array.
                attributesChild["discounting_parent_sku"] = string.Join(", ", discountpricingsparents);
            }
            else
            {
                // Removing also drops a discounting_parent_sku supplied by the item's own
                // attributes, so only the relationship scan above can set it.
                attributesChild.Remove("discounting_parent_sku");
            }

            if (uploaddata.MerchantReleaseDate != null)
            {
                // Only the date part is sent, as in 2024-03-01; the time is dropped.
                var dtstring = uploaddata.MerchantReleaseDate.Value.ToString("yyyy-MM-dd");
                // Indexer assignment replaces any merchant_release_date from the item's attributes
                // instead of throwing as Add would.
                attributesChild["merchant_release_date"] = new JArray()
                {
                    new JObject()
                    {
                        { "value", dtstring },
                        { "marketplace_id", marketplaceid }
                    }
                };
            }
            else
            {                
                // With no release date the attribute is removed even if the item's own attributes
                // supplied one.
                attributesChild.Remove("merchant_release_date");
            }


            // start: remove parent_sku if no variation parent is given and if it's not a variation child product
            if(uploaddata.ParentID == null && uploaddata.VariationKind != VariationKind.Child)
            {
                // A variation child keeps the relationship even without a ParentID. A non-child
                // with a ParentID keeps it too, with VariationParent as parent_sku, which may be
                // null.
                attributesChild.Remove("child_parent_sku_relationship");
            }
            // end

            var msg = new FeedMessage()
            {
                MessageId = messageNr,
                OperationType = "UPDATE",
                Sku = childsku,
                ProductType = producttype,
                Attributes = attributesChild                    
            };

            msg.loadAppliedTaxClassId(taxRateClassId);

            // A partial update replaces all attributes built above. It sends only properties whose
            // path contains "#1", or, when there are none, the images.
            if (requirementsChild == Requirements.ENHANCED_BRAND_CONTENT)
            {                
                msg.OperationType = "PARTIAL_UPDATE";
                msg.Attributes = new JObject();

                // Only a completely empty property list leads to the images. When properties exist
                // but none has a "#1" segment, the partial update carries no attributes at all.
                if(childProperties.Count > 0)
                {                    
                    foreach (var property in childProperties)
                    {   
                        // Contains tests for a whole segment equal to "#1". Only segment 0 and the
                        // raw value text are kept, so neither the nested path nor the boolean
                        // normalisation above applies here.
                        if(property.p.Contains("#1"))
                        {
                            // The marketplace id here comes from siteid.ToMarketPlaceId() rather
                            // than MarketplaceMapper. A later property with the same first segment
                            // replaces the earlier one.
                            msg.Attributes[property.p[0]] = new JArray
                            {
                                new JObject()
                                {
                                    {"value", property.v.ToString()},
                                    {"marketplace_id", siteid.ToMarketPlaceId() }
                                }
                            };
                        }
                    }                    
                }
                else
                {
                    // when using ENHANCED_BRAND_CONTENT always report the images
                    int ImageIndex = 0;                    
                    
                    // Images are sorted by PictureIndex: the first becomes
                    // main_product_image_locator and the rest other_product_image_locator_1, _2
                    // and so on, whatever their original indexes.
                    foreach (var img in uploaddata.Images.OrderBy(p => p.PictureIndex))
                    {
                        // Example: images with PictureIndex 5, 2 and 9 become
                        // main_product_image_locator from 2, other_product_image_locator_1 from 5
                        // and other_product_image_locator_2 from 9.
                        if(ImageIndex == 0)
                        {
                            msg.Attributes.Add("main_product_image_locator", new JArray
                                {
                                    new JObject()
                                    {
                                        { "value", img.Url},
                                        { "marketplace_id", marketplaceid }
                                    }
                                }
                            );
                        }
                        else
                        {
                            // Add throws on a duplicate key, but keys stay unique because
                            // ImageIndex rises by one per image.
                            msg.Attributes.Add("other_product_image_locator_" + ImageIndex, new JArray
                                {
                                    new JObject()
                                    {
                                        { "value", img.Url},
                                        { "marketplace_id", marketplaceid }
                                    }
                                }
                            );
                        }

                        ImageIndex++;
                    }
                }
            }

            return msg;
        }

        /// <summary>
        /// Stock variant of the message builder. It builds no parent message and adds no
        /// child_parent_sku_relationship. The product type comes from the caller, and the bulk-sale
        /// check is not applied.
        /// </summary>
        public static FeedMessage CreateListingFeedMessage(IUploadItemStockData uploaddata, string producttype, SellingPlatformSite siteid, int messageNr, string x_TaxRateClassIdMapping, Item x_ExistingAmazonItem, StatusPublisherHelper x_Sph)
        {
            // Same parent scan as the upload-item builder, with the same non-null requirements on
            // Relationships and ChildSKUs.
            List<string> discountpricingsparents = new List<string>();

            if (x_ExistingAmazonItem != null)
            {
                // only add the child's to parent mapping, if there will be a child item in this feed (variation update / create).
                if (uploaddata.VariationKind == VariationKind.Child)
                {
                    foreach (var pc in x_ExistingAmazonItem.Relationships)
                    {
                        if (pc.Type == "VARIATION")
                        {
                            foreach (var c in pc.ChildSKUs)
                            {
                                if (c == uploaddata.Sku)
                                {
                                    discountpricingsparents.Add(pc.SKU.ToUpper());
                                }
                            }
                        }
                    }
                }
            }

            // This id goes into the offers and the other attributes. As in the upload-item
            // builder, the values of the partial update use siteid.ToMarketPlaceId() instead.
            var marketplaceid = MarketplaceMapper.ConvertToMarketplaceID(siteid);            
            var parentsku = uploaddata.GetVariationParentSku();
            // The SKU returned by GetSku becomes the message's Sku.
            var childsku = uploaddata.GetSku();
            var preferedTaxRateClass = x_TaxRateClassIdMapping;
            string taxRateClassId = preferedTaxRateClass;

            // The caller's producttype, not one read from the item, selects the class id from a
            // JSON mapping. Plain text is used as the id.
            if (string.IsNullOrEmpty(preferedTaxRateClass) == false)
            {
                var temp = clsJSONSerializer.LoadFromPossibleJSONString<TaxRateClassId>(preferedTaxRateClass);

                if (temp != null)
                {
                    taxRateClassId = temp.GetTaxRateClassId(producttype);
                }
            }

            JArray purchaseableOffers = null;

            // Used items again get no offer array, and the prices map to the regular and B2B
            // offers as in the upload-item builder.
            if (uploaddata.IsUsedItem() == false)
            {
                purchaseableOffers = CreatePurchaseableOffers(marketplaceid
                    , uploaddata.Currency
                    , uploaddata.AuctionPrice
                    , uploaddata.B2bPrice
                    , uploaddata.StartTime
                    , uploaddata.EndTime
                    , uploaddata.SalePrice
                    , uploaddata.SaleStartTime
                    , uploaddata.SaleEndTime);
            }

            // CHILD  
            var attributesChild = new JObject();
            // Requirements are still read from the item and site, not from the producttype
            // parameter.
            var requirementsChild = uploaddata.GetRequirementsFromProductTypeAndGetProductType(siteid);
            var childProperties = uploaddata.Attributes.GetAttributesFromJson();

            // Property paths are rebuilt exactly as in the upload-item builder, with the same
            // segment-count levels, existence requirements and bracket indexes.
            foreach (var property in childProperties)
            {
                string propertyvalue;
                if (property.t == typeof(bool))    // handle boolean prop                    
                {
                    var propvalue = Boolean.Parse(property.v.ToString());
                    propertyvalue = propvalue == true ? "true" : "false";
                }
                else // handle string props
                {
                    propertyvalue = property.v.ToString();
                }

                if (property.p.Length == 9)  // second level property        
                    attributesChild[property.p[0]][property.p[2]] = new JObject(new JProperty(property.p[4], propertyvalue));
                else if (property.p.Length == 7)  // first level property                        
                    attributesChild[property.p[0]] = new JObject(new JProperty(property.p[4], propertyvalue));
                else if (property.p.Length == 11)  // third level property
                {
                    attributesChild[property.p[0]][property.p[2]][property.p[4]] = new JObject(new JProperty(property.p[6], propertyvalue));
                }
                else if (property.p.Length == 13)  // fourth level property
                {
                    var regex = new System.Text.RegularExpressions.Regex(@"(?<=\[).*(?=\])");
                    if (regex.Match(property.p[4]).Success)
                    {
                        int index = Int32.Parse(regex.Match(property.p[4]).Value);
                        var nodename = property.p[4].Substring(0, property.p[4].IndexOf('['));
                        if (attributesChild[nodename][index] == null)
                        {
                            var newObject = new JObject();
                            var newArray = new JArray();
                            attributesChild[nodename][index] = newObject;
                            attributesChild[nodename][index][property.p[6]] = newArray;
                            attributesChild[property.p[0]][property.p[2]][nodename][index][property.p[6]][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                        }
                        else
                        {
                            attributesChild[property.p[0]][property.p[2]][nodename][index][property.p[6]][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                        }
                    }
                    else
                    {
                        attributesChild[property.p[0]][property.p[2]][property.p[4]][property.p[6]][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                    }
                }
                else if (property.p.Length == 15)  // fith level property
                {
                    var regex = new System.Text.RegularExpressions.Regex(@"(?<=\[).*(?=\])");
                    if (regex.Match(property.p[4]).Success)
                    {
                        int index = Int32.Parse(regex.Match(property.p[4]).Value);
                        var nodename = property.p[4].Substring(0, property.p[4].IndexOf('['));
                        var nodename2 = property.p[6];
                        if (attributesChild[nodename][index] == null)
                        {
                            var newObject = new JObject();
                            var newArray = new JArray();
                            var newArray2 = new JArray();
                            attributesChild[nodename][index] = newObject;
                            attributesChild[nodename][index][nodename2] = newArray;
                            attributesChild[nodename][index][nodename2][0] = newArray2;
                            attributesChild[nodename][index][nodename2][0][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                        }
                        else
                        {
                            attributesChild[nodename][index][nodename2][0][property.p[8]] = new JObject(new JProperty(property.p[10], propertyvalue));
                        }
                    }
                    else
                    {
                        attributesChild[property.p[0]][property.p[2]][property.p[4]][property.p[6]] = new JObject(new JProperty(property.p[8], propertyvalue));
                    }
                }
            }            

            if (uploaddata.IsUsedItem() == false)
            {
                bool enableFeed = string.IsNullOrEmpty(x_TaxRateClassIdMapping);

                if (string.IsNullOrEmpty(x_TaxRateClassIdMapping) == false)
                {
                    if (clsJSONSerializer.TryLoadFromJSONString(x_TaxRateClassIdMapping, out TaxRateClassId temp))
                    {
                        taxRateClassId = temp.GetTaxRateClassId(producttype);
                        enableFeed = true;
                    }
                }

                if (enableFeed)
                {
                    // Add throws if the item's attributes already hold purchasable_offer. An empty
                    // offer array is still attached.
                    attributesChild.Add("purchasable_offer", purchaseableOffers);
                }
            }

            if (uploaddata.Technology > 0)  // technologies can be None (-1) or zero (0) - then it's not used and the values get removed
            {
                if (attributesChild["item_type_name"] == null)
                {
                    var valuePair = ItemType.GetItemTypeKeywordFromJSON(uploaddata.Technology);
                    var itemTypeKeyWord = valuePair.Item1;
                    var itemTypeName = valuePair.Item2;

                    attributesChild.Add("item_type_keyword", itemTypeKeyWord);
                    attributesChild.Add("item_type_name", new JArray()
                        {
                            new JObject() { { "value", itemTypeName }, {"marketplace_id", marketplaceid } }
                        });
                }
            }

            // Written as one comma-separated string. An empty list removes any value that came
            // from the item's attributes.
            if (discountpricingsparents.Count > 0)
            {
                attributesChild["discounting_parent_sku"] = string.Join(", ", discountpricingsparents);
            }
            else
            {
                attributesChild.Remove("discounting_parent_sku");
            }

            if (uploaddata.MerchantReleaseDate != null)
            {
                var dtstring = uploaddata.MerchantReleaseDate.Value.ToString("yyyy-MM-dd");
                attributesChild["merchant_release_date"] = new JArray()
                {
                    new JObject()
                    {
                        { "value", dtstring },
                        { "marketplace_id", marketplaceid }
                    }
                };
            }
            else
            {
                attributesChild.Remove("merchant_release_date");
            }            

            // Nothing in this builder adds or removes child_parent_sku_relationship, so it is sent
            // only when the item's own attributes contain it.
            var msg = new FeedMessage()
            {
                MessageId = messageNr,
                OperationType = "UPDATE",
                Sku = childsku,
                ProductType = producttype,
                Attributes = attributesChild
            };

            msg.loadAppliedTaxClassId(taxRateClassId);

            // Same partial-update rules as the upload-item builder: any property at all selects
            // the "#1" filter, and only an empty property list sends the images.
            if (requirementsChild == Requirements.ENHANCED_BRAND_CONTENT)
            {
                msg.OperationType = "PARTIAL_UPDATE";
                msg.Attributes = new JObject();

                if (childProperties.Count > 0)
                {
                    foreach (var property in childProperties)
                    {
                        if (property.p.Contains("#1"))
                        {
                            msg.Attributes[property.p[0]] = new JArray
                            {
                                new JObject()
                                {
                                    {"value", property.v.ToString()},
                                    {"marketplace_id", siteid.ToMarketPlaceId() }
                                }
                            };
                        }
                    }
                }
                else
                {
                    // when using ENHANCED_BRAND_CONTENT always report the images
                    int ImageIndex = 0;

                    // Images come from the external locations, ordered by PictureIndex.
                    foreach (var img in uploaddata.ExternalProductImageLocations.Values.ToList().OrderBy(p => p.PictureIndex))
                    {
                        if (ImageIndex == 0)
                        {
                            msg.Attributes.Add("main_product_image_locator", new JArray
                                {
                                    new JObject()
                                    {
                                        { "value", img.Url},
                                        { "marketplace_id", marketplaceid }
                                    }
                                }
                            );
                        }
                        else
                        {
                            // Keys stay unique because ImageIndex rises by one per image, so Add
                            // does not throw here.
                            msg.Attributes.Add("other_product_image_locator_" + ImageIndex, new JArray
                                {
                                    new JObject()
                                    {
                                        { "value", img.Url},
                                        { "marketplace_id", marketplaceid }
                                    }
                                }
                            );
                        }

                        ImageIndex++;
                    }
                }
            }

            return msg;
        }           

        /// <summary>
        /// Returns an array with up to two offers: the normal price when above 0 and a B2B price
        /// when above 0. The array is empty when neither is positive. The start time is not passed
        /// on to either offer.
        /// </summary>
        public static JArray CreatePurchaseableOffers(string marketplaceid, string currency, decimal price, decimal b2bprice
            , DateTime? startat, DateTime? endat, decimal? discountedPrice, DateTime? discountStartAt, DateTime? discountEndAt)
        {
            // Each price is tested on its own. Example: price 20 and b2bprice 18 give two offers,
            // ALL then B2B; price 0 and b2bprice 18 give only the B2B offer; both 0 give an empty
            // array.
            JArray ret = new JArray();

            if(price > 0)
            {                
                // The regular offer is the only one that carries the end date and any discount.
                var item = CreatePurchaseableOffer(marketplaceid, currency, price, endat: endat,  discountedPrice: discountedPrice, discountStartAt: discountStartAt, discountEndAt: discountEndAt);
                ret.Add(item);
            }

            if(b2bprice > 0)
            {                
                // The B2B offer carries only its price, with no dates and no discount.
                var item = CreatePurchaseableOffer(marketplaceid, currency, b2bprice, audience: "B2B");
                ret.Add(item);
            }

            return ret;
        }

        /// <summary>
        /// Returns the offer object; the caller adds it as a single entry.
        /// </summary>
        private static dynamic CreatePurchaseableOffer(string marketplaceid, string currency, decimal price, string audience = "ALL", DateTime? startat = null
            , DateTime? endat = null, decimal? discountedPrice = null, DateTime? discountStartAt = null
            , DateTime? discountEndAt = null)
        {
            // The tax-inclusive price sits in one schedule entry under our_price. The whole object
            // becomes your_price in the offer below.
            var priceObject = new JObject()
            {
                { "our_price", new JArray()
                    {
                        new JObject()
                        {
                            { "schedule", new JArray()
                                {
                                    new JObject()
                                    {
                                        { "value_with_tax",  price }
                                    }
                                }
                            }
                        }
                    }
                }
            };

            // Dates are formatted with a literal Z suffix, so local times are sent unconverted as
            // if they were UTC.
            if(startat != null)
            {
                priceObject["start_at"] = new JObject()
                {
                    { "value", $"{startat.Value.ToString("yyyy-MM-ddTHH:mm:ssZ")}" }
                };
            }

            if (endat != null)
            {
                // The format writes the local clock digits, so an end at 14:30 local time is sent
                // ending in T14:30:00Z.
                priceObject["end_at"] = new JObject()
                {
                    { "value", $"{endat.Value.ToString("yyyy-MM-ddTHH:mm:ssZ")}" }
                };
            }

            // A discount is sent only when it is positive and below the regular price. A missing
            // start defaults to now and a missing end to now plus three months.
            if (discountedPrice != null && discountedPrice > 0 && discountedPrice < price)
            {                
                // Example with price 20: a discountedPrice of 15 adds the discount, while 20, 25,
                // 0 or null leave it out without notice.
                priceObject["discounted_price"] = new JArray()                
                {                                
                    new JObject()
                    {
                        { "schedule", new JArray()
                            {
                                new JObject()
                                {
                                    { "start_at", new JObject()
                                        {
                                            { "value", discountStartAt != null ? discountStartAt.Value.ToString("yyyy-MM-ddTHH:mm:ssZ") : DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ") }
                                        }
                                    },
                                    { "end_at", new JObject()
                                        {
                                            { "value", discountEndAt != null ? discountEndAt.Value.ToString("yyyy-MM-ddTHH:mm:ssZ") : DateTime.UtcNow.AddMonths(3).ToString("yyyy-MM-ddTHH:mm:ssZ") }
                                        }
                                    },
                                    { "value_with_tax",  discountedPrice.Value }
                                }
                            }
                        },
                    },
                };
            }

            // maximum_retail_price is always sent with a scheduled value of 0. Audience, currency
            // and marketplace id sit beside your_price in the same object.
            var offer = new JArray()
            {                
                {
                    new JObject()
                    {
                        {"audience", audience},
                        {"currency", currency},
                        {"marketplace_id", marketplaceid},
                        {"your_price", priceObject},
                        { "maximum_retail_price", new JArray()
                            {
                                new JObject()
                                {
                                    { "schedule", new JArray()
                                        {
                                            new JObject()
                                            {
                                                { "value_with_tax",  0 }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                },
            };
            return offer[0];
        }
        #endregion

        #region variation parents
        /// <summary>
        /// Builds the relationship and parentage_level value objects for a child linked to
        /// parentsku on one marketplace.
        /// </summary>
        public static JObject CreateVariationChildMapping(string parentsku, string marketplaceid)
        {            
            var attributesChild = new JObject();
            // Each entry lists the attribute name, a slot marker, the value key and a field name.
            // The loop reads only entries 0 and 2, and the assignments below fill in the fields.
            var childProperties = new List<string[]>();

            childProperties.Add(new string[] { "child_parent_sku_relationship", "#0", "value", "child_relationship_type" });
            childProperties.Add(new string[] { "child_parent_sku_relationship", "#0", "value", "marketplace_id" });
            childProperties.Add(new string[] { "child_parent_sku_relationship", "#0", "value", "parent_sku" });

            childProperties.Add(new string[] { "parentage_level", "#0", "value", "value" });
            childProperties.Add(new string[] { "parentage_level", "#0", "value", "marketplace_id" });
            childProperties.Add(new string[] { "parentage_level", "#0", "value", "language_tag" });

            // Six entries share two attribute names, so the loop creates exactly two attributes.
            foreach (var property in childProperties)
            {
                // Only the first occurrence of each attribute name creates an entry, giving one
                // array slot with an empty value object.
                if (attributesChild[property[0]] == null)
                    attributesChild.Add(property[0], new JArray { new JObject { { property[2], new JObject() } } });
            }

            // Indexer assignments create the fields in the empty value object, giving
            // child_parent_sku_relationship as [ { value: { child_relationship_type: variation,
            // marketplace_id, parent_sku } } ].
            attributesChild["child_parent_sku_relationship"][0]["value"]["child_relationship_type"] = "variation";
            attributesChild["child_parent_sku_relationship"][0]["value"]["marketplace_id"] = marketplaceid;
            attributesChild["child_parent_sku_relationship"][0]["value"]["parent_sku"] = parentsku;

            if(attributesChild["parentage_level"] != null)
            {
                // Here the data sit inside a value object, unlike the flat parentage_level and
                // relationship entries built for parents in CreateListingFeedMessage.
                attributesChild["parentage_level"][0]["value"]["value"] = "child";
                attributesChild["parentage_level"][0]["value"]["marketplace_id"] = marketplaceid;
                // The language tag comes from the first site with this marketplace id. An unknown
                // id gives the default site, which may yield a null tag.
                attributesChild["parentage_level"][0]["value"]["language_tag"] = MarketplaceMapper.ConvertToLanguageTag(MarketplaceMapper.ConvertMarketplaceIDsToSites(new List<string> { marketplaceid }).FirstOrDefault());
            }

            return attributesChild;
        }
        #endregion

        #region helper
        /// <summary>
        /// Maps refurbished grades to used conditions and bulk to new. Unknown conditions are
        /// logged as critical and fall back to new.
        /// </summary>
        public static string MapConditionToAmazon(SellingPlatformItemCondition x_Condition, StatusPublisherHelper x_Sph)
        {
            // Example: VeryGoodRefurbished maps to used_very_good. Only the default branch uses
            // x_Sph, so x_Sph must be non-null whenever the condition is not one of the four
            // listed.
            switch (x_Condition)
            {
                case SellingPlatformItemCondition.ExcellentRefurbished:
                    return "used_like_new";
                case SellingPlatformItemCondition.VeryGoodRefurbished:
                    return "used_very_good";
                case SellingPlatformItemCondition.GoodRefurbished:
                    return "used_good";
                case SellingPlatformItemCondition.Bulk:
                    return "new_new";
                    // FBA? refurbished items not supported (not equal)
                default:
                    // Any value outside the four cases above reaches this trace before the
                    // fallback.
                    x_Sph.SendTrace($"Unknown SellingPlatformItemCondition: {x_Condition}", StatusIds.Critcal);
                    return "new_new"; // fallback
            }
        }

        #endregion

    }
}
