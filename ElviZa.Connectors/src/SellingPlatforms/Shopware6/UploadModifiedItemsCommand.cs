/*
 * Publishes one modified item per call to each selected Shopware 6 shop. It groups the item's
 * active site data by shop, validates the item, derives packaging and price properties, and turns
 * the changes into a list of SyncApiTask entries that is handed to ExecuteTaskPipeline. Within a
 * shop, removal, option and rule tasks are queued before the product upsert, and the upsert before
 * the media, category, sales channel, special price, stock and activation tasks that refer to its
 * identifier. The helpers share that task list and cache new category, property group, option and
 * rule identifiers in the ShopData, so later items reuse them instead of creating duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Web;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Utils;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
	public partial class UploadModifiedItemsCommand : IConnectorUploadModifiedItemsCommand
	{
		/// <summary>
		/// Connector that supplies the shop client, helper, tools and settings used by every method
		/// here; set once in the constructor.
		/// </summary>
		private Shopware6Connector _Connector;

		/// <summary>
		/// Builds the rule name for an item's special price by inserting the reference code, so
		/// "ABC" gives "Special Price for Item ABC".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string GetSpecialPriceRuleName(string x_ItemRefCode)
		{
			return $"Special Price for Item {x_ItemRefCode}";
		}

		/// <summary>
		/// Keeps the connector for all later upload, inactivation and delete calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UploadModifiedItemsCommand(Shopware6Connector x_Connector)
		{
			_Connector = x_Connector;
		}

		/// <summary>
		/// Fixed at 1, which matches UploadItem: it processes exactly one upload item and rejects
		/// larger batches with an error entry.
		/// </summary>
		public int ItemsPerUploadItemCall { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] protected set; } = 1;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void UploadItem(IEnumerable<IUploadItemData> x_UploadDatas, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			// Yields one entry per distinct SHOPWARE6_SETTINGS object, counting only site data
			// that is active and whose ShopData is selected. Quantities are summed per shop, so
			// two site entries for shop A with 3 and 5 give one entry with Quantity 8.
			var lsShopData = from ud in x_UploadDatas
							 from sid in ud.GetSiteData(_Connector.ConnectorHelper)
							 where sid.IsActive && (sid.ShopProperties["SHOPWARE6_SETTINGS"] as ShopData)?.IsSelected == true
							 group sid.ItemQuantity by sid.ShopProperties["SHOPWARE6_SETTINGS"] into sidg
							 select new { ShopData = sidg.Key as ShopData, Quantity = sidg.Sum() };
			// Each shop gets its own task list and its own try/catch/finally, so a failure for one
			// shop is recorded and the loop moves on to the next.
			foreach (var shopInfo in lsShopData)
			{
				// Start - Upload items
				#region Processing upload data
				var lsTasks = new List<SyncApiTask>();
				try
				{
					ShopData shopData = shopInfo.ShopData;
					// Only a single item is supported. Zero items queue nothing, and more than one
					// records an error and skips to the next shop.
					switch (x_UploadDatas.Count())
					{
						case 0:
							break;
						case 1:
							IUploadItemData x_UploadData = x_UploadDatas.First();
							// A false result has already been recorded as an error, so the item is
							// skipped for this shop. A missing default category throws instead and
							// lands in the catch below.
							if (!CheckItemData(x_UploadData, shopData, x_Sph))
								continue;

							#region Processing data and assigning tasks
							ExistingProduct existingProduct = x_UploadData.GetMappingData(_Connector.ConnectorHelper).Origin as ExistingProduct;
							string sProductID;

							bool bIsUpdate = existingProduct != null && _Connector.Tools.FindAssociatedEntities<ExistingProduct>(a => a.ProductID == existingProduct.ProductID).Count == 0; // Item could be already uploaded, but not yet associated because of an idle period
							// Maps each item category to a shop category path and drops the
							// unmapped ones (null). The default mapping is used only when nothing
							// maps at all.
							List<string> lsCategoryPaths = x_UploadData.Categories.ConvertAll(cat => shopData.ShopCategoryMappings.GetMappedCategory(cat)).Where(path => path != null).ToList();
							if (lsCategoryPaths.Count == 0)
							{
								// No category mapped => use default category
								if (String.IsNullOrEmpty(shopData.DefaultCategoryMapping))
									throw new ConnectorException($"Cannot map item categories to shop categories of shop \"{shopData.ShopName}\"");

								lsCategoryPaths.Add(shopData.DefaultCategoryMapping);
							}

							// The unit switch only runs when a reference unit can be calculated.
							// Otherwise, items not flagged CONTAINS_ALCOHOL are rejected for this
							// shop.
							if (SyncApiTaskFactory.TryCalcReferenceUnit(x_UploadData, out decimal dReferenceUnit))
							{
								// The unit property may be null. A null value
								// falls back to "SET".
								switch (x_UploadData.ItemProperties["x-ID 31000011"]?.ToUpper() ?? "SET")
								{
									// Every listed unit group writes the same thing: the result of
									// TranslateQtyMinToKg, formatted as "QtyMin BaseUnit", into
									// x-ID 90151.
									case "KG":
									case "TO":
									case "G":
										var translatedQminForUnit = _Connector.Tools.TranslateQtyMinToKg(x_UploadData);
										x_UploadData.ItemProperties["x-ID 90151"] = $"{translatedQminForUnit.QtyMin} {translatedQminForUnit.BaseUnit}";
										break;
									case "LTR":
									case "L2":
									case "L":
									case "LBR":
									case "LBT":
									case "GAL":
									case "GLL":
									case "GLD":
									case "GLI":
									case "OZA":
									case "OZI":
									case "OZ":
										var translatedQminForVolume = _Connector.Tools.TranslateQtyMinToKg(x_UploadData);
										x_UploadData.ItemProperties["x-ID 90151"] = $"{translatedQminForVolume.QtyMin} {translatedQminForVolume.BaseUnit}";
										break;
									case "DB":
										var translatedQminForDecibell = _Connector.Tools.TranslateQtyMinToKg(x_UploadData);
										x_UploadData.ItemProperties["x-ID 90151"] = $"{translatedQminForDecibell.QtyMin} {translatedQminForDecibell.BaseUnit}";
										break;
									case "ACR":
									case "ARE":
									case "HAR":
									case "MH":
									case "MK2":
									case "MTK":
									case "HA":
									case "INK":
									case "INK2":
									case "A":
										var translatedQminForAreaUnit = _Connector.Tools.TranslateQtyMinToKg(x_UploadData);
										x_UploadData.ItemProperties["x-ID 90151"] = $"{translatedQminForAreaUnit.QtyMin} {translatedQminForAreaUnit.BaseUnit}";
										break;
									case null:
									case "":
										var translatedQminForEmptyUnits = _Connector.Tools.TranslateQtyMinToKg(x_UploadData);
										x_UploadData.ItemProperties["x-ID 90151"] = $"{translatedQminForEmptyUnits.QtyMin} {translatedQminForEmptyUnits.BaseUnit}";
										break;
								}
							}
							else if (!x_UploadData.ItemFlags["CONTAINS_ALCOHOL"])
							{
								// Error because neither food or cosmetics - calc package size
								x_Sph.RecordEntry(x_UploadData.ItemID, StatusEntryType.Error, $"part Liquor Packaging codes for {_Connector.ConnectorHelper.DisplayName} could not be created");
								continue;
							}

							// Overwrites any value set in the switch. If x-ID 31000011, 31000012
							// and 31000020 convert to 2, 3 and 4, the text is "24" followed by the
							// OriginalName of the ItemUnitCode equal to x-ID 31000011, or nothing
							// when no code matches.
							if (!String.IsNullOrEmpty(x_UploadData.ItemProperties["x-ID 31000011"])
								|| !String.IsNullOrEmpty(x_UploadData.ItemProperties["x-ID 31000012"])
								|| !String.IsNullOrEmpty(x_UploadData.ItemProperties["x-ID 31000020"]))
							{
								x_UploadData.ItemProperties["x-ID 90151"] = $"{x_UploadData.ItemProperties["x-ID 31000011"].ToDecimal() * x_UploadData.ItemProperties["x-ID 31000012"].ToDecimal() * x_UploadData.ItemProperties["x-ID 31000020"].ToDecimal()}" +
								$" {ItemUnitCode.CodeValues.FirstOrDefault(cd => x_UploadData.ItemProperties["x-ID 31000011"] == cd)?.OriginalName}";
							}
							// This assignment comes last, so a non-blank x-ID 90150 always wins
							// over both earlier values of x-ID 90151.
							if (!String.IsNullOrWhiteSpace(x_UploadData.ItemProperties["x-ID 90150"]))
							{
								x_UploadData.ItemProperties["x-ID 90151"] = $"{x_UploadData.ItemProperties["x-ID 90150"]} BB";
							}

							// Obtain Images
							var lsFileIDs = UpdateImages(_Connector.ShopClient, shopData, x_UploadData);

							// Generate delta task list
							string sSalesChannelID = shopData.SalesChannelIDs[0];
							// All site data decides activation; the default site data supplies
							// stock quantity and sale price (0 stock when there is no default).
							var lsSiteData = x_UploadData.GetSiteData(_Connector.ConnectorHelper);
							var defaultItemSiteData = SyncApiTaskFactory.GetDefaultSiteData(x_UploadData);

							int iNewStockQuantity = defaultItemSiteData?.ItemQuantity ?? 0;
							bool bNewActivationState = lsSiteData.Any(d => d.IsActive);

							// Looks for an associated product of this shop whose ref code matches
							// the SKU exactly, in upper case or in lower case, and whose original
							// name equals the item name for the first sales channel.
							var dbProduct = (from sd in _Connector.Tools.FindAssociatedEntities<ExistingProduct>(e => (e.ProductRefCode == x_UploadData.Sku || e.ProductRefCode == x_UploadData.Sku.ToUpper() || e.ProductRefCode == x_UploadData.Sku.ToLower()) && e.OriginalName == x_UploadData.ItemNames[sSalesChannelID])
											 where sd.Configurator == shopInfo.ShopData
											 select sd)
												.FirstOrDefault();

							if (dbProduct != null && dbProduct.Configurator != shopInfo.ShopData)
							{
								throw new ConnectorException($"Product already used for shop {(dbProduct.Configurator as ShopData)?.ShopName}. Please select right shop for filing this product.");
							}
							if (dbProduct != null)
							{
								x_Sph.RecordEntry(x_UploadData.ItemID, StatusEntryType.Success, $"Found {x_UploadData.ItemID} as existing item for update");
							}
							else
							{
								x_Sph.RecordEntry(x_UploadData.ItemID, StatusEntryType.Success, $"Item not found. So new item added");
								if (!string.IsNullOrEmpty(x_UploadData.CrossSellID))
								{
									x_Sph.RecordEntry(x_UploadData.ItemID, StatusEntryType.Success, $"Upload cross-selling items of {x_UploadData.ItemID}");
								}
							}

							#region Identical products

							// Find all already uploaded products that share this item's product link to reuse their sales channels
							var sharedIdTempList = (from pair in _Connector.Tools.GetExistingProducts().Map().Values
													where pair.ItemLink == x_UploadData.ProductSharingId
													select pair.ShopRefItemID).ToList();
							// Removes duplicate IDs while keeping first-seen order, so [x, y, x]
							// becomes [x, y].
							var sharedIdList = new List<string>();
							foreach (var x in sharedIdTempList)
							{
								if (!sharedIdList.Contains(x))
								{
									sharedIdList.Add(x);
								}
							}

							List<string> lsSalesChannelBySamePart = new List<string>();
							List<string> lsCategoryBySamePart = new List<string>();

							List<string> lsOptionsByFilter;
							// The option list chosen here also filters which identical products
							// lend their channels and categories and, without ResolveVariations,
							// which products count for stock sharing.
							if (_Connector.Setting.ResolveVariations)
							{
								// Variants are created based on Shopware6 categories (brands only for now)
								lsOptionsByFilter = x_UploadData.Categories.Where(c => c.Contains(IUD.UD.CategoryNameConstants.BRANDS)).ToList();
							}
							else
							{
								// User defined options in the settings
								lsOptionsByFilter = _Connector.Setting.GetVariantsFromOptions(x_UploadData);
							}

							foreach (var itemId in sharedIdList)
							{
								if (itemId != null && x_UploadData.ItemID != null)
								{
									// A shared product counts as identical when no option filter
									// applies, or when its variant options equal the filter list
									// element by element, in the same order.
									if (lsOptionsByFilter.Count == 0 || lsOptionsByFilter.SequenceEqual((_Connector.Tools.GetExistingProducts().Map()[itemId] is ExistingProduct p) ? _Connector.Setting.GetVariantsFromOptions(p) : new List<string>()))
									{
										//check option for variations
										// Get sales channel of the identical uploaded product
										ExistingProduct identicalPart = _Connector.Tools.GetExistingProducts().Map()[itemId];
										lsSalesChannelBySamePart.Add(identicalPart.SalesChannelID);

										// Collect the categories of the identical products in this shop
										foreach (var part in _Connector.Tools.FindAssociatedEntities<ExistingProduct>(e => e.ProductID == itemId).ToList())
										{
											if (part != null)
											{
												if (part.Configurator == shopInfo.ShopData)
												{
													// Categories are stored as ";"-separated paths and
													// are merged into the list without duplicates.
													string[] sNewCategories = part.CategoriesPath.Split(';');
													foreach (string newCategory in sNewCategories)
													{
														if (!lsCategoryBySamePart.Contains(newCategory))
														{
															lsCategoryBySamePart.Add(newCategory);
														}
													}
												}
											}
										}
									}
								}
							}
							#endregion
							// With stock sharing, the uploaded stock is the minimum of the item's
							// own quantity and every related product's quantity; 10 with related 7
							// and 12 gives 7.
							if (_Connector.Setting.EnableStockSharing)
							{
								List<int> sStockQuantities;
								if (_Connector.Setting.ResolveVariations)
								{
									sStockQuantities = _Connector.Tools.FindAssociatedEntities<ExistingProduct>(a => a is ExistingProduct && a.ProductRefCode == x_UploadData.Sku).ConvertAll(p => p.StockQuantity);
								}
								else
								{
									var lsExistingProductsWithProductLink =
											_Connector.Tools.FindAssociatedEntities<ExistingProduct>(
												e => e is ExistingProduct &&
													e.SalesChannelID == "ZendaDor DE" &&
													e.ProductID == x_UploadData.ProductSharingId);
									// Products whose OptionNames is null never match, because the
									// comparison with true fails for null.
									sStockQuantities = lsExistingProductsWithProductLink.Where(e => e.OptionNames?.All(lsOptionsByFilter.Contains) == true).ToList().ConvertAll(p => p.StockQuantity);
								}

								foreach (var sq in sStockQuantities)
								{
									if (iNewStockQuantity > sq)
									{
										iNewStockQuantity = sq;
									}
								}
							}

							// collect all ids (products, options, categories, sales channel) for removing and assigning
							var listIdsForRemoving = new List<string>();
							string sProductGuid;
							// For an update, the product's current category, option and sales
							// channel IDs and every product with the same SKU are collected into
							// one removal task. It is queued before the upload so the upsert can
							// reattach fresh links.
							if (bIsUpdate)
							{
								sProductGuid = (string)existingProduct.ProductID;
								var listOfCategoriesFromAce = _Connector.ShopClient.GetProductIDsByCategory(sProductGuid);
								if (listOfCategoriesFromAce != null)
								{
									foreach (var idFromAce in listOfCategoriesFromAce)
									{
										listIdsForRemoving.Add(idFromAce);
									}
								}
								var listOfOptionsFromAce = _Connector.ShopClient.GetOptionIDs(sProductGuid);
								if (listOfOptionsFromAce != null)
								{
									foreach (var idFromAce in listOfOptionsFromAce)
									{
										listIdsForRemoving.Add(idFromAce);
									}
								}
								var listOfSalesChannelFromAce = _Connector.ShopClient.GetSalesChannelIDs(sProductGuid);
								if (listOfSalesChannelFromAce != null)
								{
									foreach (var idFromAce in listOfSalesChannelFromAce)
									{
										listIdsForRemoving.Add(idFromAce);
									}
								}
								foreach (var productFromShop in _Connector.Tools.FindAssociatedEntities<ExistingProduct>(a => a.ProductRefCode == x_UploadData.Sku))
								{
									if (!listIdsForRemoving.Contains(productFromShop.ProductID))
									{
										listIdsForRemoving.Add(productFromShop.ProductID);
									}
								}

								// No removal task is queued when nothing was found.
								if (listIdsForRemoving.Count > 0) SyncApiTaskFactory.AddRemoveEntitiesTask(lsTasks, ShopwareEntityType.PRODUCT, listIdsForRemoving);
							}

							// Publish item
							var lsOptionGuids = bIsUpdate ? new List<string>() : GetOrCreateOptionIDs(lsTasks, shopData, x_UploadData.ItemProperties.AsEnumerable().Where(kvp => kvp.Value != null).ToDictionary(kvp => CodeLists.Find(kvp.Key).OptionValue, kvp => kvp.Value));

							// Publish cover price
							decimal dCoverPrice = x_UploadData.CoverPrice > x_UploadData.ItemPrice ? x_UploadData.CoverPrice : x_UploadData.ItemPrice;
							x_UploadData.ItemProperties["CoverPrice"] = _Connector.Tools.VatExempt(dCoverPrice).ToString();

							// When there is no default site data, the comparison is false, so the
							// expiry date is removed.
							if (defaultItemSiteData?.SalePrice > 0)
								x_UploadData.ItemProperties["SpecialPriceExpiryDate"] = defaultItemSiteData.SpecialPriceDeadline.ToString();
							else
								x_UploadData.ItemProperties.Remove("SpecialPriceExpiryDate");

							// Calculate advanced prices
							var lsAdvancedPrices = PrepareAdditionalPrices(lsTasks, x_UploadData, shopData);

							// Three cases: no main image ID uploads the product alone. A main
							// image ID equal to the item's own ID uploads the item and then gives
							// it fresh parent IDs. Any other ID first queues a parent product and
							// then the item.
							if (string.IsNullOrEmpty(x_UploadData.MainImageId))
							{
								sProductID = SyncApiTaskFactory.AddUploadProductTask(lsTasks, x_UploadData, lsAdvancedPrices, shopData, bIsUpdate);
							}
							else if (x_UploadData.MainImageId == x_UploadData.ItemID)
							{
								sProductID = SyncApiTaskFactory.AddUploadProductTask(lsTasks, x_UploadData, lsAdvancedPrices, shopData, bIsUpdate);
								// After upload the item points at newly generated parent IDs and
								// uses the last image file name for the parent, so the variation
								// and configurator tasks below treat it as a child.
								x_UploadData.MainImageId = _Connector.ConnectorHelper.CreateEntryGuid();
								x_UploadData.MainImageRefCode = _Connector.ConnectorHelper.CreateEntryGuid();
								x_UploadData.MainImageFileName = lsFileIDs.LastOrDefault();
								x_UploadData.MainImageDisableDetailView = x_UploadData.ShopProperties["SHOPWARE6_IMAGE_MAIN_DISABLE_DETAIL_PAGE"].ToBoolean().ToString();
							}
							else
							{
								// The parent is built from the default site data, or from the
								// first site data when there is no default. It is marked
								// parent-only, carries no images or advanced prices, and is always
								// sent as an update.
								var sid = SyncApiTaskFactory.GetDefaultSiteData(x_UploadData);
								if (sid == null)
									sid = x_UploadData.GetSiteData(_Connector.ConnectorHelper)[0];

								var x_MainUploadData = _Connector.ConnectorHelper.ToIUUData(sid, x_UploadData.ItemID);
								x_MainUploadData.ItemID = x_UploadData.MainImageId;
								x_MainUploadData.Sku = x_UploadData.MainImageRefCode;
								x_MainUploadData.ItemProperties["SHOPWARE6_USE_ONLY_FOR_PARENT"] = "TRUE";
								x_MainUploadData.ItemProperties["SHOPWARE6_DISABLE_DETAIL_VIEW"] = x_UploadData.MainImageDisableDetailView;
								x_MainUploadData.ItemProperties["SHOPWARE6_IMAGE_MAIN_FILENAME_ONLY_FOR_PARENT"] = lsFileIDs.LastOrDefault();

								x_MainUploadData.ImageInfos = null;

								sProductID = SyncApiTaskFactory.AddUploadProductTask(lsTasks, x_MainUploadData, new List<AdvancedPrices>() { }, shopData, true);


								sProductID = SyncApiTaskFactory.AddUploadProductTask(lsTasks, x_UploadData, lsAdvancedPrices, shopData, bIsUpdate);
							}


							// Create dependencies
							if (lsOptionGuids.Count > 0)
								SyncApiTaskFactory.AddAssignVariationDataTask(lsTasks, x_UploadData.MainImageId ?? x_UploadData.ItemID, x_UploadData.MainImageId, lsOptionGuids);
							if (!String.IsNullOrEmpty(x_UploadData.MainImageId))
								SyncApiTaskFactory.AddCreateConfiguratorSettingsTask(lsTasks, sProductID, lsOptionGuids);

							// Deduplicates file names into media entries. For [a, b, a], a and b
							// get new media IDs and the second a only removes itself from the
							// list. Shopware media already stored under each new file name is
							// queued for deletion.
							var lsMedia = new List<MediaInfo>();
							while (lsFileIDs.Count > 0)
							{
								string sFileName = lsFileIDs[0];
								var mi = lsMedia.FirstOrDefault(m => m.FileName == sFileName);
								if (mi == null)
								{
									string sMediaID = _Connector.ConnectorHelper.CreateEntryGuid();
									mi = new MediaInfo(x_UploadData.ImageInfos.FirstOrDefault(p => p.ToStringField() == sFileName).ImageID, sFileName, sMediaID);
									lsMedia.Add(mi);

									// Remove all duplicate images from Shopware
									var sMediaIDs = _Connector.ShopClient.GetMediaIDs(sFileName);
									SyncApiTaskFactory.AddRemoveEntitiesTask(lsTasks, ShopwareEntityType.MEDIA, sMediaIDs);
								}

								lsFileIDs.Remove(mi.FileName);
							}
							// The cover is the media entry whose ImageId equals MainImageId. When
							// none matches, FindIndex returns -1 and Math.Max picks the first
							// entry.
							var lsProductMediaIDs = SyncApiTaskFactory.AddAssignMediaLinksTask(lsTasks, sProductID, lsMedia.ConvertAll(m => m.ID));
							if (lsMedia.Count > 0)
								SyncApiTaskFactory.AddAssignCoverMediaTask(lsTasks, sProductID, lsProductMediaIDs[Math.Max(0, lsMedia.FindIndex(m => m.ImageId == x_UploadData.MainImageId))]);
							SyncApiTaskFactory.AddAssignCategoriesTask(lsTasks, sProductID, GetOrCreateCategory(lsTasks, shopData, lsCategoryPaths));
							// The product is always made visible in the shop's own sales channels,
							// and additionally in those of identical products.
							SyncApiTaskFactory.AddAssignVisibleInSalesChannelsTask(lsTasks, sProductID, shopData.SalesChannelIDs);
							if (lsSalesChannelBySamePart.Count != 0)
							{
								SyncApiTaskFactory.AddAssignVisibleInSalesChannelsTask(lsTasks, sProductID, lsSalesChannelBySamePart);
							}


							// Remove rule association, but do not delete the rule itself yet because it may still be in use for another product
							if (dbProduct != null)
							{
								dbProduct.SpecialPriceRuleID = null;
							}

							// A positive sale price creates a cart rule limited to the shop's
							// shipping methods, plus a product price that starts at quantity 1.
							if (defaultItemSiteData?.SalePrice > 0)
							{
								// Create new rule
								SyncApiTaskFactory.AddCreateRuleTask(lsTasks, GetSpecialPriceRuleName(x_UploadData.Sku), $"Special price for product {x_UploadData.Sku}", ShopwareRuleType.CART, new { type = "shippingMethod", value = new { shippingMethodIds = shopData.ShippingMethodIDs, @operator = "=" } }, shopData);

								// Create advanced price for special price
								var lsSpecialPriceTask = new SyncApiPayload(SyncApiAction.Upsert, SyncApiTaskFactory.EntityTypeToString(ShopwareEntityType.PRODUCT_PRICE))
								{
									Data = new[] {
										new
										{
											// The product and rule are referenced through
											// "@{...data.id}" placeholders built from sProductID
											// and from the Id of the last task added, which the
											// rule task was appended to just before. The net price
											// is the gross divided by 1.19, so 11.90 gives 10.00.
											id = _Connector.ConnectorHelper.CreateEntryGuid(),
											productId = $"@{{{sProductID}.data.id}}",
											ruleId = $"@{{{lsTasks.Last().Id}.data.id}}",
											price = new { currencyId = "b7d2554b0ce847cd82f3ac9bd1c0dfca", gross = defaultItemSiteData.SalePrice, net = defaultItemSiteData.SalePrice / 1.19M },
											quantityStart = 1,
										},
									},
								};
								// The special price is queued as a successor task so it follows
								// the product and rule tasks.
								lsTasks.AddSuccessorTask(new SyncApiTask("AddSpecialPrice", false, null, null, null, lsSpecialPriceTask));
							}

							// Update stock information
							if (bIsUpdate)
								SyncApiTaskFactory.AddUpdateStockTask(lsTasks, sProductID, iNewStockQuantity);

							// Deactivate the product if none of its sites is active
							if (!bNewActivationState)
							{
								SyncApiTaskFactory.AddSetProductInactiveTask(lsTasks, sProductID);
							}
							#endregion
							break;
						// More than one item is rejected per shop, and the loop continues with the
						// next shop.
						default:
							if (x_Sph != null)
								x_Sph.RecordEntry(String.Empty, StatusEntryType.Error, $"Multiple items uploaded from ACE for {_Connector.ConnectorHelper.DisplayName} are not supported.");
							continue;
					}
				}
				#endregion
				#region Processing upload data and sending API calls
				catch (Exception x)
				{
					// Any exception from the processing is reported with its message and the loop
					// continues. The finally block still runs first.
					if (x_Sph != null)
						x_Sph.RecordEntry(String.Empty, StatusEntryType.Error, $"Upload command for {_Connector.ConnectorHelper.DisplayName} failed: {x.Message}");
					continue;
				}
				finally
				{
					// Runs for every shop iteration, including after the early skips and after a
					// caught exception, so tasks queued before the stop are still executed. A
					// pipeline failure is only recorded as a warning.
					try
					{
						// ETL Loop that works down the task pipeline and creates bundled API calls
						ExecuteTaskPipeline(_Connector.ShopClient, lsTasks, _Connector.ConnectorHelper, x_UploadDatas, x_Sph, x_CancelableObject);
					}
					catch (Exception x)
					{
						if (x_Sph != null)
							x_Sph.RecordEntry(null, StatusEntryType.Warning, $"Execution of task pipeline failed: {x.Message}");
					}
				}
				#endregion Processing upload data
				// END - Upload items
			}
		}

		/// <summary>
		/// Forwards to the overload that takes the connector explicitly, passing this command's
		/// connector.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetItemsInactive(IEnumerable<IUploadedItemMappingData> x_MappingsToInactivate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			SetItemsInactive(_Connector, x_MappingsToInactivate, x_Sph, x_CancelableObject);
		}

		/// <summary>
		/// Forwards to the overload that takes the connector explicitly, passing this command's
		/// connector.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DeleteItems(IEnumerable<IUploadedItemMappingData> x_MappingsToDelete, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			DeleteItems(_Connector, x_MappingsToDelete, x_Sph, x_CancelableObject);
		}

		/// <summary>
		/// Checks run in order: images, categories, default category, then SKUs. Only a missing
		/// default category throws, because it is a shop configuration problem rather than an item
		/// problem.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckItemData(IUploadItemData x_UploadData, ShopData x_ShopData, StatusPublisherHelper x_Sph)
		{
			// Used only to name the item in messages.
			string sUploadFileName = $"{x_UploadData.Sku}.jpg";
			if (x_UploadData.ImageInfos.Count == 0)
			{
				x_Sph.RecordEntry(x_UploadData.ItemID, StatusEntryType.Error, $"Item {sUploadFileName} has no images and could not be uploaded to shop \"{x_ShopData.ShopName}\"");
				return false;
			}

			if (x_UploadData.Categories.Count == 0)
			{
				x_Sph.RecordEntry(x_UploadData.ItemID, StatusEntryType.Error, $"Item {sUploadFileName} has no categories assigned and could not be uploaded to shop \"{x_ShopData.ShopName}\"");
				return false;
			}

			if (string.IsNullOrEmpty(x_ShopData.DefaultCategoryMapping)) throw new ConnectorException($"The default category for the shop is not defined - Check the Configuration");
			if (x_UploadData.ItemSKUs.Count == 0)
			{
				x_Sph.RecordEntry(x_UploadData.ItemID, StatusEntryType.Error, $"Item {sUploadFileName} has no article numbers and could not be uploaded to {_Connector.ConnectorHelper.DisplayName}");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns one Shopware file name per image, in ImageInfos order, with duplicates kept.
		/// Files already present for the first sales channel are reused; the others are downloaded
		/// and uploaded under that name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<string> UpdateImages(Shopware6Client x_Client, ShopData x_ShopData, IUploadItemData x_UploadData)
		{
			// Determine Shopware file names from image file names and check wether those are already in Shopware
			var lsFileIDs = new List<string>();
			foreach (var ui in x_UploadData.ImageInfos)
			{
				string sFileName = SyncApiTaskFactory.MapImageFileName(ui);
				string sFileID = x_Client.GetFileIDNoExceptions(sFileName, x_ShopData.SalesChannelIDs[0]);
				if (!String.IsNullOrEmpty(sFileID))
				{
					lsFileIDs.Add(sFileName);
					continue;
				}

				// Download image and upload it to Shopware
				var rqDownloadImage = new RestRequest(ui.Url);
				var rsDownloadImage = _Connector.Tools.SendAceApiRequest(rqDownloadImage);
				// Anything other than a completed request with HTTP 200 aborts the whole item for
				// this shop through UploadItem's catch.
				if (rsDownloadImage.ResponseStatus != ResponseStatus.Completed || rsDownloadImage.StatusCode != HttpStatusCode.OK)
				{
					// Error: Could not download image
					throw new ConnectorException($"Image could not be downloaded from {ui.Url}. Received Status {rsDownloadImage.StatusCode} and Description {rsDownloadImage.StatusDescription}.");
				}
				x_Client.UploadFile(sFileName, rsDownloadImage.RawBytes, x_ShopData.SalesChannelIDs[0]);
				lsFileIDs.Add(sFileName);
			}

			return lsFileIDs;
		}

		/// <summary>
		/// Returns option GUIDs for all non-empty values, either cached in ShopData or from newly
		/// queued create tasks. New property groups and options are written into the ShopData
		/// dictionaries, so a second item with the same group and value reuses the ID instead of
		/// queueing another create.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<string> GetOrCreateOptionIDs(List<SyncApiTask> x_Tasks, ShopData x_ShopData, Dictionary<string, string> x_OptionNameByPropertyGroupName)
		{
			var lsOptionGuids = new List<string>();

			foreach (var de in x_OptionNameByPropertyGroupName)
			{
				if (String.IsNullOrEmpty(de.Value))
					continue;

				// The option cache key combines group name and value, so equal values in different
				// groups stay distinct.
				string sOptionKey = SyncApiTaskFactory.GetOptionKey(de.Key, de.Value);
				if (x_ShopData.OptionPropertyGuids.ContainsKey(sOptionKey))
				{
					lsOptionGuids.Add(x_ShopData.OptionPropertyGuids[sOptionKey]);
				}
				else
				{
					string sPropertyGroupID;
					if (x_ShopData.OptionGroupPropertyGuids.ContainsKey(de.Key))
					{
						sPropertyGroupID = x_ShopData.OptionGroupPropertyGuids[de.Key];
					}
					else
					{
						sPropertyGroupID = SyncApiTaskFactory.AddCreatePropertyGroupTask(x_Tasks, de.Key);
						x_ShopData.OptionGroupPropertyGuids[de.Key] = sPropertyGroupID;
					}

					string sOptionID = SyncApiTaskFactory.AddCreateOptionTask(x_Tasks, sPropertyGroupID, de.Value);
					x_ShopData.OptionPropertyGuids[sOptionKey] = sOptionID;
					lsOptionGuids.Add(sOptionID);
				}
			}

			return lsOptionGuids;
		}

		/// <summary>
		/// Each ";"-separated path is resolved level by level. For "A;B;C" the cache keys "A",
		/// "A;B" and "A;B;C" are checked. Missing levels are queued as new categories under their
		/// parent's GUID, with the root category as parent of the top level. The leaf GUID of each
		/// path is returned in input order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<string> GetOrCreateCategory(List<SyncApiTask> x_Tasks, ShopData x_ShopData, List<string> x_CategoryPaths)
		{
			var lsCategoryIDs = new List<string>();

			// Get category ID by category path
			foreach (string sPath in x_CategoryPaths)
			{
				var lsPathParts = sPath.Split(';');

				// Get top category guid or create category
				string sTopCategoryGuid;
				if (x_ShopData.CategoryGuids.ContainsKey(lsPathParts[0]))
				{
					sTopCategoryGuid = x_ShopData.CategoryGuids[lsPathParts[0]];
				}
				else
				{
					sTopCategoryGuid = SyncApiTaskFactory.AddCreateCategoryTask(x_Tasks, x_ShopData.RootCategoryId, lsPathParts[0], x_ShopData.CmsPageId);
					x_ShopData.CategoryGuids.Add(lsPathParts[0], sTopCategoryGuid);
				}

				// Iterate category structure and get or create the category
				string sPreviousPath = lsPathParts[0];
				string sCategoryGuid = sTopCategoryGuid;
				for (int iPos = 1; iPos < lsPathParts.Length; ++iPos)
				{
					sPreviousPath = sPreviousPath + ";" + lsPathParts[iPos];
					if (x_ShopData.CategoryGuids.ContainsKey(sPreviousPath))
					{
						sCategoryGuid = x_ShopData.CategoryGuids[sPreviousPath];
					}
					else
					{
						string sCurrentPath = lsPathParts[iPos];
						string sNewCategoryGuid = SyncApiTaskFactory.AddCreateCategoryTask(x_Tasks, sCategoryGuid, sCurrentPath, x_ShopData.CmsPageId);
						// Caching the full prefix keeps sibling paths such as "A;B;D" from
						// creating "A;B" a second time.
						x_ShopData.CategoryGuids[sPreviousPath] = sNewCategoryGuid;
						sCategoryGuid = sNewCategoryGuid;
					}
				}

				// Save category guid
				lsCategoryIDs.Add(sCategoryGuid);
			}

			return lsCategoryIDs;
		}

		/// <summary>
		/// Turns the item's bundle prices into advanced prices. Invalid bundles are skipped. The
		/// rest are bound to the nearest existing rules, written to CORE, and rules that vanished
		/// are queued for removal. The returned list has one AdvancedPrices per rule change, built
		/// according to its state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<AdvancedPrices> PrepareAdditionalPrices(List<SyncApiTask> x_Tasks, IUploadItemData x_UploadData, ShopData x_ShopData)
		{
			// Determine new rules
			var lsRuleChanges = new List<RuleChange>();
			foreach (var bundlePriceInfo in x_UploadData.BundlePricesInfo)
			{
				AdditionalPriceRuleInfo additionalPriceRule;
				try
				{
					additionalPriceRule = new AdditionalPriceRuleInfo(bundlePriceInfo);
				}
				catch (ConnectorException)
				{
					// Exception can have three causes (ItemCount outside range, price undefined, additional price outside range)
					continue;
				}

				lsRuleChanges.Add(new RuleChange(x_Tasks, x_UploadData, x_ShopData, bundlePriceInfo, additionalPriceRule));
			}

			// Bind new rules to existing rules
			if (lsRuleChanges.Count > 0 && lsRuleChanges[0].ExistingRuleResponse?.Data[0].attributes.payload.value.second.value is JArray sabrnArray)
			{
				// Parsing the string creates a separate token tree, so removing matched rules
				// below leaves the original array unchanged.
				var docTmpExistingRulesWithoutCurrent = JToken.Parse(sabrnArray.ToString());
				foreach (var ruleChange in lsRuleChanges)
				{
					// Among existing rules flagged newPrice, the one whose itemCount is closest to
					// this bundle's count is chosen. With counts 5 and 10 and a bundle of 8, rule
					// 10 (distance 2) wins over 5 (distance 3).
					ruleChange.ExistingRule = (RuleChange.ExistingRuleRep)(from lsItem in docTmpExistingRulesWithoutCurrent
																		   where (bool)lsItem["rules"][0]["value"]["first"]["rules"][0]["value"]["newPrice"] == true
																		   orderby Math.Abs((int)lsItem["rules"][0]["value"]["first"]["rules"][0]["value"]["itemCount"] - ruleChange.AdditionalPriceRule.ItemCount)
																		   select lsItem).FirstOrDefault()?.ToObject(typeof(RuleChange.ExistingRuleRep));

					// An existing rule whose price equals the first value in the requested rule
					// payload is not bound.
					if (ruleChange.ExistingRule?.price == (decimal?)((JProperty)(ruleChange.RequestRule.payload.value as JObject).Properties().First()).Value)
						ruleChange.ExistingRule = null;

					// A bound rule is removed from the working copy so no two rule changes bind
					// the same existing rule.
					if (ruleChange.ExistingRule != null)
						docTmpExistingRulesWithoutCurrent.Children().First(j => j == ((JArray)docTmpExistingRulesWithoutCurrent).First(j2 => (string)j2["id"] == ruleChange.ExistingRule.id)).Remove();
				}
			}
			else
			{
				// Nested array structure seems invalid, cannot be used
				lsRuleChanges.ForEach(rc => rc.ExistingRule = null);
			}

			// Update CORE with new rules
			foreach (var ruleChange in lsRuleChanges)
			{
				ruleChange.Apply(); // Applies changes to CORE. Regardless of this, we want all changes in Shopware. However, we only want this writing access to CORE once we actually upload something.
			}

			// Remove rules and advanced prices for deleted products
			ExistingProduct existingProduct = x_UploadData.GetMappingData(_Connector.ConnectorHelper).Origin as ExistingProduct;
			// For each rule that is no longer used, its bundle infos are appended to the Remove
			// array of SHOPWARE6_BUNDLE_PRICES. The shop's advanced prices on that rule, except
			// those of this item's own variation, are removed, and a rule removal task follows.
			var disappearedItemPrices = GetDisappearedItemPrices(lsRuleChanges);
			foreach (var kvp in disappearedItemPrices)
			{
				string sRuleID = kvp.Key;
				HashSet<string> lsBundleInfos = kvp.Value;

				// Remember: This has no side effect immediately. This only happens as soon as the pipeline applies the changeset to ACE
				var sabrn = x_UploadData.ShopProperties["SHOPWARE6_BUNDLE_PRICES"];
				foreach (string sBundleInfo in lsBundleInfos)
					sabrn["Remove"].Add(new JValue(sBundleInfo));
				x_UploadData.ShopProperties["SHOPWARE6_BUNDLE_PRICES"] = sabrn;

				// Remove associations
				var lsAdvancedPricesToRemove = (from adp in _Connector.Tools.GetExistingAdvancedPrices().Values
												where
													adp.Configurator == x_ShopData &&
													adp.RuleIDOfSamePrice == sRuleID &&
													(existingProduct as ExistingProduct)?.VariationID != adp.ProductID
												select adp).ToList();
				if (lsAdvancedPricesToRemove.Count > 0)
				{
					var lsPriceIDs = lsAdvancedPricesToRemove.ConvertAll(p => p.ID);
					SyncApiTaskFactory.AddRemoveAdvancedPricesTask(x_Tasks, lsPriceIDs);
				}

				// Now completely try to remove all rules and advanced prices
				SyncApiTaskFactory.AddRemoveRuleTask(x_Tasks, sRuleID);
			}

			// Return all advanced price operations from shop to HashSet, forget the rest
			List<AdvancedPrices> lsAdvancedPrices = new List<AdvancedPrices>();
			foreach (var sidrns in lsRuleChanges)
			{
				// The stored advanced price is looked up only when a rule is bound, and must match
				// both that rule and this item's variation.
				var dbAdvancedPrice = sidrns.ExistingRule != default && sidrns.ExistingRule != null ? (from adp in _Connector.Tools.GetExistingAdvancedPrices().Values
																									   where (adp as ExistingAdvancedPrices)?.RuleID == sidrns.ExistingRule.id && (adp as ExistingAdvancedPrices)?.VariationID == existingProduct?.VariationID
																									   select adp).FirstOrDefault() : null;

				switch (sidrns.State)
				{
					case RuleChange.States.Create:
						if (sidrns.RuleID == null)
						{
							// Rule names must be unique in the shop: "Bundle Rule X-1" becomes
							// "Bundle Rule X-1 (1)", then "(2)", always suffixed to the original
							// name.
							string sName = $"Bundle Rule {x_UploadData.Sku}-{sidrns.BundlePriceInfo}", sNameOrig = sName;
							for (int iCnt = 1; x_ShopData.RuleGuids.ContainsKey(sName); ++iCnt)
								sName = $"{sNameOrig} ({iCnt})";
							sidrns.RuleID = SyncApiTaskFactory.AddCreateRuleTask(x_Tasks, sName, $"Bundle prices for item {x_UploadData.Sku}, bundle {sidrns.BundlePriceInfo}", ShopwareRuleType.ITEM, sidrns.AdditionalPriceRule.GetRuleForShopware(false), x_ShopData);
							(sidrns.Task as SyncApiPayload.rqData).data[0].ruleIds = new[] { sidrns.RuleID }; // Add dependency now that we know the rule ID
						}

						lsAdvancedPrices.Add(new AdvancedPrices(sidrns.Task, null, sidrns.RuleID, sidrns.RuleID, sidrns.AdditionalPriceRule.PriceAdjustment, sidrns.AdditionalPriceRule.ItemCount, null));
						break;

					case RuleChange.States.Replace:
						if (sidrns.RuleID == null)
							sidrns.RuleID = SyncApiTaskFactory.AddCreateRuleTask(x_Tasks, sidrns.ExistingRule.name, sidrns.ExistingRule.description, ShopwareRuleType.ITEM, sidrns.AdditionalPriceRule.GetRuleForShopware(false), x_ShopData);
						// Replace keeps the bound rule's name and description for a newly created
						// rule.
						lsAdvancedPrices.Add(new AdvancedPrices(sidrns.Task, dbAdvancedPrice, sidrns.RuleID, sidrns.RuleID, sidrns.AdditionalPriceRule.PriceAdjustment, sidrns.AdditionalPriceRule.ItemCount, null)); // Still use the same rule ID as this product already used this very rule
						break;

					case RuleChange.States.Extend:
						if (sidrns.RuleID == null)
							sidrns.RuleID = SyncApiTaskFactory.AddCreateRuleTask(x_Tasks, sidrns.ExistingRule.name + " (+1)", sidrns.ExistingRule.description, ShopwareRuleType.ITEM, sidrns.AdditionalPriceRule.GetRuleForShopware(false), x_ShopData);
						lsAdvancedPrices.Add(new AdvancedPrices(sidrns.Task, dbAdvancedPrice, sidrns.RuleID, sidrns.RuleID, sidrns.AdditionalPriceRule.PriceAdjustment, sidrns.AdditionalPriceRule.ItemCount, null));
						break;

					case RuleChange.States.ExtendOrReplace:
						if (sidrns.RuleID == null)
						{
							string sName = $"Bundle Rule {x_UploadData.Sku}-{sidrns.BundlePriceInfo}", sNameOrig = sName;
							for (int iCnt = 1; x_ShopData.RuleGuids.ContainsKey(sName); ++iCnt)
								sName = $"{sNameOrig} ({iCnt})";
							sidrns.RuleID = SyncApiTaskFactory.AddCreateRuleTask(x_Tasks, sName, $"Bundle prices for item {x_UploadData.Sku}, bundle {sidrns.BundlePriceInfo}", ShopwareRuleType.ITEM, sidrns.AdditionalPriceRule.GetRuleForShopware(false), x_ShopData);
							(sidrns.Task as SyncApiPayload.rqData).data[0].ruleIds = new[] { sidrns.RuleID }; // Add dependency now that we know the rule ID
						}
						// ExtendOrReplace records the bound rule's ID as the previous rule and the
						// possibly new rule ID as the current one.
						lsAdvancedPrices.Add(new AdvancedPrices(sidrns.Task, dbAdvancedPrice, sidrns.ExistingRule.id, sidrns.RuleID, sidrns.AdditionalPriceRule.PriceAdjustment, sidrns.AdditionalPriceRule.ItemCount, null));
						break;

					case RuleChange.States.Ignore:
						// Ignore leaves the bound rule untouched and records its ID as both the
						// previous and the current rule.
						lsAdvancedPrices.Add(new AdvancedPrices(sidrns.Task, dbAdvancedPrice, sidrns.ExistingRule.id, sidrns.ExistingRule.id, sidrns.AdditionalPriceRule.PriceAdjustment, sidrns.AdditionalPriceRule.ItemCount, null));
						break;

					default:
						// Any other state stops processing of this item with a ConnectorException.
						throw new ConnectorException("Internal error: Unkown upload state");
				}
			}

			return lsAdvancedPrices;
		}
	}
}
