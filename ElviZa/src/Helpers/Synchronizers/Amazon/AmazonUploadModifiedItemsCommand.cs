/*
 * Fits Amazon into the shared upload of modified items by overriding the base command's three
 * batch hooks: uploading item data, setting mappings inactive and deleting mappings. Each hook
 * receives the batch, an output list or collection for entries whose transfer failed, a status
 * publisher for progress, and a cancellation object.
 */
using System.Collections.Generic;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.BLL.Data.DataClasses.Amazon;
using MarketplaceWebService;
using MarketplaceWebService.Model;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
	internal class AmazonUploadModifiedItemsCommand : UploadModifiedItemsCommand
	{
		private AmazonMWSConnectionInfo _ConnectionInfo;

		protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas,
			List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
		}

		protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
		}

		protected override void DeleteItems( EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
		}
	}
}
