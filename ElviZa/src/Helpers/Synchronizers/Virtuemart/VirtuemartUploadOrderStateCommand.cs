/*
 * Passes each paid-and-shipped order state batch straight to UploadOrderState; no shop client is
 * created or called here, and neither list is changed, so every entry ends the step as it came in.
 */
using eBay.Service.Core.Soap;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.Virtuemart_Orders;
using ElviZa.Virtuemart_Users;
using CancelableObject = Utils.DataTypes.CancelableObject;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
	public class VirtuemartUploadOrderStateCommand : UploadOrderStateCommand
	{
		protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadDatas, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			// The caller's unsuccessful list is passed by position into the parameter named
			// x_OutSuccessfulTransfered.
			UploadOrderState(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
		}

		protected void UploadOrderState(List<UploadOrderStateData> x_UploadDatas, List<UploadOrderStateData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			// Returns at once, so paid and shipped states are never sent to the shop, though
			// MapToShippedOrderStatus exists.
			return;
		}
	}
}
