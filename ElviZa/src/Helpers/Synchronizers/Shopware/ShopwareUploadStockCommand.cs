using System;
using System.Collections.Generic;
using System.Linq;

using Utils.DataTypes;
using Utils.Sys;
using ElviZa.Helpers.Synchronizers.Commands;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    /// <summary>
    /// This class updates the stock of shopware articles.
    /// </summary>
    public class ShopwareUploadStockCommand : UploadModifiedStockCommand
    {
        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            UpdateItemStockInternal(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
        }
        
        /// <summary>
        /// This function updates the stock of the items in the x_UploadDatas on the shopware webshop.
        /// </summary>
        /// <param name="x_UploadDatas"></param>
        /// <param name="x_Sph"></param>
        /// <param name="x_CancelableObject"></param>
        protected void UpdateItemStockInternal(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // Progress counts only items that did not throw, so the bar can stay short of 100
            // percent when calls fail.
            int progress = 0;            
            
            foreach( IUploadItemStockCommandData datum in x_UploadDatas )
            {
                x_Sph.SetProgress("Hochladen der Artikel " + x_UploadDatas.Count, "Artikel " + datum.StockItemDBID + " wird hochgeladen", (100.0 / x_UploadDatas.Count) * progress);
                if( x_CancelableObject != null && x_CancelableObject.Cancel )
                    return;

                try
                {
                    // apply mapping on prices but exclude changed items: uncheck "auf Shopshop anwenden"
                    if( datum.ItemData.Mapping.LastStockUpdated == datum.ItemData.Mapping.StockItem.StockLastModified )
                    {
                        if( _Synchronizer.IsStockPriceMappingActive() )
                        {
                            // this applies mapped prices for each market to shopware
                            _Synchronizer.ApplyPriceMapping(datum);
                        }
                    }
                    // The stock level is copied onto the item before upload because InsertOrUpdate
                    // sends the item's values.
                    datum.ItemData.Stock = datum.Stock;
                    
                    if( new ShopwareArticleUploader(_Synchronizer as ShopwareSynchronizer).InsertOrUpdate(datum, x_Sph, x_CancelableObject) )
                        x_OutSuccessfulTransfered.Add(datum);

                    ++progress;
                }
                catch( Exception exc )
                {
                    _Synchronizer.LogCommunicationException(exc);
                }
            }
        }
    }
}
