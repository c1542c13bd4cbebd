/*
 * Uploads new or changed items to the Virtuemart shop as products and records the product ID
 * returned by the shop in each item's stock mapping. UploadItem hands off to UploadItemInternal,
 * which checks the connection and the shop URL and loads tax, country, currency and media lookups
 * once. It then syncs each item's categories, maps the item to a product and uploads it. An item
 * that fails gets an error message in its TransferInfo and goes into the unsuccessful list that
 * the base command supplies. Deleting and deactivating return without doing anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Virtuemart_Categories;
using ElviZa.Virtuemart_Products;
using CancelableObject = Utils.DataTypes.CancelableObject;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
	/// <summary>
	/// Command object for uploading new and updating existing items
	/// </summary>
	public partial class VirtuemartUploadModifiedItemsCommand : UploadModifiedItemsCommand
	{
		#region Public methods

		protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas,
			List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph,
			CancelableObject x_CancelableObject)
		{
			UploadItemInternal(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
		}

		private void UploadItemInternal(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			// The index is declared outside the try block so the catch block knows how far the
			// batch got.
			int i = 0;
			try
			{
				#region Connection

				x_Sph.UpdateStatus("Loading categories from Shop...");

				// When the connection or shop URL check fails, every item gets an error message
				// and goes into the unsuccessful list.
				if (!cTransactionClient.TestConnection())
				{
					// On a failed connection every item gets the same message and nothing is
					// uploaded.
					foreach (UploadItemCommandData l_UploadData in x_UploadDatas)
					{
						l_UploadData.TransferInfo.ErrorMessage =
							"Product transfer failed: " + Translation.GetLabel("Error", "NoConnection");
						x_OutUnsuccessfulTransfered.Add(l_UploadData);
					}
					return;
				}

				// Make sure the used shop is correct
				if (!cTransactionClient.TestIfShopURLMatches())
				{
					foreach (UploadItemCommandData l_UploadData in x_UploadDatas)
					{
						l_UploadData.TransferInfo.ErrorMessage =
							"Product transfer failed: " + Translation.GetLabel("Error", "ShopURLMismatchState");
						x_OutUnsuccessfulTransfered.Add(l_UploadData);
					}
					return;
				}

				#endregion

				#region Load Virtuemart infos

				x_Sph.UpdateStatus("Load shop data...");
				VirtuemartHelper.VirtuemartProductMappingInfo l_MappingInfo =
					new VirtuemartHelper.VirtuemartProductMappingInfo();

				// One lookup load serves the whole batch; if it fails, all items are marked
				// unsuccessful.
				if (!l_MappingInfo.Load(cTransactionClient, x_UploadDatas, x_Sph))
				{
					x_Sph.ReportStatus("Product transfer failed: Error while retrieving shop data", true);

					// Set all entries in TransferInfoCollection to an error message
					foreach(UploadItemCommandData l_UploadData in x_UploadDatas)
					{
						l_UploadData.TransferInfo.ErrorMessage =
							"Product transfer failed: " + Translation.GetLabel("Error", "GetShopDataFailed");
						x_OutUnsuccessfulTransfered.Add(l_UploadData);
					}
					return;
				}

				#endregion

				for (; i < x_UploadDatas.Count; ++i)
				{
					UploadItemCommandData l_UploadData = x_UploadDatas[i];

					#region Upload Categories

					x_Sph.UpdateStatus("Uploading categories for product...");

					AuctionCategoryAssociationsEntity l_AssociationsEntity =
						l_UploadData.GetCategoryAssociations();

					// A new mapper is created for each item around the shared transaction client.
					VirtuemartCategoryMapper l_Mapper = new VirtuemartCategoryMapper(cTransactionClient);

					// Categories are synced to the shop first, so the primary category lookup
					// below can find the shop category.
					l_Mapper.SyncAsShopCategory(l_AssociationsEntity);

					Categorie l_ShopCategory = l_Mapper.GetShopCategory(l_Mapper.GetPrimaryCategoryByAuctionCategory());

					List<string> l_CategoryIDs = new List<string>();
					// The ID stays empty when no shop category is found. MapToProduct then sends
					// no category, and TransferInfo stores an empty ShopCategoryID.
					string l_ShopCategoryID = "";

					if (l_ShopCategory != null)
					{
						l_ShopCategoryID = l_ShopCategory.id.ToString();
						l_CategoryIDs.Add(l_ShopCategoryID);
					}

					#endregion

					#region Convert AS-Auction into Virtuemart Product

					string l_MapErrMsg;

					ElviZa.Virtuemart_Products.Product l_Product =
						VirtuemartMapping.MapToProduct(l_UploadData, l_CategoryIDs, l_MappingInfo, out l_MapErrMsg);

					// Both checks are needed because MapToProduct reports failure with a null
					// product and a non-empty message.
					if (l_Product == null || l_MapErrMsg != "")
					{
						x_Sph.ReportStatus("Product transfer failed: " + l_MapErrMsg, true);
						l_UploadData.TransferInfo.ErrorMessage =
							"Product transfer failed: " + l_MapErrMsg;
						x_OutUnsuccessfulTransfered.Add(l_UploadData);
						continue;
					}

					#endregion

					#region Upload product

					string l_UploadProductResult = cTransactionClient.UploadProduct(l_Product);

					// A non-empty result is taken as the new product's external ID; null or empty
					// counts as a failed upload.
					if (l_UploadProductResult == null || l_UploadProductResult == "")
					{
						x_Sph.ReportStatus("Error while uploading Product", true);
						l_UploadData.TransferInfo.ErrorMessage =
							"Error while uploading Product";
						x_OutUnsuccessfulTransfered.Add(l_UploadData);
						continue;
					}

					#endregion

					#region Link AS-Auction with created Product

					EntityCollection<ShopConnectorStockItemMappingsEntity> l_Products =
						new EntityCollection<ShopConnectorStockItemMappingsEntity>();

					// set the transferinfo shopproductid
					l_UploadData.TransferInfo.ExternalItemID = l_UploadProductResult;
					// Storing the shop category alongside the external ID keeps both available to
					// later status and stock uploads.
					l_UploadData.TransferInfo.ShopCategoryID = l_ShopCategoryID;
					// Clearing IsNewTransfer marks the mapping as already in the shop for later
					// runs.
					l_UploadData.TransferInfo.IsNewTransfer = false;
					l_Products.Add(l_UploadData.TransferInfo);
					// The mapping is saved at once for each item, so products uploaded before a
					// later exception stay linked.
					l_Products.SaveMulti();

					#endregion
				}

				x_Sph.UpdateStatus("Done.");
			}
			catch (Exception x_Exc)
			{
				// An exception ends the whole batch; the item it broke off and those not yet
				// processed go into the unsuccessful list.
				x_Sph.ReportStatus("Error while transfering products: " + x_Exc.ExToStringOnlyMessageDoNotLogEx(), true);
				// Skip(i) adds the item that was being processed when the exception hit, plus
				// every later item. Earlier items keep their outcome. For example, an exception on
				// the third of five items adds items three to five.
				x_OutUnsuccessfulTransfered.AddRange(x_UploadDatas.Skip(i));
			}
		}

		protected override void DeleteItems(
			EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete,
			EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered,
			StatusPublisherHelper x_Sph,
			CancelableObject x_CancelableObject)
		{
			// Returns at once, so the given mappings are neither removed from the shop nor added
			// to the unsuccessful list.
			return;
		}

		protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			// Returns at once, so the given mappings are not set inactive and none are marked
			// unsuccessful.
			return;
		}

		#endregion
	}
}
