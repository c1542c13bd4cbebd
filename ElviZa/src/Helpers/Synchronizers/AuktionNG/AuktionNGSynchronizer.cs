/*
 * Sets up the synchronizer for Germany only, eBay site id 77. The parameterless constructor does
 * no work, so Init must run before use. The two-argument Init passes false as the item-import flag
 * to the three-argument Init. That overload adds Germany to the base's supported site list, stores
 * the import flag, and only then runs base initialization.
 */
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using Utils.Sys;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using eBay.Service.Core.Soap;
using ElviZa.Config;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.AuktionNG;
using Available = ElviZa.Helpers.Synchronizers.Commands.Available;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using System.Web;

namespace ElviZa.Helpers.Synchronizers.AuktionNG
{
  public partial class AuktionNGSynchronizer : SynchronizerBase
  {
    public AuktionNGSynchronizer()
	  {
    }

    // The older names of the supported site list and of the eBay site id of Germany (77, as ElviZa.DAL SiteUtility).
    private System.Collections.Generic.List<int> SiteIDs => SupportedSiteIds ?? (SupportedSiteIds = new System.Collections.Generic.List<int>());

    private static class Site
    {
      public const int Germany = 77;
    }

    public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
    {
      Init(x_Settings, x_Esm, false);
    }

    public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm, bool x_SupportsItemImport)
    {
      // Each call adds another entry, so calling Init twice leaves Germany in the list twice.
      SiteIDs.Add(Site.Germany);
      SupportsItemImport = x_SupportsItemImport;

      // Runs last, after the site list and SupportsItemImport are set.
      base.Init(x_Settings, x_Esm);
    }

    public override int RetrieveSales(StatusPublisherHelper x_sph)
    {
      return 0;
    }

    #region Sales Processing Helpers

    private string DownloadOrdersXml(StatusPublisherHelper x_sph)
    {
      return null;
    }
    #endregion

    #region Synchronizer Initialization

    protected override bool InitializeSupportedSiteIdsInternal(StatusPublisherHelper x_Sph)
    {
      return true;
    }
    #endregion
  }
}
