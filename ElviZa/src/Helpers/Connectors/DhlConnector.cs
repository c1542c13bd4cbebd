/*
 * Connects a DHL carrier to the shared shipping-connector base, passing it the setting, the DHL
 * Intraship login action and the carrier name "DHL". Alongside that it keeps the base address of
 * DHL's European API host and a serializable record of sender name, address, contact, bank and
 * product data. A private helper copies key-value pairs into a query-parameter dictionary under a
 * common prefix.
 */
using System.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Generic;
using Utils.DataManipulation;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.Config.Data;
using System.Net.Mail;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Management;
using Utils;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.Remoting.Messaging;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using FirebirdSql.Data.FirebirdClient;
using System.Security.Cryptography;
using ElviZa.Connectors;
using Spire.Pdf;
using System.Security.Policy;
using System.Security.Principal;
using NVelocity;
using ElviZa.Helpers.Connectors;
using ElviZa.Helpers;
using System.Xml.Schema;

namespace ElviZa.Helpers.Connectors
{
    public class DhlConnector : ShippingConnectorBase
    {
        public DhlConnector(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.DhlIntrashipApi, "DHL")
        {
        }

        /// <summary>
        /// The host only, with no path after it.
        /// </summary>
        readonly string _BaseUrl = "https://api-eu.dhl.com";
        //https://developer.dhl.com/api-reference/dhl-parcel-germany/dhl-parcel-germany

        public class DhlUser : SerializeableObject
        {
            public string USER_FIRST_NAME { get; set; }
            public string USER_LAST_NAME { get; set; }
            public string USER_CORP_NAME { get; set; }
            public string USER_STREET { get; set; }
            public string USER_STREET_ADD { get; set; }
            public string USER_ZIP { get; set; }
            public string USER_CITY { get; set; }
            public string USER_COUNTRY { get; set; }
            public string USER_EMAIL { get; set; }
            public string USER_BANK_ACCOUNT_NUMBER { get; set; }
            public string USER_BANK_IDENT_CODE { get; set; }
            public string USER_IBAN { get; set; }
            /// <summary>
            /// A new record starts with a limit of 15 items per shopping cart.
            /// </summary>
            public Int32 MaxItemsPerShoppingCart { get; set; } = 15;
            public string USER_PHONE { get; set; }
            public string USER_SHIPMENT_CARRIER_PRODUCT_ID { get; set; }
            public string USER_SHIPMENT_POSTAGE_CURRENCY { get; set; }
            //
            public string USER_FULLNAME { get { return $"{this.USER_FIRST_NAME} {this.USER_LAST_NAME}".Trim(); } }
        }
        DhlUser _User { get { return null; } }

        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
        }

        public string CreateShoppingCartUrl(List<Shipment> x_Shipments, StatusPublisherHelper x_Sph)
        {
            return null;
        }

        /// <summary>
        /// Copies every pair of x_Src into x_Dest with x_Prefix written in front of the key, so
        /// prefix "a." and key "b" give "a.b". Dictionary.Add throws ArgumentException when a
        /// prefixed key is already in x_Dest, and the pairs added before that point stay in it.
        /// </summary>
        private void AddQueryUrlParams(Dictionary<string, string> x_Dest, string x_Prefix, Dictionary<string, string> x_Src)
        {
            foreach (var kvp in x_Src)
            {
                x_Dest.Add($"{x_Prefix}{kvp.Key}", kvp.Value);
            }
        }

        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
        }        
    }
}
