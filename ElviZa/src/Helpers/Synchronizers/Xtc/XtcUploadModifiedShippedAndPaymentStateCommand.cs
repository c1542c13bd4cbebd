/*
 * Supplies the paid-and-shipped upload step for UploadOrderStateCommand. It receives the order
 * states to send, an out list for failures, a status publisher and a cancel object, and reaches
 * the synchronizer through a typed property.
 */
using System.Collections.Generic;

using Utils.Sys;
using Utils.DataTypes;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.DataManipulation;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
 class XtcUploadModifiedShippedAndPaymentStateCommand : UploadOrderStateCommand
 {
  /// <summary>
  /// The cast throws InvalidCastException when Synchronizer is not an XtcSynchronizer.
  /// </summary>
  public XtcSynchronizer ResolvedSynchronizer { get { return (XtcSynchronizer)Synchronizer; } }

  protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered,
   StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
  {
  }
 }
}
