/*
 * Uploads paid and shipped state for each order to Shopgate through one ShopgateClient. The client
 * is built from the synchronizer entity's SellerID as shop number, AuthToken as API key and UserID
 * as customer number. Orders whose reply is not successful go into the out-list. On cancellation
 * the loop returns, and orders not yet sent are not added to that list.
 */
using System.Collections.Generic;

using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Shopgate
{
  public class ShopgateUploadOrderStateCommand : UploadOrderStateCommand
  {
    protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
      var client              = new ShopgateClient(((SynchronizerBase)Synchronizer).Entity.SellerID, ((SynchronizerBase)Synchronizer).Entity.AuthToken, ((SynchronizerBase)Synchronizer).Entity.UserID, x_Sph, Settings.Default.Synchronizer_LogToFile, Settings.Default.Synchronizer_LogFile);
      foreach (var orderStatus in x_UploadData)
      {
        if (x_CancelableObject.IsCanceled())
          return;

        x_Sph.SetSubject(orderStatus.Order.Customer.CompanyName);
        
        var upl = client.UpdateDeliveryNotes(orderStatus);

        if (!upl.Success)
          x_OutUnsuccessfulTransfered.Add(orderStatus);
      }
    }
  }
}
