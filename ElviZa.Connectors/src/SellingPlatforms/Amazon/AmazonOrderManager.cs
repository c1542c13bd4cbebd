/*
 * Holds an AmazonSPConnector and, when asked for FBM orders, builds an orders service from the
 * connector's AmznConfig and lists orders created in the last 30 days. The window is measured back
 * from the local clock at call time, so a call at 10:00 asks for orders since 10:00 thirty days
 * earlier.
 */
using System;
using Amazon.Runtime;
using ElviZa.Connectors.SellingPlatforms.Amazon.Client;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports;
using ElviZa.Connectors.SellingPlatforms.Amazon.Services;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public class AmazonOrderManager
    {
        #region Props
        private OrdersV0Service _OrderService;
        public AmazonSPConnector Connector { get; private set; }
        #endregion

        #region Construction
        
        public AmazonOrderManager(AmazonSPConnector connector)
        {
            Connector = connector;
        }
        #endregion

        public void DownloadFBMOrders(string reportType, DateTime startDate, bool requestNewReport, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject = null)
        {
            // The service is rebuilt on every call from the connector's current AmznConfig,
            // replacing any earlier instance in _OrderService.
            this._OrderService = new OrdersV0Service(this.Connector.AmznConfig);
            this._OrderService.ListOrdersByCreateDate(DateTime.Now.Subtract(TimeSpan.FromDays(30)), x_Sph: x_Sph);
        }
    }
}
