/*
 * Bundles the settings an API client configuration carries: OAuth credentials, client id and
 * secret, callback URL, log file path, a selling-platform setting manager, a status publisher and
 * a flag to trust all certificates. The credentials object is created in the constructor, so
 * Credentials is non-null until someone assigns null. The status publisher is created lazily on
 * first read of Sph.
 */
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Utils.DataManipulation;
using Utils.Sys;

using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.Core.Swagger
{
    public class ConfigurationBase
    {
        private OAuthCredentials _OAuthCredentials;
        private string _ClientID;
        private string _ClientSecret;
        private string _CallbackUrl;
        private string _LogFile;
        private ISellingPlatformConnectorSettingManager _SettingsManager;
        private StatusPublisherHelper _Sph;
        private bool _TrustAllCertificates;

        public OAuthCredentials Credentials
        {
            get
            {
                return _OAuthCredentials;
            }
            set
            {
                _OAuthCredentials = value;
            }
        }

        public string ClientID
        {
            get { return _ClientID; }
            set { _ClientID = value; }
        }

        public string ClientSecret
        {
            get { return _ClientSecret; }
            set { _ClientSecret = value; }
        }

        public string ClientCallbackUrl
        {
            get { return _CallbackUrl; }
            set { _CallbackUrl = value; }
        }

        public string LogFile
        {
            get { return _LogFile; }
            set { _LogFile = value; }
        }

        public ISellingPlatformConnectorSettingManager SettingManager
        {
            get
            {
                return _SettingsManager;
            }
            set
            {
                _SettingsManager = value;
            }
        }

        public StatusPublisherHelper Sph
        {
            // Built from GetType(), which is the derived configuration type rather than
            // ConfigurationBase. Assigning null makes the next read create a fresh publisher.
            get { return _Sph ?? (_Sph = new StatusPublisherHelper(GetType())); }
            set { _Sph = value; }
        }

        public bool TrustAllCertificates
        {
            get => _TrustAllCertificates;
            set => _TrustAllCertificates = value;
        }

        public ConfigurationBase()
        {
            // Creating the credentials up front lets callers set fields on Credentials right after
            // construction without a null check.
            _OAuthCredentials = new OAuthCredentials();
        }

        public bool SaveOAuthCredentials()
        {
            return true;
        }

        public bool LoadOAuthCredentials()
        {
            return true;
        }
    }
}
