/*
 * A synchronizer subclass of SynchronizerBase whose methods all return fixed results. Site-id
 * initialization reports success and sales retrieval reports zero. The two private helpers return
 * true and null without reading their arguments.
 */
using System.Xml.XPath;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.Properties;
using Utils;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
  public class MagentoRestSynchronizer : SynchronizerBase
  {
    public MagentoRestSynchronizer()
    {
    }

    /// <summary>
    /// Returns true without using the status publisher, so callers always get a success result.
    /// </summary>
    protected override bool InitializeSupportedSiteIdsInternal(StatusPublisherHelper x_Sph)
    {
      return true;
    }

    public override int RetrieveSales(StatusPublisherHelper x_Sph)
    {
      return 0;
    }

    private bool DetectMagentoEqualShippingAddressEntriesBug(string x_OrdersXml)
    {
      return true;
    }

    private string DownloadOrderXml(StatusPublisherHelper x_Sph)
    {
      return null;
    }
  }
}
