/*
 * Fetches the Internetmarke product list from the Deutsche Post ProdWS SOAP service, either
 * blocking or asynchronously, and wraps the returned product list in an
 * InternetMarkeProductInfoList. Both public methods build a new client per call through
 * CreateWebservice, pointed at the address in _PRODWS_URL. They release it in a finally block
 * through CloseWebservice, so a client never outlives its single request.
 */
using System;
using System.Threading.Tasks;
using ElviZa.DeutschePostProdWSWebservice;
using Utils.DataManipulation;

namespace ElviZa.Helpers.Connectors
{
    public class DeutschePostProdWSConnector
    {
        #region settings

        /// <summary>
        /// Endpoint address that CreateWebservice applies to every client it builds.
        /// </summary>
        String _PRODWS_URL;
        String _PRODWS_ID;
        String _PRODWS_User;
        String _PRODWS_Password;

        #endregion

        #region public API

        /// <summary>
        /// do a request to retrieve the product list
        /// </summary>
        public ShippingConnectorInternetmarke.InternetMarkeProductInfoList GetInternetmarkeProductList()
        {
            ProdWSPortTypeClient ws = this.CreateWebservice();
            try
            {
                getProductListResponse1 response = ws.getProductList();
                return new ShippingConnectorInternetmarke.InternetMarkeProductInfoList(response.ProductList);
            }
            finally
            {
                // Runs whether the call succeeds or throws, so the client is closed or aborted
                // before any exception reaches the caller.
                CloseWebservice(ws);
            }
        }

        /// <summary>
        /// do a request to retrieve the product list as an asynchronous operation
        /// </summary>
        public async Task<ShippingConnectorInternetmarke.InternetMarkeProductInfoList> GetInternetmarkeProductListAsync()
        {
            ProdWSPortTypeClient ws = this.CreateWebservice();
            try
            {
                // The await finishes before the finally block runs, so the client stays open for
                // the whole asynchronous call.
                return new ShippingConnectorInternetmarke.InternetMarkeProductInfoList((await ws.getProductListAsync()).ProductList);
            }
            finally
            {
                CloseWebservice(ws);
            }
        }

        #endregion

        #region helpers

        /// <summary>
        /// create a ws client
        /// </summary>
        private ProdWSPortTypeClient CreateWebservice()
        {
            ProdWSPortTypeClient ws = new ProdWSPortTypeClient();
            // Replaces the address the client was constructed with, so every request goes to
            // _PRODWS_URL.
            ws.Endpoint.Address = new System.ServiceModel.EndpointAddress(this._PRODWS_URL);

            return ws;
        }

        /// <summary>
        /// close a ws client, aborting it if it cannot be closed cleanly
        /// </summary>
        private static void CloseWebservice(ProdWSPortTypeClient ws)
        {
            // A WCF client in the Faulted state cannot be closed gracefully because Close throws,
            // so it is aborted straight away.
            if (ws.State == System.ServiceModel.CommunicationState.Faulted)
            {
                ws.Abort();
                return;
            }
            try
            {
                ws.Close();
            }
            catch (Exception)
            {
                // Close can still fail, for example on a timeout or a communication error, and
                // Abort then tears the channel down without a graceful shutdown.
                ws.Abort();
            }
        }

        #endregion
    }
}
