/*
 * Hitmeister order-state upload. The override passes the orders to a private overload of the same
 * name, which marks each transaction of an order as sent through
 * HitmeisterRestClient.UpdateOrderStatus, and appends the orders that threw to the base command's
 * unsuccessful list.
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
	internal class HitmeisterRestUploadOrderStateCommand : UploadOrderStateCommand
	{
		protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			x_OutUnsuccessfulTransfered.AddRange(UploadPaidAndShippedState(x_UploadData, x_Sph));
		}

		private List<UploadOrderStateData> UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, StatusPublisherHelper x_Sph)
		{
			// Each order unit (a sale of the order) is marked sent with the order's carrier and tracking number; an order
			// with a refused unit is reported and returned.
			var failed = new List<UploadOrderStateData>();
			var client = new HitmeisterRestClient { Synchronizer = Synchronizer };
			foreach (UploadOrderStateData data in x_UploadData)
			{
				try
				{
					// The try wraps the whole inner loop. Once a unit throws, the order's later
					// units are skipped, while earlier ones stay marked sent. An order with no
					// transactions makes no call and is not listed as failed.
					foreach (UploadOrderStateTransactionData transaction in data.TransactionDataList)
						client.UpdateOrderStatus(transaction.TransactionID, data.ShippingCarrierUsed, data.TrackingNumber);
				}
				catch (System.Exception ex)
				{
					HitmeisterRestHelper.HandleException(ex, x_Sph, data.OrderNr, Synchronizer);
					failed.Add(data);
				}
			}
			return failed;
		}
	}
}
