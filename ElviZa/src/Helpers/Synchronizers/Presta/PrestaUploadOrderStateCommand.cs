/*
 * Derives a Presta order-state command from UploadOrderStateCommand. Its override of
 * UploadPaidAndShippedState has an empty body, so a call uploads nothing and leaves
 * x_OutUnsuccessfulTransfered unchanged.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using Utils.Sys;
using Utils.DataTypes;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    class PrestaUploadOrderStateCommand : UploadOrderStateCommand
    {
        protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        private List<UploadOrderStateData> UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, StatusPublisherHelper x_Sph)
        {
            // Sets the progress range to one step per order, for example 0 to 4 for four orders,
            // and then returns null in place of a list.
            x_Sph.TransferHelper.MinValue = 0;
            x_Sph.TransferHelper.MaxValue = x_UploadData.Count;

            return null; 
        }
    }
}
