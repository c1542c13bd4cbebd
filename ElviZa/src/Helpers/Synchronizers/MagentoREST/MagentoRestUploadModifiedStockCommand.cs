/*
 * Magento REST version of UploadModifiedStockCommand. The UpdateItemStock override sits beside a
 * private Internal method that takes the same items and status helper, but with a list named for
 * successful rather than unsuccessful transfers.
 */
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.Helpers.Synchronizers.Commands;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
	public class MagentoRestUploadModifiedStockCommand : UploadModifiedStockCommand
	{
		protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{}

		private void UpdateItemStockInternal(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_SuccessfulTransfered, StatusPublisherHelper x_Sph)
		{}
	}
}
