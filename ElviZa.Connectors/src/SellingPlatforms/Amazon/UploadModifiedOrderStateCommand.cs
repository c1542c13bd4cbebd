/*
 * Keeps the Amazon connector given at construction for order-state uploads. Public members cover
 * uploading paid-and-shipped states and processing submitted shipped-state feeds. A private helper
 * takes the upload data and returns lists of it keyed by a marketplace ID string.
 */
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public class UploadModifiedOrderStateCommand : IConnectorUploadOrderStateCommand
    {
        private AmazonSPConnector Connector;

        public UploadModifiedOrderStateCommand(AmazonSPConnector x_Connector)
        {
            Connector = x_Connector;
        }

        private Dictionary<string, List<IUploadOrderStateData>> GetUploadDataByMarketplaceID(IEnumerable<IUploadOrderStateData> x_UploadData)
        {
            return null;
        }

        public void UploadPaidAndShippedState(IEnumerable<IUploadOrderStateData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {

        }

        public void ProcessSubmittedShippedStateFeeds(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {

        }
    }
}
