using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    /// <summary>
    /// The older connector call SpcUploadOrderStateCommand makes, over this generation's connector
    /// command: the order-state data go to UploadPaidAndShippedState, and the same list comes back
    /// with the SuccessfulTransferred flags the connector set on it.
    /// </summary>
    internal static class SpcConnectorUploadOrderStateExtensions
    {
        public static List<T> UploadOrderState<T>(this IConnectorUploadOrderStateCommand x_Command, List<T> x_UploadData, StatusPublisherHelper x_Sph = null, CancelableObject x_CancelableObject = null)
            where T : IUploadOrderStateData
        {
            x_Command.UploadPaidAndShippedState((IEnumerable<IUploadOrderStateData>)x_UploadData, x_Sph, x_CancelableObject);
            return x_UploadData;
        }
    }
}

namespace ElviZa.Helpers.Synchronizers.Synchronizer2
{
    // Named by a using line of SpcUploadOrderStateCommand; it holds no types.
}
