/*
 * Hitmeister stock upload. UpdateItemStock hands the items to UpdateStock, which sends each one
 * through HitmeisterRestClient.AddOrUpdateProduct and collects those that threw; the override then
 * appends them to the base command's unsuccessful list.
 */
using log4net;
using Newtonsoft.Json;
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
	internal class HitmeisterRestUploadModifiedStockCommand : UploadModifiedStockCommand
	{
		protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			x_OutUnsuccessfulTransfered.AddRange(UpdateStock(x_UploadDatas, x_Sph));
		}

		private List<IUploadItemStockCommandData> UpdateStock(List<IUploadItemStockCommandData> x_UploadData, StatusPublisherHelper x_Sph)
		{
			// One call per item (its unit on the marketplace); a refused one is reported and returned.
			var failed = new List<IUploadItemStockCommandData>();
			var client = new HitmeisterRestClient { Synchronizer = Synchronizer };
			foreach (IUploadItemStockCommandData data in x_UploadData)
			{
				try
				{
					client.AddOrUpdateProduct(data.ItemData, x_Sph);
				}
				catch (System.Exception ex)
				{
					// Catching per item lets the loop go on. With items A, B and C where B throws,
					// A and C are still sent and only B is returned.
					HitmeisterRestHelper.HandleException(ex, x_Sph, data.ItemData.TitleForLogging, Synchronizer);
					failed.Add(data);
				}
			}
			return failed;
		}
	}
}
