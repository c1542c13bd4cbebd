/*
 * Builds a DPDCloud setting with default DPD settings through the factory, wraps a
 * cash-on-delivery order in a shipment, and calls the non-public MapToOrderDataType directly to
 * check the order data it returns.
 */
using System;
using System.IO;
using System.Reflection;
using eBay.Service.Core.Soap;
using ElviZa.DAL.EntityClasses;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// DPD labels: the DPD Cloud connector (ElviZa Helpers/Connectors, in the program assembly, loaded by path)
    /// turns a cash-on-delivery order into the cloud's order data.
    /// </summary>
    public class DpdCloudTests
    {
        /// <summary>
        /// Takes ElviZa.dll from the test's base directory and falls back to ElviZa.exe there.
        /// </summary>
        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        [Fact]
        public void ACashOnDeliveryOrderIsCollectedInCentsAndCarriesItsOrderNumberInReferenceTwo()
        {
            Assembly program = LoadProgram();
            Type settingType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting");
            object setting = Activator.CreateInstance(settingType);
            settingType.GetProperty("Type").SetValue(setting, Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "DPDCloud"));
            object dpdSettings = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDPDCloudSettings"));
            settingType.GetProperty("DpdCloudSettings").SetValue(setting, dpdSettings);
            object connector = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new[] { setting });

            // Payment method COD marks the order as cash on delivery; its total is the amount to
            // collect.
            var order = new DocumentEntity
            {
                OrderNr = "S-42",
                OrderSourceText = "Shop",
                TotalCost = 12.34m,
                PaymentMethodUsedBaseValue = (int)BuyerPaymentMethodCodeType.COD,
                ShippingAddress = new AddressEntity { Name = "Muster", Street1 = "Hauptstr. 12", PostalCode = "10115", CityName = "Berlin", Country = CountryCodeType.DE },
            };
            object shipment = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.OrderShipment"), order, "buyer@example.org", 1, 1);

            // The method is non-public, so the BindingFlags must name Instance and NonPublic; the
            // result is read dynamically because its type lives in the loaded assembly.
            dynamic data = connector.GetType().GetMethod("MapToOrderDataType", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(connector, new[] { shipment, dpdSettings });

            // The total of 12.34 is sent in cents: 12.34 × 100 = 1234.
            Assert.Equal(1234m, (decimal)data.generalShipmentData.services.cashOnDelivery.amount);
            // The order number S-42 goes into the second customer reference.
            Assert.Equal("S-42", (string)data.generalShipmentData.mpsCustomerReferenceNumber2);
            // With the DPD settings left at their defaults, the test expects sending depot 0990.
            Assert.Equal("0990", (string)data.generalShipmentData.sendingDepot);
        }
    }
}
