/*
 * Hitmeister version of UploadModifiedItemsCommand, overriding its three steps: uploading changed
 * items, deleting item mappings and setting mappings inactive. The upload and delete overrides
 * each take a list to fill with unsuccessful entries. Each has a private counterpart that takes
 * the same input and a status helper and returns a list or collection of the same type instead of
 * filling one.
 */
using log4net;
using Newtonsoft.Json;
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Utils.DataTypes;
using Utils.Sys;
using Utils.Web;

namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
	internal class HitmeisterRestUploadModifiedItemsCommand : UploadModifiedItemsCommand
	{
		protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{}

		private List<UploadItemCommandData> UploadItems(List<UploadItemCommandData> x_UploadDatas, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
            return null;
		}

		protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{}

		private EntityCollection<ShopConnectorStockItemMappingsEntity> DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, StatusPublisherHelper x_Sph)
		{
			return null;
		}

		protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{}
	}
}
