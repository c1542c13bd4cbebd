using System.Collections.Generic;

using Utils.Sys;
using Utils.DataTypes;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
 /// <summary>
 /// Uploads changed stock quantities to the shop. Items that fail go into the out list given by the
 /// base command.
 /// </summary>
 class XtcUploadModifiedStockCommand : UploadModifiedStockCommand
 {
  #region Private Properties

  /// <summary>
  /// Throws InvalidCastException if the owning synchronizer is not an XtcSynchronizer.
  /// </summary>
  private XtcSynchronizer _XtcSynchronizer
  {
   get
   {
    return (XtcSynchronizer)Synchronizer;
   }
  }

  #endregion Private Properties

  #region Protected Methods

  protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas,
   List<IUploadItemStockCommandData> x_OutUnsuccesfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)

  {
  }
  #endregion Protected Methods

 }
}
