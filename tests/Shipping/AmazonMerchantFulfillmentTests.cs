/*
 * Builds an Amazon Merchant Fulfillment shipping connector through reflection and asks it to
 * cancel two existing shipments. Beforehand, an active MWS account for the same marketplace is
 * registered in AppendSynchLog's settings list. A StatusPublisher callback records each message
 * with its result. The assertions check the order of those messages: after each shipment's
 * information line an error appears before the next shipment's line, so one refused cancellation
 * does not stop the next. The added account is removed again in finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using Utils.DataTypes;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// Amazon Merchant Fulfillment labels: the MWS connector (ElviZa Helpers/Connectors, in the program assembly,
    /// loaded by path) cancels the labels of its marketplace's Amazon account; the retired service refuses every call.
    /// </summary>
    public class AmazonMerchantFulfillmentTests
    {
        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            // Uses ElviZa.dll when it exists in the test folder, otherwise the ElviZa.exe beside
            // it.
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        [Fact]
        public void ARefusedCancellationIsReportedAndTheNextLabelIsStillCancelled()
        {
            Assembly program = LoadProgram();
            Type settingType = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorSetting");
            object setting = Activator.CreateInstance(settingType);
            settingType.GetProperty("Type").SetValue(setting, Enum.Parse(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorType"), "AmazonMerchantFulfillment"));
            object named = settingType.GetProperty("ConnectorSetting").GetValue(setting);
            // The marketplace id set on the connector is the same one the account below carries,
            // which is what ties the connector to that account.
            named.GetType().GetMethod("SetSetting").Invoke(named, new object[] { "ShopAmazonMarketplaceId", "A1PA6795UKMFR9", null });
            object connector = program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorFactory").GetMethod("Create").Invoke(null, new[] { setting });

            object synchLog = program.GetType("ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog").GetProperty("Instance").GetValue(null);
            var synchronizers = (List<SynchronizerSetting>)synchLog.GetType().GetProperty("SynchronizerSettings").GetValue(synchLog);
            var account = new SynchronizerSetting { IsActive = true, Format = SynchronizerSettingFormatKeys.AmazonMws, Marketplace = "A1PA6795UKMFR9", ApiId = "SELLER1" };
            synchronizers.Add(account);
            try
            {
                Type existingType = program.GetType("ElviZa.Helpers.Connectors.ExistingParcelShipment");
                // DeleteShipmentsInternal takes a list of ExistingShipment, a type known only at
                // run time, so the list type is built with MakeGenericType.
                var existing = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(program.GetType("ElviZa.Helpers.Connectors.ExistingShipment")));
                foreach (string shipmentId in new[] { "AMZ-1", "AMZ-2" })
                {
                    object e = Activator.CreateInstance(existingType, new DocumentEntity(), new ParcelEntity());
                    // The carrier reference codes become the 'AMZ-1' and 'AMZ-2' the status
                    // messages are searched for.
                    existingType.GetProperty("ShipmentCarrierRefCode").SetValue(e, shipmentId);
                    existing.Add(e);
                }

                var lines = new List<Tuple<string, StatusPublisherResult?>>();
                var sph = new StatusPublisherHelper(new StatusPublisher((msg, progress, result, logId) => lines.Add(Tuple.Create(msg, result))));
                connector.GetType().GetMethod("DeleteShipmentsInternal").Invoke(connector, new object[] { existing, new CancelableObject(), sph });

                // Worked case: messages info AMZ-1, error, info AMZ-2, error give first 0 and
                // second 2; Take(2) from 0 holds the first error and Skip(2) holds the second.
                int first = lines.FindIndex(l => l.Item1.Contains("'AMZ-1'") && l.Item2 == StatusPublisherResult.Information);
                int second = lines.FindIndex(l => l.Item1.Contains("'AMZ-2'") && l.Item2 == StatusPublisherResult.Information);
                Assert.True(first >= 0 && second > first);
                Assert.Contains(lines.Skip(first).Take(second - first), l => l.Item2 == StatusPublisherResult.Error);
                Assert.Contains(lines.Skip(second), l => l.Item2 == StatusPublisherResult.Error);
            }
            finally
            {
                // Restores the shared synchronizer list so later tests do not find this account.
                synchronizers.Remove(account);
            }
        }
    }
}
