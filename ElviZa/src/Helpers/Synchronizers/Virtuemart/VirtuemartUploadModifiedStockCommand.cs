/*
 * A Virtuemart stock-upload command whose UpdateItemStock override forwards to
 * UpdateItemStockInternal. That method has an empty body, so a call uploads nothing and leaves
 * both lists unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using CancelableObject = Utils.DataTypes.CancelableObject;
using ElviZa.Helpers.Synchronizers.Virtuemart;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
	public class VirtuemartUploadModifiedStockCommand: UploadModifiedStockCommand
	{

		protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			// The base command's unsuccessful list is passed on to the parameter named
			// x_OutSuccessfulTransfered.
			UpdateItemStockInternal(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
		}

		protected void UpdateItemStockInternal(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
		}
	}
}
