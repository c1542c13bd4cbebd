/*
 * Holds the refresh and access tokens, merchant identifier, authorization code and portal caption
 * of an OAuth exchange as plain settable properties. It offers virtual hooks for a derived
 * processor to override. Authorize, GetOAuthLoginUrl and ProcessCallbackUrl return fixed values in
 * the base, and Log only writes a debug message. AuthorizeAsync calls Authorize directly and
 * returns its result, so overriding Authorize changes both.
 */
using Utils.Sys;
using ElviZa.Connectors.Misc;
using Newtonsoft.Json;
using RestSharp;


namespace ElviZa.Connectors.Core
{
    public partial class OAuthAuthorizationProcessorBase
    {
        private string _RefreshToken;
        /// <summary>
        /// Unlike the other fields this one is protected, so derived processors can assign the
        /// token without going through AccessToken.
        /// </summary>
        protected string _accessToken;
        private string _MerchantID;
        private string _AuthCode;
        private string _PortalCaption;

        public string RefreshToken
        {
            get => _RefreshToken;
            set => _RefreshToken = value;
        }

        public string AccessToken
        {
            get => _accessToken;
            set => _accessToken = value;
        }

        public string MerchantID
        {
            get => _MerchantID;
            set => _MerchantID = value;
        }

        public string AuthCode
        {
            get => _AuthCode;
            set => _AuthCode = value;
        }

        public string PortalCaption
        {
            get => _PortalCaption;
            set => _PortalCaption = value;
        }

        public bool AuthorizeAsync(string x_AuthCode)
        {
            return Authorize(x_AuthCode);
        }

        public virtual bool Authorize(string x_AuthCode)
        {
            return true;
        }

        public virtual string GetOAuthLoginUrl()
        {
            return null;
        }

        public virtual bool ProcessCallbackUrl(string url)
        {
            return true;
        }

        /// <summary>
        /// Formats the URL and caption into one Debug.Spam entry; an override replaces this
        /// reporting entirely.
        /// </summary>
        public virtual void Log(string url, string caption = "")
        {
            Debug.Spam($"Opening url for authorization : {url}\nPortal Caption : {caption}");
        }
    }
}
