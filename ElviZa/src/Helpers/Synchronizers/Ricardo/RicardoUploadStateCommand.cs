/*
 * Ricardo variant of UploadOrderStateCommand whose UploadPaidAndShippedState override has an empty
 * body, so it adds no order to the unsuccessful list.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;
using Utils.DataTypes;

namespace ElviZa.Helpers.Synchronizers.Ricardo
{
    public class RicardoUploadStateCommand : UploadOrderStateCommand
    {
        protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
    }
}
