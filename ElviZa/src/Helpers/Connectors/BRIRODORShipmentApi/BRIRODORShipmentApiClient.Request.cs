using System.Net;
using ElviZa.Helpers.Synchronizers;
using Newtonsoft.Json.Linq;

namespace ElviZa.Helpers.Connectors.BRIRODORShipmentApi
{
    /// <summary>
    /// The connection members the connector sets on the client and the request call UploadShipment
    /// makes, on top of RestClientBase.
    /// </summary>
    public partial class BRIRODORShipmentApiClient
    {
        public string Host { get; set; }

        public string Resource { get; set; }

        public string UserAgent { get; set; }

        public string Username { get { return _Username; } set { _Username = value; } }

        public string Password { get { return _Password; } set { _Password = value; } }

        protected override void CustomAuthenticateInRequest(HttpWebRequest x_Request)
        {
            if (!string.IsNullOrEmpty(this.UserAgent))
                x_Request.UserAgent = this.UserAgent;
        }

        /// <summary>
        /// Sends the JSON body to x_Path below https://Host/Resource and throws the response's error
        /// when the service does not answer with a success status.
        /// </summary>
        private BRIRODORShipmentApiClientResponse SendRequestAndCheckResponse(string x_Path, JObject x_Body, RestClientMethod x_Method)
        {
            _BaseUrl = "https://" + this.Host + "/" + (this.Resource ?? "").TrimEnd('/');
            BRIRODORShipmentApiClientResponse res = SubmitContent(GetUrl(x_Path.TrimStart('/')), x_Body.ToString(), x_Method);

            if (res.IsEmpty || (int)res.StatusCode < 200 || (int)res.StatusCode > 299)
            {
                res.ThrowAsException();
                throw new WebException(Host + x_Path + ": " + res.StatusCode);
            }

            return res;
        }
    }
}
