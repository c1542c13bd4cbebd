/*
 * Builds one-line status messages about a selling-platform connector's work (item uploads, invoice
 * uploads, order states, stock updates, deactivations and deletions) and hands each to
 * StatusPublisherHelper.AddStatusMessageFormat. Most operations have a success and a failure
 * method with the same parameters, the failure one adding the error text. Item and stock messages
 * describe their subject with a caption helper and show the platform name; the other messages lead
 * with the connector description. The deactivation and deletion messages take a Shopware6Connector
 * and an existing mapping, and report the mapping's ConnectorItemId.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Shopware6;
using Utils.Sys;
using System.Linq;

namespace ElviZa.Connectors.Misc
{
   public static partial class StatusMessageUtil
   {
      #region Static methods

      /// <summary>
      /// Placeholder {0}, the description, is not used in this message; {1} is the platform, {2}
      /// the error and {3} the item caption.
      /// </summary>
      public static void UpdateStatusForFailedItemUpload( StatusPublisherHelper x_Sph,
         ISellingPlatformConnector x_Connector,
         IUploadItemData x_ItemData,
         string x_Error )
      {
         // The argument order fixes the placeholder numbers, so reordering arguments without
         // renumbering the format string changes which value each slot shows.
         x_Sph.AddStatusMessageFormat( "{1}: Failed to upload {3}. Error is '{2}'",
            x_Connector.Description,
            x_Connector.SellingPlatform.ToString(),
            x_Error,
            GetItemCaption( x_ItemData ) );
      }

      /// <summary>
      /// Unlike the failure message, this one reads the connector's mapping store, so if it runs
      /// before a mapping for the external id exists, the message reports N/A!!! instead of an id.
      /// </summary>
      public static void UpdateStatusForSuccessfulItemUpload( StatusPublisherHelper x_Sph,
         ISellingPlatformConnector x_Connector,
         IUploadItemData x_ItemData )
      {
         // The item id is looked up through the existing mapping; when none is found, the message
         // shows "N/A!!!".
         var mapping = x_Connector.FindExistingItemMapping( new UploadItemMappingData() 
         { 
            ExternalItemId = x_ItemData.ExternalItemId
         } );

         // Here {2} is the connector item id from the mapping, not an error text, and {0} is again
         // left unused.
         x_Sph.AddStatusMessageFormat( "{1}: Uploaded {3}, id = {2}",
            x_Connector.Description,
            x_Connector.SellingPlatform.ToString(),
            mapping == null ? "N/A!!!" : mapping.ConnectorItemId.ToString(),
            GetItemCaption( x_ItemData ) );
      }

      /// <summary>
      /// Example: with ExternalItemId 17, a null ItemNumber and an empty title list, the text
      /// begins "item - ext. id = 17, SKU nr. = N/A, Title = 'N/A'", followed by the
      /// German-formatted gross amount.
      /// </summary>
      private static string GetItemCaption( IUploadItemData x_ItemData )
      {
         // An empty title list is shown as "N/A", like a missing first title.
         // The opening parenthesis before "price" is never closed in the output.
         return $"item - ext. id = {x_ItemData.ExternalItemId}, SKU nr. = {(x_ItemData.ItemNumber == null ? "N/A" : x_ItemData.ItemNumber)}, Title = '{(x_ItemData.Title.FirstOrDefault()?.Title == null ? "N/A" : x_ItemData.Title[ 0 ].Title)}' (price = {x_ItemData.GrossAmountEUR.ToStringGerman()} EUR";
      }




      /// <summary>
      /// Unlike the item messages, the invoice and order-state messages use {0} for the description
      /// and leave the platform name out.
      /// </summary>
      public static void UpdateStatusForSuccessfulInvoiceUpload( StatusPublisherHelper x_Sph,
         ISellingPlatformConnector x_Connector,
         IUploadInvoiceData x_ItemData )
      {
         // {1} is the external invoice identification, not a connector id; null values are shown
         // as "N/A".
         x_Sph.AddStatusMessageFormat( "{0}: Uploaded Invoice, id = {1}, order no. {2}",
            x_Connector.Description,
            x_ItemData.InvoiceExternalIdentification == null ? "N/A" : x_ItemData.InvoiceExternalIdentification,
            x_ItemData.OrderNumber == null ? "N/A" : x_ItemData.OrderNumber );
      }

      /// <summary>
      /// Only the description and the error reach the message; x_InvoiceData is not read, so the
      /// text does not say which invoice failed.
      /// </summary>
      public static void UpdateStatusForFailedInvoiceUpload( StatusPublisherHelper x_Sph,
         ISellingPlatformConnector x_Connector,
         IUploadInvoiceData x_InvoiceData,
         string x_Error )
      {
         x_Sph.AddStatusMessageFormat( "{0}: Failed to upload Invoice. Error is '{1}'",
             x_Connector.Description,
             x_Error );
      }

      public static void UpdateStatusForSuccessfulOrderStateUpload( StatusPublisherHelper x_Sph,
         ISellingPlatformConnector x_Connector,
         IUploadOrderStateData x_OrderStateData )
      {
         // The "id" placeholder shows the order state value.
         x_Sph.AddStatusMessageFormat( "{0}: Uploaded Order state, id = {1}, order {2}",
            x_Connector.Description,
            x_OrderStateData.State == null ? "N/A" : x_OrderStateData.State,
            x_OrderStateData.OrderNumber == null ? "N/A" : x_OrderStateData.OrderNumber );
      }

      /// <summary>
      /// The failure text names the order but not the state that was being sent, while the success
      /// text shows the state.
      /// </summary>
      public static void UpdateStatusForFailedOrderStateUpload( StatusPublisherHelper x_Sph,
         ISellingPlatformConnector x_Connector,
         IUploadOrderStateData x_OrderStateData,
         string x_Error )
      {
         x_Sph.AddStatusMessageFormat( "{0}: Failed to upload Order state for order {1}. Error is '{2}'",
             x_Connector.Description,
             x_OrderStateData.OrderNumber == null ? "N/A" : x_OrderStateData.OrderNumber,
             x_Error );
      }


      public static void UpdateStatusForFailedItemStockUpdate( StatusPublisherHelper x_Sph,
         ISellingPlatformConnector x_Connector,
         IUploadItemStockData x_ItemStockData,
         string x_Error )
      {
         // Same placeholder layout as the item messages: {0} is not used.
         x_Sph.AddStatusMessageFormat( "{1}: Failed to update item stock {3}. Error is '{2}'",
             x_Connector.Description,
             x_Connector.SellingPlatform.ToString(),
             x_Error,
             GetItemStockCaption( x_ItemStockData ) );
      }


      public static void UpdateStatusForSuccessfulItemStockUpdate( StatusPublisherHelper x_Sph,
         ISellingPlatformConnector x_Connector,
         IUploadItemStockData x_ItemStockData )
      {
         // {0} is unused, and the stock caption lands in {2}, directly after the platform name.
         x_Sph.AddStatusMessageFormat( "{1}: item stock updated {2}",
               x_Connector.Description,
               x_Connector.SellingPlatform.ToString(),
               GetItemStockCaption( x_ItemStockData ) );
      }



      /// <summary>
      /// The deactivation and deletion messages take a Shopware6Connector rather than the connector
      /// interface, so only that connector type can be passed in.
      /// </summary>
      public static void UpdateStatusForSuccessfulSetItemInactive( StatusPublisherHelper x_Sph,
         Shopware6Connector x_Connector,
         IUploadedItemMappingData x_Mapping )
      {
         x_Sph.AddStatusMessageFormat( "{0}: Set item to inactive and copied external reference. deactivate id = {1}",
            x_Connector.Description,
            x_Mapping.ConnectorItemId );
      }

      public static void UpdateStatusForFailedSetItemInactive( StatusPublisherHelper x_Sph,
         Shopware6Connector x_Connector,
         IUploadedItemMappingData x_Mapping,
         string x_Error )
      {
         x_Sph.AddStatusMessageFormat( "{0}: Failed to set item to inactive and copy external reference, deactivate id = {1}, error = '{2}'",
            x_Connector.Description,
            x_Mapping.ConnectorItemId,
            x_Error );
      }

      /// <summary>
      /// Declared internal, unlike the other methods here, so it can be called only from within
      /// this assembly.
      /// </summary>
      internal static void UpdateStatusForSuccessfulDeletedItem( StatusPublisherHelper x_Sph,
         Shopware6Connector x_Connector,
         IUploadedItemMappingData x_Mapping )
      {
         x_Sph.AddStatusMessageFormat( "{0}: Deleted item, delete id = {1}",
            x_Connector.Description,
            x_Mapping.ConnectorItemId );
      }

      public static void UpdateStatusForFailedDeleteItem( StatusPublisherHelper x_Sph,
         Shopware6Connector x_Connector,
         IUploadedItemMappingData x_Mapping ,
         string x_Error )
      {
         // ConnectorItemId is passed as it is, without the N/A fallback that the string values in
         // the invoice and order-state messages get.
         x_Sph.AddStatusMessageFormat( "{0}: Failed to delete item. delete id = {1}. error = '{2}'",
            x_Connector.Description,
            x_Mapping.ConnectorItemId,
            x_Error);
      }

      #endregion
   }
}
