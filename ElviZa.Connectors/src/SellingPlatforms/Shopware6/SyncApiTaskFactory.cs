/*
 * Builds Shopware 6 sync API tasks and queues them without sending anything. Most Add methods fill
 * an anonymous body, wrap it in a SyncApiPayload for one entity type and append a SyncApiTask to
 * the caller's list, which is the only state they share. Methods that create entities return the
 * generated id. Callers use that id either literally or inside "@{taskId.data.id}" placeholders
 * that name an earlier task, so a task must be queued before any task that refers to it. Delete
 * helpers hand over raw operation arrays that carry their own action and entity. The remaining
 * helpers choose an item's default site, map unit names, compute a reference unit from item
 * properties and build option lookup keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using CsvHelper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Utils;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
	public partial class SyncApiTaskFactory
	{
		#region Products
		/// <summary>
		/// Queues the product upsert and, when advanced prices are given, a successor task for
		/// them. The image check comes before anything is added, so a refused item leaves x_Tasks
		/// unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string AddUploadProductTask(List<SyncApiTask> x_Tasks, IUploadItemData x_Data, List<AdvancedPrices> x_AdvancedPrices, ShopData x_ShopData, bool x_IsUpdate)
		{
			// The upload is refused without images. Callers that clear ItemPictures before calling
			// will throw here.
			if (x_Data.ImageInfos.Count < 1)
				throw new ConnectorException("Item needs to have at least one image to be uploaded to Shopware");

			// A fresh id is made on every call, including updates. It names this task so that
			// later tasks can point at it through "@{id.data.id}" references, and it is what the
			// method returns.
			string sProductID = CreateUUID();

			// Determine Net Price from Tax Price
			IUploadItemSiteData siteData = GetDefaultSiteData(x_Data);
			// A null default site, which happens when there are no delivery times, gives an empty
			// shop prefix in the product number and a price of zero.
			string sShopName = siteData?.SiteShortID;
			decimal dUnitPrice = siteData?.Price ?? 0.0M;
			// Net is gross divided by (1 + rate/100), rounded to cents, and the tax part is the
			// difference. With gross 119.00 and a rate of 19 the net is 100.00 and dVat is 19.00.
			// The rate is divided before rounding, so its type must not truncate the division.
			double dVat = (double)dUnitPrice - Math.Round((double)dUnitPrice / ((100 + x_ShopData.ProductTaxRate) / 100), 2);
			// productNumber joins the default site's short id and the SKU with an underscore, so
			// site "DE" and SKU "4711" give "DE_4711". storefrontSalesChannelId takes index 0 of
			// SalesChannelIDs, so an empty list throws ArgumentOutOfRangeException here before
			// anything is queued. The custom field is reset to an empty string on every upload.
			var dtData = new
			{
				productNumber = $"{sShopName}_{x_Data.Sku}",
				price = new[] { new { currencyId = "b7d2554b0ce847cd82f3ac9bd1c0dfca", gross = (double)dUnitPrice, net = (double)dUnitPrice - dVat, linked = false } },
				tax = new { id = "d6c6b558ab34485aaf05aff63c07e06f" },
				ean = x_Data.EAN,
				name = x_Data.InternalTitle,
				ata__art_ID__array = x_Data.ItemSKUs,
				description = x_Data.ItemDescriptionHtml,
				customFields = new { ata__art_Variation_ID = "" },
				visibilities = x_ShopData.SalesChannelIDs.ConvertAll(id => new { salesChannelId = id, visibility = 30 }),
				storefrontSalesChannelId = x_ShopData.SalesChannelIDs[0],
			};

			// The data array holds just this one product. The task is given sProductID as its id
			// and x_IsUpdate as passed in.
			var rqData = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT), new[] { dtData });
			x_Tasks.Add(new SyncApiTask("UploadProduct", x_IsUpdate, sProductID, EntityTypeToString(ShopwareEntityType.PRODUCT), null, rqData));

			// Advanced prices reference the product task and their rule tasks by placeholder. They
			// are queued as a successor so that they run after the tasks they refer to.
			if (x_AdvancedPrices.Count > 0)
			{
				// From now on the new product ID must be used
				var newPayload = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT))
				{
					Data = x_AdvancedPrices.ConvertAll(ap =>
					{
						// At this point ap.Task is the task that the ruleId placeholder below
						// reads its id from. List.ConvertAll runs at once, so every ruleId is
						// built before ap.Task is re-pointed at the end of this block. Moving that
						// step above this conversion would make every ruleId read the price task,
						// whose id is null.
						AdvancedPriceInfo p = ap.Info;
						// Each row reuses ap.ID when it has one, so the upsert targets that stored
						// price; otherwise a new id is made. Net is gross divided by (1 +
						// rate/100) and rounded to cents, as for the product: gross 11.90 at rate
						// 19 gives a net of 10.00. Every productId placeholder names this call's
						// product task.
						return new
						{
							id = ap.ID ?? CreateUUID(),
							productId = "@{" + $"{sProductID}.data.id" + "}",
							ruleId = "@{" + ap.Task.Id + ".data.id}",
							price = new { currencyId = "b7d2554b0ce847cd82f3ac9bd1c0dfca", gross = p.Price, net = Math.Round((double)p.Price / ((100 + x_ShopData.ProductTaxRate) / 100), 2) },
							quantityStart = p.QuantityStart,
							quantityEnd = p.QuantityEnd,
						};
					}).ToArray()
				};
				// Only the label reflects x_IsUpdate. The task id is null, so no later placeholder
				// can point at this task.
				SyncApiTask newTask = new SyncApiTask(x_IsUpdate ? "UploadAdvancedPrices (update)" : "UploadAdvancedPrices (add)", x_IsUpdate, null, EntityTypeToString(ShopwareEntityType.PRODUCT_PRICE), null, newPayload);
				x_Tasks.AddSuccessorTask(newTask);
				// This runs for its side effect only. Each AdvancedPrices entry is re-pointed at
				// the combined price task, which later code then sees as its task.
				x_AdvancedPrices.ConvertAll(ap => ap.Task = newTask);
			}

			// This returns the task reference id, not a value read from the shop.
			return sProductID;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string AddCreateTaxTask(List<SyncApiTask> x_Tasks, double x_VatPercent)
		{
			// The name shows the rate with no decimals in the current culture, so 19 gives "VAT
			// 19%"; a fractional rate appears rounded in the name, while taxRate keeps the exact
			// value.
			string sName = $"VAT {x_VatPercent:N0}%";
			// One value serves as entity id, task id and return value, so a caller can use it
			// literally or inside a "@{id.data.id}" placeholder.
			string sID = CreateUUID().ToLower();
			var dtCreateTax = new
			{
				id = sID,
				name = sName,
				taxRate = x_VatPercent,
				position = 0,
			};
			var rqCreateTax = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.TAX), new[] { dtCreateTax });
			x_Tasks.Add(new SyncApiTask("CreateTax", false, sID, EntityTypeToString(ShopwareEntityType.TAX), null, rqCreateTax));

			return sID;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string AddCreateManufacturerTask(List<SyncApiTask> x_Tasks, string x_Name)
		{
			// As with tax, the same generated id is the entity id, the task id and the return
			// value.
			string sID = CreateUUID();
			var dtCreateManufacturer = new
			{
				id = sID,
				name = x_Name
			};
			var rqCreateManufacturer = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT_MANUFACTURER), new[] { dtCreateManufacturer });
			x_Tasks.Add(new SyncApiTask("CreateManufacturer", false, sID, EntityTypeToString(ShopwareEntityType.PRODUCT_MANUFACTURER), null, rqCreateManufacturer));

			return sID;
		}

		/// <summary>
		/// Queues one link task per media id, so n media give n tasks, and an empty list gives no
		/// tasks and an empty result. The returned link ids follow the order of x_MediaIDs, so the
		/// first belongs to the first media. That link id, not the media id, is what
		/// AddAssignCoverMediaTask takes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static List<string> AddAssignMediaLinksTask(List<SyncApiTask> x_Tasks, string x_ProductID, List<string> x_MediaIDs)
		{
			var lsProductMediaIDs = new List<string>();

			for (int iPos = 0; iPos < x_MediaIDs.Count; ++iPos)
			{
				string sProductMediaID = CreateUUID();
				lsProductMediaIDs.Add(sProductMediaID);

				// Positions start at 1, so the third media in the list gets position 3.
				var dtCreateProductMediaLink = new
				{
					id = sProductMediaID,
					productId = x_ProductID,
					mediaId = x_MediaIDs[iPos],
					position = iPos + 1
				};
				var rqCreateProductMediaLink = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT_MEDIA), new[] { dtCreateProductMediaLink });
				x_Tasks.Add(new SyncApiTask("AssignProductMediaLink", false, sProductMediaID, EntityTypeToString(ShopwareEntityType.PRODUCT_MEDIA), null, rqCreateProductMediaLink));
			}

			return lsProductMediaIDs;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddAssignCoverMediaTask(List<SyncApiTask> x_Tasks, string x_ProductID, string x_MediaLinkID)
		{
			// Only id and cover are in the body. cover.id is a product-media link id of the kind
			// AddAssignMediaLinksTask returns, not a media id.
			var dtUpdateProductCover = new
			{
				id = x_ProductID,
				cover = new
				{
					id = x_MediaLinkID
				}
			};
			var rqUpdateProductCover = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT), new[] { dtUpdateProductCover });
			// The product id is also used as this task's id, as AddAssignCategoriesTask does.
			x_Tasks.Add(new SyncApiTask("AssignProductCover", false, x_ProductID, EntityTypeToString(ShopwareEntityType.PRODUCT), null, rqUpdateProductCover));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddAssignCategoriesTask(List<SyncApiTask> x_Tasks, string x_ProductID, List<string> x_CategoryIDs)
		{
			// Categories are sent as objects holding only an id. An empty x_CategoryIDs still
			// queues a task, with an empty categories array. Links are removed separately through
			// AddRemoveCategoryLinksTask.
			var dtAssignCategories = new
			{
				id = x_ProductID,
				categories = x_CategoryIDs.ConvertAll(id => new { id = id }).ToArray()
			};
			var rqAssignCategories = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT), new[] { dtAssignCategories });
			x_Tasks.Add(new SyncApiTask("AssignProductCategories", false, x_ProductID, EntityTypeToString(ShopwareEntityType.PRODUCT), null, rqAssignCategories));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string AddCreateCategoryTask(List<SyncApiTask> x_Tasks, string x_ParentID, string x_Name, string x_CmsPageID)
		{
			// The category gets a fresh id, is made visible and active, and takes x_ParentID and
			// x_CmsPageID as given, so a null parent is passed through as null.
			var dtCreateCategory = new
			{
				id = CreateUUID(),
				parentId = x_ParentID,
				name = x_Name,
				visible = true,
				active = true,
				cmsPageId = x_CmsPageID
			};
			var rqCreateCategory = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.CATEGORY), new[] { dtCreateCategory });
			// The task id is the category name, not the generated id.
			SyncApiTask newTask = new SyncApiTask("CreateCategory", false, x_Name, EntityTypeToString(ShopwareEntityType.CATEGORY), null, rqCreateCategory);
			x_Tasks.Add(newTask);

			// The returned id is the literal category id, so children can use it as parentId
			// directly without a placeholder.
			return dtCreateCategory.id;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddRemoveEntitiesTask(List<SyncApiTask> x_Tasks, ShopwareEntityType x_EntityType, List<string> x_IDs)
		{
			// Builds one delete operation per id, each with a one-element payload: ids "a" and "b"
			// give two operations on the same entity. An empty list still queues a task, with an
			// empty array.
			var dtRemoveProductEntities = x_IDs.ConvertAll(id => new { action = "delete", entity = EntityTypeToString(x_EntityType), payload = new[] { new { id = id } } }).ToArray();
			// The raw operations array is handed over with no entity name, because each element
			// carries its own action and entity.
			var rqRemoveProductEntities = new SyncApiPayload(SyncApiAction.Upsert, dtRemoveProductEntities);
			// The label includes the entity name. The task itself carries no id or entity, because
			// each operation names its own.
			x_Tasks.Add(new SyncApiTask($"RemoveEntities ({EntityTypeToString(x_EntityType)})", true, null, null, null, rqRemoveProductEntities));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddRemoveCategoryLinksTask(List<SyncApiTask> x_Tasks, string x_ProductID, List<string> x_CategoryIDs)
		{
			// A single delete operation whose payload rows pair each category id with the product
			// id: categories "c1" and "c2" give the rows (c1, product) and (c2, product).
			var dtRemoveCategoryLinks = new { action = "delete", entity = EntityTypeToString(ShopwareEntityType.PRODUCT_CATEGORY), payload = x_CategoryIDs.ConvertAll(id => new { categoryId = id, productId = x_ProductID }).ToArray() };
			var rqRemoveCategoryLinks = new SyncApiPayload(SyncApiAction.Upsert, dtRemoveCategoryLinks);
			x_Tasks.Add(new SyncApiTask("RemoveProductCategoryLinks", true, null, null, null, rqRemoveCategoryLinks));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddRemoveOptionLinksTask(List<SyncApiTask> x_Tasks, string x_ProductID, List<string> x_OptionIDs)
		{
			// Same shape as the category unlink, with each option id paired with the product id.
			var dtRemoveOptionLinks = new { action = "delete", entity = EntityTypeToString(ShopwareEntityType.PRODUCT_OPTION), payload = x_OptionIDs.ConvertAll(id => new { optionId = id, productId = x_ProductID }).ToArray() };
			var rqRemoveOptionLinks = new SyncApiPayload(SyncApiAction.Upsert, dtRemoveOptionLinks);
			x_Tasks.Add(new SyncApiTask("RemoveProductOptionLinks", true, null, null, null, rqRemoveOptionLinks));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddAssignVisibleInSalesChannelsTask(List<SyncApiTask> x_Tasks, string x_ProductID, List<string> x_SalesChannelIDs)
		{
			// With no channels, no task is queued at all.
			if (x_SalesChannelIDs.Count > 0)
			{
				var dtAssignVisibleInSalesChannels = new
				{
					id = x_ProductID,
					visibilities = x_SalesChannelIDs.ConvertAll(id => new { salesChannelId = id, visibility = 30 }).ToArray(),
				};
				var rqAssignVisibleInSaleschannels = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT), new[] { dtAssignVisibleInSalesChannels });
				// This task carries no id or entity. It sends the same visibility value 30 that
				// the product upload writes into its own body.
				x_Tasks.Add(new SyncApiTask("AssignVisibleInSaleschannel", false, null, null, null, rqAssignVisibleInSaleschannels));
			}
		}
		#endregion Products

		#region Property Groups
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string AddCreatePropertyGroupTask(List<SyncApiTask> x_Tasks, string x_Name)
		{
			// The group is created filterable and shown on the product detail page. Its id doubles
			// as the task id, so a caller can pass it to AddCreateOptionTask for the groupId
			// placeholder.
			string sID = CreateUUID();
			var dtCreatePropertyGroup = new
			{
				id = sID,
				name = x_Name,
				filterable = true,
				visibleOnProductDetailPage = true,
			};
			var rqCreatePropertyGroup = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PROPERTY_GROUP), new[] { dtCreatePropertyGroup });
			x_Tasks.Add(new SyncApiTask("CreatePropertyGroup", false, sID, EntityTypeToString(ShopwareEntityType.PROPERTY_GROUP), null, rqCreatePropertyGroup));

			return sID;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string AddCreateOptionTask(List<SyncApiTask> x_Tasks, string x_PropertyGroupID, string x_Name)
		{
			string sID = CreateUUID();
			// groupId is a placeholder resolved from the task whose id is x_PropertyGroupID, so
			// that group task must be queued before this one.
			var dtCreateOption = new
			{
				id = sID,
				name = x_Name,
				groupId = "@{" + x_PropertyGroupID + ".data.id}"
			};
			var rqCreateOption = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PROPERTY_OPTION), new[] { dtCreateOption });
			// The task id is the option name, while the method returns the generated id, so a
			// placeholder aimed at this task would use the name.
			x_Tasks.Add(new SyncApiTask("CreateOption", false, x_Name, EntityTypeToString(ShopwareEntityType.PROPERTY_OPTION), null, rqCreateOption));

			return sID;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string AddCreateUnitTask(List<SyncApiTask> x_Tasks, string x_Name, string x_ShortCode)
		{
			string sID = CreateUUID();
			// The unit is written with the same name and short code at top level and in two
			// translations, one per fixed language id.
			var dtCreateUnit = new
			{
				id = sID,
				name = x_Name,
				shortCode = x_ShortCode,
				translations = new object[] {
					new { languageId = "2fbb5fe2e29a4d70aa5854ce7ce3e20b", name = x_Name, shortCode = x_ShortCode },
					new { languageId = "b1133a7ee7ae00e28fa53bec4ce4d542", name = x_Name, shortCode = x_ShortCode },
				}
			};
			var rqCreateUnit = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.UNIT), new[] { dtCreateUnit });
			// As with options, the task id is x_Name and the return value is the generated id.
			x_Tasks.Add(new SyncApiTask("CreateUnit", false, x_Name, EntityTypeToString(ShopwareEntityType.UNIT), null, rqCreateUnit));

			return sID;
		}
		#endregion Property Groups

		#region Variations
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddAssignVariationDataTask(List<SyncApiTask> x_Tasks, string x_ProductGuid, string x_ParentProductGuid, List<string> x_OptionGuids)
		{
			// Sets the parent and the option list on an existing product and empties the same
			// custom field that the product upload writes. The task carries no id.
			var dtAssignVariationOptions = new
			{
				id = x_ProductGuid,
				parentId = x_ParentProductGuid,
				options = x_OptionGuids.ConvertAll(guid => new { id = guid }).ToArray(),
				customFields = new { ata__art_Variation_ID = "" },
			};
			var rqAssignVariationOptions = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT), new[] { dtAssignVariationOptions });
			x_Tasks.Add(new SyncApiTask("AssignVariationOptions", false, null, null, null, rqAssignVariationOptions));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddCreateConfiguratorSettingsTask(List<SyncApiTask> x_Tasks, string x_ProductGuid, List<string> x_OptionGuids)
		{
			// Each setting row gets a new id. Running this again adds duplicate rows for options
			// that already have one.
			var dtCreateConfiguratorSettings = x_OptionGuids.ConvertAll(guid => new
			{
				id = CreateUUID(),
				productId = x_ProductGuid,
				optionId = guid
			}).ToList().ToArray();

			// The row array goes in directly as the payload data, so one task creates a setting
			// for every option given.
			var rqCreateConfiguratorSettings = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT_CONFIGURATOR_SETTINGS), dtCreateConfiguratorSettings);
			x_Tasks.Add(new SyncApiTask("CreateConfiguratorSettings", false, null, null, null, rqCreateConfiguratorSettings));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddUpdateStockTask(List<SyncApiTask> x_Tasks, string x_ProductGuid, int x_Stock)
		{
			// Only id and stock are sent. x_Stock goes through as it is, including zero or
			// negative values.
			var dtUpdateStock = new
			{
				id = x_ProductGuid,
				stock = x_Stock
			};
			var rqUpdateStock = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT), new[] { dtUpdateStock });
			// Like the other small product updates here, this task has no id, so no placeholder
			// can refer to it.
			x_Tasks.Add(new SyncApiTask("UpdateStock", false, null, null, null, rqUpdateStock));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddSetProductInactiveTask(List<SyncApiTask> x_Tasks, string x_ProductGuid)
		{
			// The body holds only the id and the active flag, set to false.
			var dtRequest = new
			{
				id = x_ProductGuid,
				active = false
			};
			var rqRequest = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.PRODUCT), new[] { dtRequest });
			x_Tasks.Add(new SyncApiTask("SetProductInactive", false, null, null, null, rqRequest));
		}
		#endregion Variations

		#region Rules and Advanced Prices
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddRemoveRuleTask(List<SyncApiTask> x_Task, string x_RuleID)
		{
			// If this rule is still in use as a precondition in another rule (old rules or special prices of other items) it can't be deleted because of an SQL constraint
			var dtRequest = new { action = "delete", entity = EntityTypeToString(ShopwareEntityType.RULE), payload = new[] { new { id = x_RuleID } } };
			// The single delete operation is wrapped in an array and passed without an entity
			// name, as in the other delete helpers.
			var rqRequest = new SyncApiPayload(SyncApiAction.Upsert, new[] { dtRequest });
			x_Task.Add(new SyncApiTask("RemoveRule", true, null, null, null, rqRequest));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string AddCreateRuleTask(List<SyncApiTask> x_Task, string x_Name, string x_Descr, ShopwareRuleType x_Type, object x_Conditions, ShopData x_ShopData)
		{
			string sRuleID = CreateUUID();
			// x_Conditions becomes "first" of the top-level condition, whose type is the string
			// for x_Type. The rule is linked to every sales channel listed in x_ShopData.
			var dtCreateRule = new
			{
				id = sRuleID,
				name = x_Name,
				description = x_Descr,
				priority = x_Type == ShopwareRuleType.SHIPPING ? 1 : -1100, // Special prices rule must have lower priority than delivery costs rule
				conditions = new
				{
					type = EntityTypeToString(x_Type),
					value = new
					{
						first = x_Conditions,
						second = new
						{
							rules = new[]
							{
								new
								{
									// This line-item tag check with amount 0 and the number
									// comparison below are fixed parts of every rule. Only "first"
									// changes between callers.
									value = new { amount = 0, @operator = "=" },
									type = "cartLineItemTag"
								}
							},
							type = "orContainer",
							value = new { }
						}
					},
					children = new object[]
					{
						new
						{
							value = new { first = "amount", second = "0", @operator = "=" },
							type = "NUMBER_COMPARE",
							children = new dynamic[0]
						},
						new
						{
							value = new { @operator = "=" },
							type = "cartLineItemPriceAbsolute",
							children = new dynamic[0]
						}
					}
				},
				salesChannels = x_ShopData.SalesChannelIDs.ConvertAll(id => new { salesChannelId = id }),
			};
			var rqCreateRule = new SyncApiPayload(SyncApiAction.Upsert, EntityTypeToString(ShopwareEntityType.RULE), new[] { dtCreateRule });
			// Like options and units, the task id here is x_Name and the return value is sRuleID.
			x_Task.Add(new SyncApiTask("CreateRule", false, x_Name, EntityTypeToString(ShopwareEntityType.RULE), null, rqCreateRule));

			return sRuleID;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AddRemoveAdvancedPricesTask(List<SyncApiTask> x_Task, List<string> x_PriceIDs)
		{
			// One delete operation per price id, the same shape AddRemoveEntitiesTask builds,
			// except that the list is passed without conversion to an array.
			var dtRequest = x_PriceIDs.ConvertAll(id => new { action = "delete", entity = EntityTypeToString(ShopwareEntityType.PRODUCT_PRICE), payload = new[] { new { id = id } } });
			var rqRequest = new SyncApiPayload(SyncApiAction.Upsert, dtRequest);
			x_Task.Add(new SyncApiTask("RemoveAdvancedPrice", true, null, null, null, rqRequest));
		}
		#endregion Rules and Advanced Prices

		#region ETL Pipeline tasks
		/// <summary>
		/// Every generated id in this class comes from here. Each call gives a new value, so two
		/// tasks never share an id made here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string CreateUUID()
		{
			// The "N" format gives 32 hex digits without hyphens, which is the id format used
			// throughout these payloads.
			return Guid.NewGuid().ToString("N");
		}
		#endregion ETL Pipeline tasks

		#region Helpers
		/// <summary>
		/// Each run of characters other than word characters and hyphens becomes one underscore,
		/// the extension dot included: "Foto 1.jpg" becomes "Foto_1_jpg". In .NET, \w also keeps
		/// letters outside ASCII, such as "ü".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string MapImageFileName(IUploadItemImageInfo x_Image)
		{
			// Shopware 6 image rules: max. 190 chars, only alphanum, _ or -
			return Regex.Replace(x_Image.Filename, @"[^\w-]+", "_").Left(190);
		}

		/// <summary>
		/// Maps English names or abbreviations to German full names by exact, case-sensitive
		/// comparison. "kg" gives "Kilogramm", while "KG" or any unknown value comes back
		/// unchanged, and null returns null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetUnitFullName(string x_Name)
		{
			return
				x_Name == "kilogram" || x_Name == "kg" ? "Kilogramm" :
				x_Name == "gram" || x_Name == "g" ? "Gramm" :
				x_Name == "liter" || x_Name == "l" ? "Liter" :
				x_Name == "centiliter" || x_Name == "cl" ? "Zentiliter" :
				x_Name == "milliliter" || x_Name == "ml" ? "Milliliter" :
				x_Name == "meter" || x_Name == "m" ? "Meter" :
				x_Name == "centimeter" || x_Name == "cm" ? "Zentimeter" :
				x_Name == "millimeter" || x_Name == "mm" ? "Millimeter" :
				x_Name;
		}

		/// <summary>
		/// Uses the same matching as GetUnitFullName but returns the abbreviation, so "liter" and
		/// "l" both give "l". Unmatched input comes back as it was.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetUnitShortName(string x_Name)
		{
			return
				x_Name == "kilogram" || x_Name == "kg" ? "kg" :
				x_Name == "gram" || x_Name == "g" ? "g" :
				x_Name == "liter" || x_Name == "l" ? "l" :
				x_Name == "centiliter" || x_Name == "cl" ? "cl" :
				x_Name == "milliliter" || x_Name == "ml" ? "ml" :
				x_Name == "meter" || x_Name == "m" ? "m" :
				x_Name == "centimeter" || x_Name == "cm" ? "cm" :
				x_Name == "millimeter" || x_Name == "mm" ? "mm" :
				x_Name;
		}

		/// <summary>
		/// Multiplies the article amount, a factor chosen by code, a unit multiplier chosen by code
		/// and a granularity, then rounds to 6 places. It returns false with 0 when the amount is
		/// not positive or when either code has no case. Both switches compare upper-cased text, so
		/// "g" matches "G". Example: amount 500, factor code "1", unit "G" and granularity 0 give
		/// 500 × 1 × 0.001 × 1 = 0.5.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool TryCalcReferenceUnit(IUploadItemData x_UploadData, out decimal x_ReferenceUnit)
		{
			// Resolve ArticleAmount (in KV6241: x-ID 31000012)
			decimal dArticleAmount = x_UploadData.ItemProperties["x-ID 31000012"].ToDecimal();
			// A zero or negative amount ends the calculation at once, before either code is read.
			if (dArticleAmount <= 0M)
			{
				x_ReferenceUnit = 0M;
				return false;
			}

			// Resolve ExternalUnitFactor (in KV6241: x-ID 31000010)
			decimal dExternalUnitFactor;
			// A missing factor code falls back to "SET". "SET" is not a listed case, so it ends in
			// the default branch and the method returns false.
			switch (x_UploadData.ItemProperties["x-ID 31000010"]?.ToUpper() ?? "SET")
			{
				case "1": dExternalUnitFactor = 1M; break;
				case "4": dExternalUnitFactor = 125M; break;
				case "10": dExternalUnitFactor = 10M; break;
				case "15": dExternalUnitFactor = 6.67M; break;
				case "16": dExternalUnitFactor = 6.25M; break;
				case "19": dExternalUnitFactor = 1M / 0.454M; break;
				case "21": dExternalUnitFactor = 0.0022M; break;
				case "25": dExternalUnitFactor = 1; break;
				default:
					x_ReferenceUnit = 0M;
					return false;
			}

			// Resolve ExternalUnit (in KV6241: x-ID 31000011)
			string sExternalUnit = x_UploadData.ItemProperties["x-ID 31000011"];
			// A missing unit becomes "1", which has no case below, so the method returns false,
			// just as a missing factor code does above.
			if (sExternalUnit == null)
				sExternalUnit = "1";
			decimal dExternalUnit;
			switch (sExternalUnit.ToUpper())
			{
				case "KG": dExternalUnit = 1; break;
				case "G": dExternalUnit = 0.001M; break;
				case "TO": dExternalUnit = 1000M; break;
				case "CWE": dExternalUnit = 50M; break;
				case "CWI": dExternalUnit = 50.8M; break;
				case "LBR": dExternalUnit = 0.4535924M; break;
				case "LBT": dExternalUnit = 0.49895723M; break;
				case "OZA": dExternalUnit = 0.0283495231M; break;
				case "OZI": dExternalUnit = 0.0283031M; break;
				case "OZT": dExternalUnit = 0.0311034768M; break;
				case "GRN": dExternalUnit = 0.00006479891M; break;
				case "SCR": dExternalUnit = 0.001295978319M; break;
				case "DWT": dExternalUnit = 0.00155517384M; break;
				case "SS": dExternalUnit = 0.00194844M; break;
				case "SST": dExternalUnit = 0.001814369M; break;
				case "F47": dExternalUnit = 9.71404473600032M; break;
				case "I18": dExternalUnit = 16.438709376M; break;
				case "L2": dExternalUnit = 0.001M; break;
				case "LTR": dExternalUnit = 0.001M; break;
				case "GLL": dExternalUnit = 0.003785411784M; break;
				case "GLI": dExternalUnit = 0.003785M; break;
				case "GLD": dExternalUnit = 0.003785M; break;
				case "GLP": dExternalUnit = 0.00454609M; break;
				case "FOZ": dExternalUnit = 0.002957352956252M; break;
				case "FZI": dExternalUnit = 0.0284130625M; break;
				case "QTL": dExternalUnit = 0.0009463529M; break;
				case "QTI": dExternalUnit = 0.000946365M; break;
				case "QTD": dExternalUnit = 0.001101219626M; break;
				case "QTP": dExternalUnit = 0.0011356415M; break;
				case "PTL": dExternalUnit = 0.0004731764705882352941176470588235M; break;
				case "PTI": dExternalUnit = 0.00056825M; break;
				case "PTD": dExternalUnit = 0.00055060980841245934170086961281412M; break;
				case "PTP": dExternalUnit = 0.00059207M; break;
				case "RT": dExternalUnit = 0.0037854118M; break;
				case "AF": dExternalUnit = 1233.48183754752M; break;
				case "DRL": dExternalUnit = 1233.489238471673254281949934123M; break;
				case "DRI": dExternalUnit = 1233.481838M; break;
				case "ACR": dExternalUnit = 4046.856422M; break;
				case "ARE": dExternalUnit = 100M; break;
				case "MH": dExternalUnit = 100M; break;
				case "HAR": dExternalUnit = 10000M; break;
				case "FTK": dExternalUnit = 0.29860M; break;
				case "ST": dExternalUnit = 28.3495231M; break;
				case "HND": dExternalUnit = 50.802345M; break;
				case "GRO": dExternalUnit = 144M; break;
				case "BX": dExternalUnit = 2952M; break;
				case "RM": dExternalUnit = 30432M; break;
				case "TNE": dExternalUnit = 1000M; break;
				case "IT": dExternalUnit = 1000M; break;
				case "KT": dExternalUnit = 200.000M; break;
				case "SET": dExternalUnit = 1; break;
				case "SCO": dExternalUnit = 20; break;
				case "CC": dExternalUnit = 0.057750503418660033543539357401345M; break;
				case "MBF": dExternalUnit = 2.35974272M; break;
				case "WSC": dExternalUnit = 4.16666666666666666666666666666666M; break;
				case "EA": dExternalUnit = 2.2727270M; break;
				case "GIA": dExternalUnit = 25.4001397M; break;
				case "GIE": dExternalUnit = 1.427605857424M; break;
				case "GRM": dExternalUnit = 396.8281421M; break;
				case "FTA": dExternalUnit = 12.0000504M; break;
				case "FTI": dExternalUnit = 30.48012192M; break;
				case "FTR": dExternalUnit = 324M; break;
				case "YDR": dExternalUnit = 972M; break;
				case "MTR": dExternalUnit = 1M; break;
				case "MTK": dExternalUnit = 100M; break;
				case "HLM": dExternalUnit = 1852M; break;
				case "M3K": dExternalUnit = 3600M; break;
				case "IN": dExternalUnit = 0.025400051M; break;
				case "C25": dExternalUnit = 182.88036576M; break;
				case "CBI": dExternalUnit = 0.012192M; break;
				case "RTK": dExternalUnit = 0.30480M; break;
				case "LI": dExternalUnit = 5.02921M; break;
				case "LK": dExternalUnit = 0.201168402336M; break;
				case "L3R": dExternalUnit = 4828.0416064M; break;
				case "L5M": dExternalUnit = 201168.4026344075874228034M; break;
				case "CH": dExternalUnit = 201.168402336M; break;
				case "LF2": dExternalUnit = 0.3048M; break;
				case "BFT": dExternalUnit = 0.03048M; break;
				case "RD": dExternalUnit = 5M; break;
				case "RP": dExternalUnit = 30.248118144M; break;
				case "YRD": dExternalUnit = 0.91440183M; break;
				case "Z9": dExternalUnit = 1.2M; break;
				case "MMT": dExternalUnit = 0.001M; break;
				case "CMT": dExternalUnit = 0.01M; break;
				case "DMT": dExternalUnit = 0.1M; break;
				case "KMT": dExternalUnit = 1000M; break;
				case "U2": dExternalUnit = 0.000028349523125M; break;
				default:
					x_ReferenceUnit = 0M;
					return false;
			}

			// Resolve MapGranade (in KV6241: x-ID 31000020)
			decimal dMapGranade = x_UploadData.ItemProperties["x-ID 31000020"].ToDecimal();
			// A granularity of zero, negative or missing counts as 1.
			if (dMapGranade <= 0)
				dMapGranade = 1;

			// Calculate
			x_ReferenceUnit = Math.Round(dArticleAmount * dExternalUnitFactor * dExternalUnit * dMapGranade, 6);
			return true;
		}

		/// <summary>
		/// Example: group "Farbe" and option "Rot Blau" become "farbe,rot blau" and then
		/// "farbe%2crot%20blau". Letters outside ASCII are encoded as single Latin-1 bytes, so
		/// "größe" gives "gr%f6%dfe".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetOptionKey(string x_PropertyGroupName, string x_OptionName)
		{
			// The key is group and option joined by a comma, lower-cased, then URL-encoded as
			// Latin-1 with "+" turned into "%20". It must match the keys stored in
			// OptionPropertyGuids.
			return HttpUtility.UrlEncode((x_PropertyGroupName + "," + x_OptionName).ToLower(), System.Text.Encoding.GetEncoding("ISO-8859-1")).Replace("+", "%20");
		}

		/// <summary>
		/// Gets the site data of x_ItemData that is used as the default source of information. This is needed to determine
		/// item attributes that apply generally and not to a specific site, like EAN and ItemPictures.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static IUploadItemSiteData GetDefaultSiteData(IUploadItemData x_ItemData)
		{
			// With no delivery times there is no default site. AddUploadProductTask accepts the
			// null and falls back to an empty prefix and a zero price.
			if (x_ItemData.DeliveryTimes == null || x_ItemData.DeliveryTimes.Count <= 0)
				return null;

			// The first choice is a site that has stock and can deliver within two days from
			// today. After that comes the site with the most stock, and after that the first site.
			DateTime dtMaxDeliveryDate = DateTime.Now.Date.AddDays(2);
			// Example: sites A (stock 0, today), B (stock 5, in five days) and C (stock 3,
			// tomorrow) give C. If C had no stock, B would win as the site with the most stock.
			// Dates are compared without their time part, against local time.
			return x_ItemData.DeliveryTimes.FirstOrDefault(dt => dt.NumberOfArticlesAvailable > 0 && dt.DeliveryDate.Date <= dtMaxDeliveryDate)
				?? x_ItemData.DeliveryTimes.OrderByDescending(dt => dt.NumberOfArticlesAvailable).FirstOrDefault()
				?? x_ItemData.DeliveryTimes.FirstOrDefault();
		}
		#endregion
	}
}
