using System.Collections.Generic;
using System.Windows;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.BLL.Data.DataClasses.Amazon;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
	/// <summary>
	/// Amazon variant of the stock-level upload.
	/// </summary>
	internal class AmazonUploadModifiedStockCommand : UploadModifiedStockCommand
	{
		private AmazonMWSConnectionInfo _ConnectionInfo;
		/// <summary>
		/// Chooses between waiting for each submitted feed to finish and processing its result at
		/// once, or leaving feeds pending for later processing.
		/// </summary>
		private bool _UseOldImplementation_WaitTillFeedIsDoneAndProcessImmediately;

		/// <summary>
		/// This is a hard cast and throws InvalidCastException unless the resolved synchronizer is
		/// an AmazonSynchronizer.
		/// </summary>
		private AmazonSynchronizer ResolvedSynchronizer => (AmazonSynchronizer) _Synchronizer;

		/// <summary>
		/// The changed stock of the setting's mappings (the base command's selection), each batch through the SP-API
		/// connector.
		/// </summary>
		protected override bool Execute(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			return base.Execute(x_Sph, x_CancelableObject);
		}

		private bool ProcessPendingSubmittedFeeds(StatusPublisherHelper x_Sph)
		{
			return true;
		}

		/// <summary>
		/// Items whose stock could not be transferred belong in x_OutUnsuccessfulTransfered.
		/// </summary>
		protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			// The SP-API connector's stock command marks the items it transferred; the others are unsuccessful.
			new SellingPlatformConnectorSynchronizer.SpcUploadModifiedStockCommand(ResolvedSynchronizer.SpConnector.CommandUploadModifiedStock)
				.UpdateItemStockThroughConnector(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
		}
	}
}
