/*
 * Gives UploadOrderStateCommand a Hitmeister variant by overriding its step for uploading paid and
 * shipped order states.
 */
namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
    using ElviZa.Helpers.Synchronizers.Commands;

    using Utils.DataTypes;
    using Utils.Sys;
    using Utils.Web;

    /// <summary>
    /// Upload order state to hitmeister.
    /// </summary>
    public class HitmeisterUploadStateCommand : UploadOrderStateCommand
    {
        /// <summary>
        /// With an empty body, no order state is sent and none is added to
        /// x_OutUnsuccessfulTransfered.
        /// </summary>
        protected override void UploadPaidAndShippedState(System.Collections.Generic.List<UploadOrderStateData> x_UploadData, System.Collections.Generic.List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
    }
}
