using System;
using System.Collections.Generic;

using ElviZa.DAL.EntityClasses;
using Utils.DataManipulation;
using Utils.DataTypes;
using Utils.Sys;
using System.Net;
using static Utils.Data;

namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorDhlRetoureSettings : SerializeableObject
    {
        public ShippingConnectorDhlRetoureSettings() { }

        SerializableDictionary<string, string> _RetoureBaseUrlByCountryCode;
        public SerializableDictionary<string, string> RetoureBaseUrlByCountryCode { get { return this._RetoureBaseUrlByCountryCode; } set { this._RetoureBaseUrlByCountryCode = value; } }

        int _MaxUrls;
        public int MaxUrls { get { return this._MaxUrls; } set { this._MaxUrls = value; } }
    }

    /// <summary>
    /// The cipher of the buyer's email in the return links: Utils.Crypto under the key the connector's
    /// setting holds (its ConnectorSetting value KeySettingName). Without a key nothing is encrypted and the
    /// link goes out with an empty email.
    /// </summary>
    internal static class EncryptionTools
    {
        internal const string KeySettingName = "EmailEncryptionKey";
        internal static string Key;

        internal static string EncryptToString(string x_ClearText)
        {
            return string.IsNullOrEmpty(Key) || string.IsNullOrEmpty(x_ClearText) ? "" : Utils.Crypto.Encrypt(x_ClearText, Key);
        }
    }

    public class ShippingConnectorDhlRetoure : ShippingConnectorBase
    {
        public ShippingConnectorDhlRetoure(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.DhlIntrashipApi, "DHL")
        {
            EncryptionTools.Key = this.ConnectorSetting.GetSettingValueString(EncryptionTools.KeySettingName, null);
        }

        /// <summary>
        /// The DHL Retoure part of the connector's setting.
        /// </summary>
        private ShippingConnectorDhlRetoureSettings _DhlRetoureSettings => this.Settings.DhlRetoureSettings; // Quasi-Setting-Property       
            
        public override void SendShipmentsInternal(
            List<Shipment> x_Shipments,
            ShippingConnectorOptions x_Options,
            CancelableObject x_CancelObj,
            StatusPublisherHelper x_Sph)
        {
            List<string> urls = this.CreateUrl(x_Shipments, this._DhlRetoureSettings.MaxUrls, x_Sph);
        }

        public override void DeleteShipmentsInternal(
            List<ExistingShipment> x_Shipments,
            CancelableObject x_CancelObj,
            StatusPublisherHelper x_Sph)
        {
        }

        /// <summary>
        /// Builds one prefilled return link per document for countries that have a base URL; other
        /// countries get an info message and no link.
        /// </summary>
        public List<string> CreateUrl(List<Shipment> x_Shipments, int x_MaxUrlsToCreate, StatusPublisherHelper x_Sph)
        {
            List<string> urls = new List<string>();
            string url = null;

            foreach (Shipment s in x_Shipments)
            {
                // The country code is matched by its string form against the dictionary keys, so
                // the keys must use the same spelling.
                if (this._DhlRetoureSettings.RetoureBaseUrlByCountryCode.ContainsKey(s.ReceiverCountryCode.ToString()))
                {
                    int count = 0;

                    foreach (DocumentEntity d in s.Documents)
                    {
                        // Each document starts again from the base URL; a link still pending from
                        // the previous document is kept before it is replaced.
                        if (url != null)
                            urls.Add(url);
                        url = this._DhlRetoureSettings.RetoureBaseUrlByCountryCode[s.ReceiverCountryCode.ToString()];

                        url += "?fname=" + WebUtility.UrlEncode(s.ReceiverFirstName);
                        url += "&lname=" + WebUtility.UrlEncode(s.ReceiverLastName);

                        url += "&co=" + WebUtility.UrlEncode(s.ReceiverCompanyLine);

                        url += "&street=" + WebUtility.UrlEncode(s.ReceiverStreetLine);
                        url += "&zip=" + WebUtility.UrlEncode(s.ReceiverPostalCode);
                        url += "&city=" + WebUtility.UrlEncode(s.ReceiverCity);
                        // The buyer email is encrypted before being URL-encoded, not sent in plain
                        // text.
                        url += "&email=" + WebUtility.UrlEncode(EncryptionTools.EncryptToString(d.Email));
                        url += "&ref=" + WebUtility.UrlEncode(s.OrderNumber);

                        count++;
                        // Past MaxUrls documents (count > max) the link is added at once rather than
                        // with the next document; either way each document's link is kept.
                        if (count > x_MaxUrlsToCreate)
                        {
                            urls.Add(url);
                            url = null;
                            count = 0;
                        }
                    }
                    // Adds the link left over after the loop, so each country-matched shipment
                    // with documents yields at least one link.
                    if (url != null)
                    {
                        urls.Add(url);
                        url = null;
                        count = 0;
                    }
                }
                else
                    x_Sph.InfoMaybe(Phrases.ErrorDhlRetoureLabelNoUrlForCountryFound.Fi(s.ReceiverCountryCode));
            }

            return urls;


        }
    }
}
