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
using System.Xml;
using System.Xml.XPath;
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

namespace ElviZa.Helpers.Connectors
{
    public class HermesProPsConnector : ShippingConnectorBase
    {
        public HermesProPsConnector(ShippingConnectorSetting x_Settings)
            : base(x_Settings, Web.LoginAction.HermesProfiApi, "Hermes")
        {
        }

        public class HermesProPsOptions : SerializeHelper
        {
            public bool DeleteOldShipmentsFromIntraship { get; set; } = true;
            public bool SkipOrdersWithTrackingNr { get; set; } = true;
            public bool PrintLabels { get; set; } = true;
            public bool MarkAsShipped { get; set; } = true;
            public bool SetShippingDateToTomorrowAfterEnabled { get; set; } = true;
            public DateTime SetShippingDateToTomorrowAfterTime { get; set; } = DateTime.Parse("17:00");
            public PrintSettings PrinterSettingCurrentMachine { get; set; } = null;
        }
        public class HermesProPsSender : SerializeableObject
        {
            public string Username { get; set; } = "<HERMES_USERNAME>";
            public string PasswordEnc { get; set; } = "<HERMES_PASSWORD_ENC>";
            [System.Xml.Serialization.XmlIgnore]
            public string Password
            {
                get
                {
                    if (string.IsNullOrEmpty(this.PasswordEnc) || this.PasswordEnc.Length < 20)
                    {
                        return string.Empty;
                    }
                    return this.PasswordEnc.Substring(12, this.PasswordEnc.Length - 20).TrimStart('*').TrimEnd('-');
                }
                set
                {
                    if(!string.IsNullOrEmpty(value))
                    {
                        var rnd = new Random();
                        var of = $"{value}";
                        of = of.PadLeft(of.Length + rnd.Next(1, 10), '*');
                        of = of.PadRight(of.Length + rnd.Next(1, 10), '-');
                        of = $"{rnd.Next(1000, 9999)}{rnd.Next(1000, 9999)}{rnd.Next(1000, 9999)}{of}{rnd.Next(1000, 9999)}{rnd.Next(1000, 9999)}";
                        this.PasswordEnc = of;
                    }
                    else
                    {
                        this.PasswordEnc = string.Empty;
                    }


                }
            }
            public decimal DefaultPackageWeight { get; set; } = 1;
            public string ProductCode { get; set; } = "00004";
            public string ProductCodeIntl { get; set; } = "00026";
        }
        HermesProPsSender _HermesSettings { get { return null; } }

        public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
        }


        public HermesWebservice.ListOfProducts GetAvailableProductsAsync()
        {
            return null;
        }
        public HermesWebservice.ListOfProducts GetAvailableProducts()
        {
            return null;
        }
        public string ConvertProductsToHtml(HermesWebservice.ListOfProducts p)
        {
            return null;
        }

        private HermesWebservice.ProPSClient CreateWebservice()
        {
            return null;
        }
        public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
        }

        private string GetErrorText(Exception x_Ex)
        {
            return null;
        }
        private string GetErrorText(HermesWebservice.exceptionObject[] x_ExceptionItems)
        {
            return null;
        }

        private HermesWebservice.HermesLogin CreateLogin()
        {
            return null;
        }

        private HermesWebservice.propsImportOrders CreateRequestedOrders(List<Shipment> x_Shipments, StatusPublisherHelper x_Sph)
        {
            return null;
        }
        private HermesWebservice.PropsOrder CreateOrder(Shipment x_Shipment, StatusPublisherHelper x_Sph)
        {
            return null;
        }
    }
}
