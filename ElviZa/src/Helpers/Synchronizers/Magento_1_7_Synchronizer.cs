/*
 * Declares a synchronizer on SynchronizerBase for a shop reached through a generated webservice.
 * It has steps to fetch orders as XML, rewrite product options into variation data and merge
 * duplicate variant lines in a salesOrderEntity. Init forwards to base.Init, RetrieveSales reports
 * 0 and the two string-producing methods return null, while the download, merge and Log methods do
 * nothing.
 */
using System;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils.DataTypes;
using Utils.Net;
using ElviZa.MagentoWebservice;

using ElviZa.BLL.Managers;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers
{
    public class Magento_1_7_Synchronizer : SynchronizerBase
    {
        #region Construction
        public Magento_1_7_Synchronizer()
        {
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Initialize ..
        /// </summary>
        public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
        {
            base.Init(x_Settings, x_Esm);
        }
        #endregion

        #region Retrieve Operations - ManyShops/Sales

        /// <summary>
        /// Retrieves the sales.
        /// </summary>
        /// <param name="x_StatusHelper">The status helper.</param>
        /// <returns></returns>
        public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        /// <summary>
        /// Takes a nullable date while GetOrdersAsXml needs a non-nullable DateTime, so a null date
        /// must be resolved before the two can be chained.
        /// </summary>
        private void DownloadOrders(Nullable<DateTime> x_LastSyncDate, string x_LastRetrievedOrderNr, Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
        }

        public string GetOrdersAsXml(DateTime x_LastSyncDate, string x_LastRetrievedOrderNr, Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
            return null;
        }

        /// <summary>
        /// Public, unlike the other helpers, so code outside the class can call it.
        /// </summary>
        public void Log(string x_Xml)
        {
        }

        /// <summary>
        /// Replaces the Order Product Options with the Deserialized Variation Data to make it available for the order Importer
        /// </summary>
        /// <param name="x_XmlOrders"></param>
        /// <returns></returns>
        private string ReplaceOrderProductOptionsWithDeserializedVariationData(string x_XmlOrders)
        {
            // Null comes back for any input, even well-formed order XML, so the result must be
            // checked before it reaches the importer.
            return null;
        }

        private void MergeDublicateVariantProducts(salesOrderEntity x_Order)
        {
        }
        #endregion
    }
}
