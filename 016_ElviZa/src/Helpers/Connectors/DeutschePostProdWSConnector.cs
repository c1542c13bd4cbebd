using System;
using System.Threading.Tasks;
using ElviZa.DeutschePostProdWSWebservice;
using Utils.DataManipulation;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// Client for the postal product web service, used to list stamp products. The endpoint comes
    /// from _PRODWS_URL on every call.
    /// </summary>
    public class DeutschePostProdWSConnector
    {
        #region settings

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
            getProductListResponse1 response = this.CreateWebservice().getProductList();
            return new ShippingConnectorInternetmarke.InternetMarkeProductInfoList(response.ProductList);
        }

        /// <summary>
        /// do a request to retrieve the product list as an asynchronous operation
        /// </summary>
        public async Task<ShippingConnectorInternetmarke.InternetMarkeProductInfoList> GetInternetmarkeProductListAsync()
        {
            return new ShippingConnectorInternetmarke.InternetMarkeProductInfoList((await this.CreateWebservice().getProductListAsync()).ProductList);
        }

        #endregion

        #region helpers

        /// <summary>
        /// create a ws client
        /// </summary>
        private ProdWSPortTypeClient CreateWebservice()
        {
            // A new WCF client per request; the address overrides the configured endpoint.
            ProdWSPortTypeClient ws = new ProdWSPortTypeClient();
            ws.Endpoint.Address = new System.ServiceModel.EndpointAddress(this._PRODWS_URL);

            return ws;
        }

        #endregion
    }
}
