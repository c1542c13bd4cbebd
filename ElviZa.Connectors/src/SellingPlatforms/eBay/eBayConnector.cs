/*
 * Exposes eBay through ISellingPlatformConnector, keeping the connector configuration handed to
 * the constructor or set later. Each call that needs eBay builds a fresh EbayClient from the
 * eBay-specific keys held in the configuration's KeysHader. That client's constructor already
 * performs the token and signing-key requests. CreateOAuthAuthorizationProcessor hands such a
 * client, together with the framework command proxy, to EbayPlatformOAuthAuthorizationProcessor.
 */
using ElviZa.Connectors.Core;
using ElviZa.Connectors.Misc;
using ElviZa.Connectors.SellingPlatforms.eBay.Models;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Utils;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    public class EbayConnector : ISellingPlatformConnector
    {
        #region GetSoapHeader

        EbayClient _ebayClient;

        /// <summary>
        /// The config is stored here; setting Config later replaces it.
        /// </summary>
        public EbayConnector(SellingPlatformConnectorConfig x_Config)
        {
            _Config = x_Config;
        }

        public string ConnectorKey
        {
            get
            {
                return null;
            }
        }

        public bool RequiresFrameworkProxyCommand
        {
            get { return true; }
        }

        SellingPlatformConnectorConfig _Config;
        /// <summary>
        /// Reassigning Config affects every client built afterwards, since GetEbayClient reads it
        /// at call time.
        /// </summary>
        public SellingPlatformConnectorConfig Config
        {
            get
            {
                return _Config;
            }
            set
            {
                _Config = value;
            }
        }

        public IConnectorUploadModifiedStockCommand CommandUploadModifiedStock { get { return null; } }
        public IConnectorUploadModifiedItemsCommand CommandUploadModifiedItems { get { return null; } }
        public IConnectorUploadOrderStateCommand CommandUploadOrderState { get { return null; } }
        public IConnectorUploadInvoiceCommand CommandUploadInvoice { get { return null; } }

        IFrameworkCommandProxy __MyFrameworkCommand;
        /// <summary>
        /// Null until assigned; CreateOAuthAuthorizationProcessor passes whatever it holds at call
        /// time.
        /// </summary>
        public IFrameworkCommandProxy FrameworkCommandProxy { get => __MyFrameworkCommand; set => __MyFrameworkCommand = value; }


        public string DownloadOrderXML(int x_LastImportedOrderId, DateTime x_LastSyncDate, int x_PageNr, out int x_TotalPageCount, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject,string x_OrderType="")
        {
            // Building the client runs EbayClient's constructor, so token requests happen here,
            // and a bad configuration throws before the page count is set.
            var client = GetEbayClient();

            x_TotalPageCount = 1;

            return null;
        }

        public string DownloadProductXML(int x_PageNr, out int x_TotalPageCount, StatusPublisherHelper x_Sph)
        {
            x_TotalPageCount = 1;

            return null;
        }

        public OAuthAuthorizationProcessorBase CreateOAuthAuthorizationProcessor()
        {
            return new EbayPlatformOAuthAuthorizationProcessor(__MyFrameworkCommand, GetEbayClient());
        }

        public List<SellingPlatformSite> GetSupportedSites() {
            List<SellingPlatformSite> sites = new List<SellingPlatformSite>();
            return sites;
        }

        #endregion

        public EbayClient GetEbayClient()
        {
            // The as cast yields null when KeysHader is not a SellingPlatformConnectorConfig_eBay,
            // and the member reads below then throw NullReferenceException. A new client is built
            // on every call; only its static credential cache is shared between clients.
            var SellingPlatformConnectorConfig_eBay = _Config.KeysHader as SellingPlatformConnectorConfig_eBay;

            return
                new EbayClient(
                    SellingPlatformConnectorConfig_eBay.LogIntoFile, SellingPlatformConnectorConfig_eBay.LogFile,
                    SellingPlatformConnectorConfig_eBay.UrlAddress, SellingPlatformConnectorConfig_eBay.ClientKey,
                    SellingPlatformConnectorConfig_eBay.ClientSecret, SellingPlatformConnectorConfig_eBay.DevID,
                    SellingPlatformConnectorConfig_eBay.Scope, SellingPlatformConnectorConfig_eBay.OauthCode,
                    SellingPlatformConnectorConfig_eBay.OAuthRefreshToken, SellingPlatformConnectorConfig_eBay.RunName,
                    SellingPlatformConnectorConfig_eBay.APIKey, SellingPlatformConnectorConfig_eBay.UseSanbox,
                    SellingPlatformConnectorConfig_eBay.SiteId);
        }        

    }
}
