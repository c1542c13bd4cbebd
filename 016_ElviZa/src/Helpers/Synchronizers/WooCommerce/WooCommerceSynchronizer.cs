using System;
using ElviZa;
using ElviZa.BLL;
using ElviZa.Connectors;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.Helpers.Synchronizers.Virtuemart;
using ElviZa.Helpers.Synchronizers.WooCommerce;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
    /// <summary>
    /// WooCommerce synchronizer; fetches shop orders as sales.
    /// </summary>
    public class WooCommerceSynchronizer : SynchronizerBase
    {
        public WooCommerceSynchronizer()
        {
           
           
        }

        /// <summary>
        /// Number of sales retrieved; as written it always returns 0 and imports nothing.
        /// </summary>
        public override int RetrieveSales(StatusPublisherHelper x_Sph)
        {
            return 0;
        }

        /// <summary>
        /// Order XML from x_From onward; always null as written.
        /// </summary>
        private string DownloadOrderXml(DateTime x_From)
        {
            return null;
        }
    }
}
