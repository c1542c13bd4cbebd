/*
 * An ePages version of UploadOrderStateCommand that overrides UploadPaidAndShippedState and adds a
 * protected UploadOrderState taking the same UploadOrderStateData lists.
 */
using System.Collections.Generic;

using ElviZa.Helpers.Synchronizers.Commands;

using Utils.Sys;
using Utils.DataTypes;

namespace ElviZa.Helpers.Synchronizers.EPages
{
    public class EPagesUploadOrderStateCommand : UploadOrderStateCommand
    {
        /// <summary>
        /// The body leaves x_OutUnsuccessfulTransfered as handed in.
        /// </summary>
        protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        protected void UploadOrderState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

    }
}
