using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.DAL.EntityClasses;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// Job 12 (UPS labels, SOAP): the UPS connector the factory makes (program assembly, loaded by path) sends a
    /// shipment's ShipmentRequest to the ship service its setting names (a local server); the label of the package in
    /// the answer is written to the labels folder under the package's tracking number, beside the return data (.ret).
    /// Voiding marks only the shipments UPS answers with a status other than "1" as failed.
    /// </summary>
    public class UpsSendTests
    {
        [Fact]
        public void TheLabelOfUpsAnswerIsWrittenUnderItsTrackingNumber()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ups-labels-" + Guid.NewGuid().ToString("N"));
            byte[] label = { 0x47, 0x49, 0x46, 0x38, 0x39, 0x61 };
            string answer = LocalSoapServer.Envelope("<ShipmentResponse xmlns=\"http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0\"><Response><ResponseStatus>"
                + "<Code>1</Code></ResponseStatus></Response><ShipmentResults><PackageResults><ShippingLabel><GraphicImage>" + Convert.ToBase64String(label)
                + "</GraphicImage></ShippingLabel><TrackingNumber>1Z12345E0205271688</TrackingNumber></PackageResults>"
                + "<ShipmentIdentificationNumber>1Z12345E9000000001</ShipmentIdentificationNumber></ShipmentResults></ShipmentResponse>");
            using (LocalSoapServer server = new LocalSoapServer(x_Request => answer))
            {
                Assembly program = LoadProgram();
                SetSetting(program, "ElviZa.SystemSettings", "UPSLabelsPath", dir);
                SetSetting(program, "ElviZa.SystemSettings", "UPSLabelExtension", "gif");
                SetSetting(program, "ElviZa.Properties.Settings", "AuctionStudio_UPSWebservice_ShipService", server.Url);
                object connector = CreateConnector(program);

                var order = new DocumentEntity { OrderNr = "S-12", OrderSourceText = "Shop", VatPercentHauptleistung = 19, BuyerUserId = "erika", ShippingAddress = new AddressEntity { Firstname = "Erika", Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE" } };
                Type shipmentType = program.GetType("ElviZa.Helpers.Connectors.Shipment");
                object shipment = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.OrderShipment"), order, "erika@example.org", 1, 1);
                IList shipments = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(shipmentType));
                shipments.Add(shipment);
                try
                {
                    connector.GetType().GetMethod("SendShipmentsInternal").Invoke(connector, new object[] { shipments,
                        Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions")), new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });

                    Assert.Equal("True|", shipmentType.GetProperty("Success").GetValue(shipment) + "|" + shipmentType.GetProperty("ErrorText").GetValue(shipment));
                    Assert.Equal(label, File.ReadAllBytes(Path.Combine(dir, "1Z12345E0205271688.gif")));
                    Assert.Contains("<Barcode>1Z12345E9000000001</Barcode>", File.ReadAllText(Path.Combine(dir, "1Z12345E0205271688.ret")));
                    Assert.Contains("<ShipperNumber>12345E</ShipperNumber>", server.LastRequest);
                }
                finally
                {
                    if (Directory.Exists(dir))
                        Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void OnlyAVoidAnsweredWithAStatusOtherThanOneMarksItsShipmentFailed()
        {
            using (LocalSoapServer server = new LocalSoapServer(x_Request => LocalSoapServer.Envelope("<VoidShipmentResponse xmlns=\"http://www.ups.com/XMLSchema/XOLTWS/Void/v1.0\">"
                + "<Response><ResponseStatus><Code>" + (x_Request.Contains("1Z0000000000000002") ? "0" : "1") + "</Code></ResponseStatus></Response></VoidShipmentResponse>")))
            {
                Assembly program = LoadProgram();
                SetSetting(program, "ElviZa.Properties.Settings", "AuctionStudio_UPSWebserviceVoid_VoidService", server.Url);
                object connector = CreateConnector(program);

                Type existingType = program.GetType("ElviZa.Helpers.Connectors.ExistingParcelShipment");
                IList shipments = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(program.GetType("ElviZa.Helpers.Connectors.ExistingShipment")));
                foreach (string trackingNumber in new[] { "1Z0000000000000001", "1Z0000000000000002" })
                {
                    object existing = Activator.CreateInstance(existingType, new DocumentEntity(), new ParcelEntity());
                    existingType.GetProperty("TrackingNumber").SetValue(existing, trackingNumber);
                    shipments.Add(existing);
                }
                connector.GetType().GetMethod("DeleteShipmentsInternal").Invoke(connector, new object[] { shipments, new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });

                Assert.Contains("<ShipmentIdentificationNumber>1Z0000000000000002</ShipmentIdentificationNumber>", server.LastRequest);
                Assert.Equal(new[] { "True|", "False|unknown error" }, new[] { shipments[0], shipments[1] }.Select(l_Shipment =>
                    existingType.GetProperty("Success").GetValue(l_Shipment) + "|" + existingType.GetProperty("ErrorText").GetValue(l_Shipment)));
            }
        }

        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>
        /// The connector the factory makes for a UPS setting with its UPSSender account.
        /// </summary>
        private static object CreateConnector(Assembly x_Program)
        {
            Type ups = x_Program.GetType("ElviZa.Helpers.Connectors.UPSConnector");
            dynamic setting = Activator.CreateInstance(x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting"));
            setting.Type = (dynamic)Enum.Parse(x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "UPS");
            dynamic sender = Activator.CreateInstance(ups.GetNestedType("UPSSender"));
            sender.Username = "user"; sender.Password = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("secret")); sender.ApiKey = "KEY1";
            sender.AccountNumber = "12345E"; sender.Company = "Versand"; sender.Street = "Lagerweg 1"; sender.PostalCode = "04109"; sender.City = "Leipzig";
            sender.Service = "11"; sender.PackageCode = "02";
            setting.UpsSettings = sender;
            return x_Program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new object[] { setting });
        }

        /// <summary>
        /// A value of the program's settings class x_Class (its Default) for this run.
        /// </summary>
        private static void SetSetting(Assembly x_Program, string x_Class, string x_Name, string x_Value)
        {
            object settings = x_Program.GetType(x_Class).GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(settings, x_Value, new object[] { x_Name });
        }
    }
}
