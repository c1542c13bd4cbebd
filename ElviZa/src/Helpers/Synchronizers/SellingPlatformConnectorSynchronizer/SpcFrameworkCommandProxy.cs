/*
 * Gives a selling-platform connector the framework callbacks it reports results through: the
 * connector synchronizer's constructor creates one with itself and assigns it to the connector's
 * FrameworkCommandProxy. Most interface members are implemented explicitly, so they can be reached
 * only through an IFrameworkCommandProxy reference, while ProcessExternalItemIDMappings and Notify
 * are also public on the class. The handlers do not read their arguments, so invoice,
 * deactivation, delete, item, stock and order-state results passed in by the connector leave no
 * state behind.
 */
using ElviZa.Config.Data;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Connectors.Models;
using System;
using System.Collections.Generic;
using Utils.DataTypes;
using Utils.Sys;
using Utils.Web;
using System.Net.Mime;
using ElviZa.Helpers.Import;
using ElviZa.Connectors.SellingPlatforms;

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
  /// <summary>
  /// Proxy for the command framework; every result handler succeeds without doing anything, and
  /// order processing returns null.
  /// </summary>
  public class SpcFrameworkCommandProxy : IFrameworkCommandProxy
  {
    /// <summary>
    /// Back reference to the synchronizer that created this proxy; the constructor sets it and the
    /// property setter can replace it later.
    /// </summary>
    private SellingPlatformConnectorSynchronizer _SPC;
    public SellingPlatformConnectorSynchronizer SPC
    {
      get { return _SPC; }
      set { _SPC = value; }
    }

    public SpcFrameworkCommandProxy(SellingPlatformConnectorSynchronizer x_SPC)
    {
      _SPC   = x_SPC;
    }

    /// <summary>
    /// Empty body: the transferred invoices are not enumerated and nothing is reported to the
    /// status helper.
    /// </summary>
    void IFrameworkCommandProxy.ExecuteTransferedInvoices(IEnumerable<IUploadInvoiceData> x_UploadDataTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
    }

    void IFrameworkCommandProxy.ExecuteTransferedItemDeactivation(IEnumerable<IUploadedItemMappingData> x_MappingsToInactivate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
    }

    void IFrameworkCommandProxy.ExecuteTransferedItemDelete(IEnumerable<IUploadedItemMappingData> x_MappingsToDelete, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
    }

    /// <summary>
    /// Returning true tells the caller the item results were processed, whatever the submitted date
    /// or the contents of the list.
    /// </summary>
    bool IFrameworkCommandProxy.ProcessTransferedItems(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDatas, DateTime x_SubmittedDate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
      return true;
    }

    bool IFrameworkCommandProxy.ProcessTransferedOrderStates(IEnumerable<FrameworkCommandProxyOrderUploadResult> x_UploadDataTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
      return true;
    }

    bool IFrameworkCommandProxy.ProcessTransferedStock(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDataTransfered, DateTime x_SubmittedDate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
      return true;
    }

    /// <summary>
    /// Implicit implementation, so callers can use it without casting to the interface; like the
    /// explicit handlers it returns true.
    /// </summary>
    public bool ProcessExternalItemIDMappings(IEnumerable<FrameworkCommandProxyItemUploadResult> x_UploadDatas, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
      return true;
    }


    IFrameworkCommandProxyOrderResponse IFrameworkCommandProxy.ProcessOrders(string x_OrdersXMLorCSV, string x_Format, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
    {
      // Callers receive null here and must handle a missing order response.
      return null;
    }

    /// <summary>
    /// x_TimeToStay defaults to 0; title and message are discarded.
    /// </summary>
    public void Notify(string x_Title, string x_Message, int x_TimeToStay = 0)
    {
    }
  }
}
