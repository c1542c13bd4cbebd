/*
 * Runs the DPD Cloud connector against a local SOAP server that answers every request with one
 * set-order reply carrying a label and a parcel number. Send builds a DPDCloud setting whose
 * DpdCloudServiceUrl points at the server, wraps one order in a shipment and calls
 * SendShipmentsInternal. It then hands the last request to a callback and returns the shipment.
 * The print test also puts a shell script named lp first on PATH and reads back the arguments it
 * was given.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using ElviZa.DAL.EntityClasses;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// DPD labels: the DPD Cloud connector (program assembly, loaded by path) books an order at the cloud
    /// service its DpdCloudServiceUrl setting names (here a local one) and keeps the parcel number and label it answers.
    /// </summary>
    public class DpdCloudSendTests
    {
        [Fact]
        public void TheParcelNumberAndLabelOfTheCloudsAnswerLandOnTheShipment()
        {
            // Filled by the callback that Send calls after the connector has finished.
            string request = null;
            Type shipmentType;
            // A null printer leaves the options' printing off.
            object shipment = Send(null, x_Request => request = x_Request, out shipmentType);

            Assert.Contains("<OrderAction>startOrder</OrderAction>", request);
            // The user ID comes from the CloudUserID set in Send.
            Assert.Contains("<cloudUserID>4711</cloudUserID>", request);
            Assert.True((bool)shipmentType.GetProperty("Success").GetValue(shipment));
            Assert.Equal("01905012345678", shipmentType.GetProperty("TrackingNumber").GetValue(shipment));
            // The label is saved to a file and the shipment keeps its path; the file's content is
            // compared as text.
            Assert.Equal("%PDF-1.4\n", File.ReadAllText((string)shipmentType.GetProperty("ShippingLabelPath").GetValue(shipment)));
        }

        /// <summary>
        /// With the options' PrintShippingLabel on, the saved label goes to the spooler's lp
        /// (here a script first on PATH) with the setting's printer and copies.
        /// </summary>
        [Fact]
        public void ThePrintOptionHandsTheSavedLabelToLpWithTheSettingsPrinter()
        {
            // A fresh directory per run, so the script and its output never collide with another
            // run.
            string dir = Path.Combine(Path.GetTempPath(), "lp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string mark = Path.Combine(dir, "args"), tool = Path.Combine(dir, "lp");
            // The script writes its arguments to the mark file, so the test can see how the
            // connector called lp.
            File.WriteAllText(tool, "#!/bin/sh\necho \"$@\" > '" + mark + "'\n");
            // Needs chmod, so this test only works on a Unix-like system; WaitForExit makes sure
            // the script is executable before it is used.
            System.Diagnostics.Process.Start("chmod", "+x '" + tool + "'").WaitForExit();
            string pathBefore = Environment.GetEnvironmentVariable("PATH");
            try
            {
                // Prepending the directory makes this script win over any lp already on PATH.
                Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + pathBefore);
                Type shipmentType;
                object shipment = Send(new ElviZa.Config.Data.PrintSettings { PrinterName = "Labels", Copies = 2 }, x_Request => { }, out shipmentType);

                Assert.True((bool)shipmentType.GetProperty("Success").GetValue(shipment));
                // With printer Labels and 2 copies, the expected line is -d Labels -n 2 followed
                // by the label path; Trim drops echo's trailing newline.
                Assert.Equal("-d Labels -n 2 " + shipmentType.GetProperty("ShippingLabelPath").GetValue(shipment), File.ReadAllText(mark).Trim());
            }
            finally
            {
                // PATH is process-wide, so it is put back and the directory removed even when an
                // assert fails.
                Environment.SetEnvironmentVariable("PATH", pathBefore);
                Directory.Delete(dir, true);
            }
        }

        private static object Send(ElviZa.Config.Data.PrintSettings x_Printer, Action<string> x_Request, out Type shipmentType)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            string answer = LocalSoapServer.Envelope("<setOrderResponse xmlns=\"https://cloud.dpd.com/\"><setOrderResult><Version>100</Version>"
                + "<Language>de_DE</Language><Ack>true</Ack><TimeStamp>2026-01-01T10:00:00</TimeStamp><LabelResponse><LabelPDF>JVBERi0xLjQK</LabelPDF>"
                + "<LabelDataList><YourInternalID>S-7</YourInternalID><ParcelNo>01905012345678</ParcelNo></LabelDataList></LabelResponse></setOrderResult></setOrderResponse>");
            using (LocalSoapServer server = new LocalSoapServer(x_Request => answer))
            {
                Type settingType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting");
                dynamic setting = Activator.CreateInstance(settingType);
                setting.Type = (dynamic)Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "DPDCloud");
                dynamic dpdSettings = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDPDCloudSettings"));
                dpdSettings.CloudUserID = "4711";
                setting.DpdCloudSettings = dpdSettings;
                // Points the connector's cloud calls at the local server.
                setting.ConnectorSetting.SetSetting("DpdCloudServiceUrl", server.Url, null);
                object connector = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new object[] { setting });

                var order = new DocumentEntity { OrderNr = "S-7", OrderSourceText = "Shop", TotalCost = 20m, ShippingAddress = new AddressEntity { Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE" } };
                shipmentType = program.GetType("ElviZa.Helpers.Connectors.Shipment");
                // Built with the order and the same constructor arguments as in the
                // cash-on-delivery test.
                object shipment = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.OrderShipment"), order, "buyer@example.org", 1, 1);
                IList shipments = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(shipmentType));
                shipments.Add(shipment);

                dynamic options = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorOptions"));
                // The printer settings and PrintShippingLabel are set together, and only when a
                // printer is given.
                if (x_Printer != null)
                {
                    setting.PrinterSettingCurrentMachine = x_Printer;
                    options.PrintShippingLabel = true;
                }
                // Looked up by name alone, which throws AmbiguousMatchException if an overload is
                // ever added.
                connector.GetType().GetMethod("SendShipmentsInternal").Invoke(connector, new object[] { shipments,
                    options, new global::Utils.DataTypes.CancelableObject(), new global::Utils.Sys.StatusPublisherHelper() });
                // LastRequest is read after the send, while the server is still alive.
                x_Request(server.LastRequest);
                return shipment;
            }
        }
    }
}
