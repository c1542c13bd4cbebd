/*
 * Runs sales and product imports against the shop API through ShopwareClient. RetrieveSales
 * resumes after the order number stored in Setting.SW_LAST_ORDER_ID and hands the order XML to the
 * default parser. It advances the stored number only when orders arrived. RetrieveProducts pages
 * through articles 100 at a time, importing each page and optionally mapping categories to
 * commodity groups, until a page comes back empty.
 */
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Utils.DataTypes;
using Utils.Sys;
using static ElviZa.Helpers.Synchronizers.Shopware.ShopwareClient;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
	public partial class ShopwareSynchronizer : SynchronizerBase
	{
		public ShopwareSynchronizer()
		{
			Log = log4net.LogManager.GetLogger(typeof(ShopwareSynchronizer));
			CommandUploadModifiedItems = new ShopwareUploadItemCommand() { IsBeta = IsUploadModifiedItemsBeta, Synchronizer = this };
			CommandUploadModifiedStock = new ShopwareUploadStockCommand() { IsBeta = IsUploadModifiedStockBeta, Synchronizer = this };
			CommandUploadModifiedShippedState = new ShopwareUploadOrderStateCommand() { IsBeta = IsUploadOrderStateBeta, Synchronizer = this };
		}

		public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
		{
			this.Setting = x_Settings;
		}

		public override int RetrieveSales(Utils.Sys.StatusPublisherHelper x_StatusHelper)
		{
			// The pre-read is obtained before downloading, and the cart XML is added to it later.
			var pr = this.Setting.DefaultParser.RetrievePreRead(x_StatusHelper);
			int lastOrderId = this.Setting.SW_LAST_ORDER_ID;

			string xml = this.DownloadOrdersXml(ref lastOrderId, x_StatusHelper);

			// With no orders the setting is left unchanged, even though GetOrders zeroed the ref
			// value, and nothing is parsed.
			if (xml == null)
			{
				return 0;
			}

			// The new resume point is stored in the setting before the cart is parsed and
			// transferred. The method returns 0 whether or not orders were processed.
			this.Setting.SW_LAST_ORDER_ID = lastOrderId;
			X_CartDocumentHandler.AddCart(pr, xml);
			pr.AcceptChanges();
			this.Setting.DefaultParser.TransferData(pr, x_StatusHelper);

			return 0;
		}

		private string DownloadOrdersXml(ref int x_LastOrderId, Utils.Sys.StatusPublisherHelper x_Sph)
		{
			x_Sph.PublishStatus("Start downloading order Xml from Shopware.");
			// The same variable serves as input and out. Its start value is read into the
			// parameter before GetOrders resets the out to 0, so it works as in/out.
			string xmlOrders = (new ShopwareClient(Setting, "Webservice", "SLC")).GetOrders(x_LastOrderId, out x_LastOrderId, x_Sph);
			// Both placeholders receive the already updated ID.
			x_Sph.PublishFinishedOperation(string.Format("Finished downloading order Xml from Shopware (Discard orders before/ with ID: {0}, Last Discarded Order ID: {1}).", x_LastOrderId, x_LastOrderId));

			return xmlOrders;
		}

		public override int RetrieveProducts(
			StockItemImportOptions x_ImportOptions,
			bool x_ImportCategoriesAsCommodityGroups,
			CancelableObject x_CancelObject,
			Utils.Sys.StatusPublisherHelper x_Sph)
		{
			int importedProducts = 0;

            XmlDocument xmlProducts;
            int offset = 0;
            // Offsets run 0, 100, 200 and so on until GetItems returns null for an empty page, and
            // the total count it reports is discarded.
            var client = new ShopwareClient(Setting, "Webservice", "SLC");

			// Import 100 products in one run
			do
			{
                xmlProducts = client.GetItems(offset, 100, out _);
                offset += 100;

                if (xmlProducts != null)
				{
					// Categories are fetched again for every page of products.
					var categories = client.GetCategories();

					if (x_ImportCategoriesAsCommodityGroups)
					{
						ImportCategories(categories, x_Sph);
					}

					importedProducts += this.ImportProducts(xmlProducts, x_ImportOptions, x_ImportCategoriesAsCommodityGroups, categories, x_CancelObject, x_Sph);

					if (x_ImportCategoriesAsCommodityGroups)
					{
						this.AssignCommodityGroupsByProductsXML(xmlProducts, categories, x_Sph);
					}
				}
			} while(xmlProducts != null);

			return importedProducts;
		}
		/// <summary>
		/// Loads every stock item of this seller and service. For each one, every category whose
		/// ProductIDs contain the item's RefCode and which LocateCategory accepts for its group
		/// gets a stock-item mapping. When syncActive turns false it returns at once, without
		/// publishing the final status.
		/// </summary>
		private void AssignCommodityGroupsByProductsXML(
			XmlDocument x_ShopwareProducts,
			ShopwareCategoryUtil x_ShopwareCategories,
			Utils.Sys.StatusPublisherHelper x_Sph)
		{
			var stockItems = new EntityCollection<StockItemEntity>();
			var stockItemsPrefetch = new PrefetchPath2((int)ElviZa.DAL.EntityType.StockItemEntity);
			stockItemsPrefetch.Add(StockItemEntity.PrefetchPathPackageWeightEntity);
			Factory.GetCollection(
				stockItems,
				new RelationPredicateBucket(StockItemFields.SellerId == Setting.ApiId & StockItemFields.ServiceName == Setting.DisplayText),
				stockItemsPrefetch);
			foreach (StockItemEntity si in stockItems)
			{
				if (this.syncActive == false)
				{
					return;
				}
				foreach (ShopwareCategoryUtil._Category _c in x_ShopwareCategories.ListDBIDs.FindAll(A => A.ProductIDs.Contains(si.RefCode)))
				{
					if (LocateCategory(_c, si.GroupDBID))
					{
						new CommodityGroupManager(EbaySessionMgr).AddOrUpdateStockitemMapping(si.ID, _c.DatabaseID, true);
					}
				}
			}

			x_Sph.PublishStatus("All products were categorized!");
		}

        private static void ImportCategories(ShopwareCategoryUtil shopwareCategoryUtil,
            Utils.Sys.StatusPublisherHelper x_Sph)
        {
        }

        /// <summary>
        /// Counts product items that have both a name and an id node. A product that throws is
        /// logged as a warning and skipped, so it is not counted. Cancellation returns 0,
        /// discarding the count reached so far.
        /// </summary>
        private int ImportProducts(
            XmlDocument x_XmlProducts,
            StockItemImportOptions x_ImportOptions,
            bool x_ImportCategoriesAsCommodityGroups,
            ShopwareCategoryUtil x_CategoryUtil,
            CancelableObject x_CancelObject,
            Utils.Sys.StatusPublisherHelper x_Sph)
        {
            if (x_XmlProducts == null)
            {
                this.Log.Info("IMPORTING PRODUCTS: No new products xml found");
                return 0;
            }

            // Check for missing mappings (remove possibly deleted categories from the memory used by these mappings)
            var msg = new UserMessage(SynchronisationProgressDevelopmentDlg.Instance);
            Factory.GetCollection(
                                new MemberToCategoryMappingCollection(),
                                new RelationPredicateBucket(MemberToCategoryMappingFields.SyncServiceName == this.Setting.DisplayText));

            int importedProducts = 0;

            var groups = x_XmlProducts.SelectNodes("/products/item");

            if (groups != null)
            {
                foreach (XmlNode group in groups)
                {
                    try
                    {
                        // check for cancellation
                        if (this.syncActive == false || (x_CancelObject != null && x_CancelObject.Cancel))
                        {
                            return 0;
                        }

                        var name = group.SelectSingleNode("./name");
                        if (name == null)
                        {
                            continue;
                        }

                        var id = group.SelectSingleNode("./id");
                        if (id == null)
                        {
                            continue;
                        }

                        var stockitem = new StockItemEntity();
                        // The counter below is reached only if Loadstockitem returns without
                        // throwing.
                        this.Loadstockitem(stockitem, id?.InnerText, msg);

                        importedProducts++;
                    }
                    catch (Exception e)
                    {
                        this.Log.Warn(String.Format(Exceptions.EbaySynchronizer_RetrieveProducts_SingleProductError, Environment.NewLine + e), e);
                    }
                }
            }

            return importedProducts;
        }
    }
}
