/*
 * Declares the Amazon side of the connector's item upload contract: uploading items, setting their
 * uploaded mappings inactive and deleting those mappings, each taking the items with a status
 * publisher helper and a cancelable object. Private members split uploading into an XML-feed path
 * and a JSON-feed path for a given selling platform site. Three result-handling overloads match
 * upload data to feed results by message ID. A static helper takes the items, the site, the status
 * helper and the connector, and returns a list of item data.
 */
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
	public class UploadModifiedItemsCommand : IConnectorUploadModifiedItemsCommand
	{
		private AmazonSPConnector Connector;

		public UploadModifiedItemsCommand(AmazonSPConnector x_Connector)
		{
		}

		public int ItemsPerUploadItemCall
		{
			// Callers can read the value, but only this class or a subclass can set it.
			get;
			protected set;
		}

		public void DeleteItems(IEnumerable<IUploadedItemMappingData> x_MappingsToDelete, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{

		}


		public void SetItemsInactive(IEnumerable<IUploadedItemMappingData> x_MappingsToInactivate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{

		}

		public void UploadItem(IEnumerable<IUploadItemData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{

		}


		private void UploadItemWithXmlFeed(IEnumerable<IUploadItemData> x_UploadData, SellingPlatformSite siteid, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{

		}

		/// <summary>
		/// This overload keys the upload data by string message ID and reads XML feed result
		/// messages; the feed ID and a flag for marking successes come in as arguments.
		/// </summary>
		private void ProcessErrors(Dictionary<string, IUploadItemData> x_UploadDataByMsgID, IList<ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML.FeedDocumentResultMessage> x_Result, bool x_SetSuccessfulOnSuccess, string x_ProcessCaption, string x_FeedID, StatusPublisherHelper x_Sph)
		{

		}


		/// <summary>
		/// This overload keys the upload data by integer message ID and reads a JSON feed
		/// processing report.
		/// </summary>
		private void ProcessErrors(Dictionary<int, IUploadItemData> x_UploadDataByMsgID, Models.JsonListingFeed.JsonFeedProcessingReport x_JsonFeedProcessingReport, string x_ProcessCaption, StatusPublisherHelper x_Sph)
		{

		}


		/// <summary>
		/// This overload takes errors already grouped into lists per integer message ID, with the
		/// same success flag and feed ID as the XML overload.
		/// </summary>
		private void ProcessErrors(Dictionary<int, IUploadItemData> x_UploadDataByMsgID, Dictionary<int, List<AmazonSubmittedFeedError>> errorsByMsgID, bool x_SetSuccessfulOnSuccess, string x_ProcessCaption, string x_FeedID, StatusPublisherHelper x_Sph)
		{

		}

		private static List<IUploadItemData> CheckUpdateDataAndRemoveUntransferable(IEnumerable<IUploadItemData> x_UploadDatas,
			SellingPlatformSite x_UsedSiteId, StatusPublisherHelper x_Sph, AmazonSPConnector x_Connector)
		{
			return null;
		}

		private void UploadItemWithJsonFeed(IEnumerable<IUploadItemData> x_UploadData, SellingPlatformSite siteid, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{

		}




		private void Test3_UploadItemJsonFeed(IEnumerable<IUploadItemData> x_UploadData, SellingPlatformSite siteid, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{

		}








	}
}
