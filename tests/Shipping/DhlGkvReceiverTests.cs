/*
 * Loads the program assembly from the test's base directory, builds the GKV connector and a
 * receiver object by reflection, maps one UK address onto the receiver through MapReceiver and
 * reads nested receiver properties back along dotted paths.
 */
using System;
using System.IO;
using System.Reflection;
using ElviZa.DAL.EntityClasses;
using Xunit;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// DHL labels, GKV SOAP: ShippingConnectorDhlGkv.MapReceiver (program assembly, loaded by path) writes a
    /// receiver as DHL's GKV interface takes it.
    /// </summary>
    public class DhlGkvReceiverTests
    {
        [Fact]
        public void AUkReceiverGetsThePostcodeSpaceAndTheHouseNumberSplitOffTheStreet()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            object connector = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Connectors.ShippingConnectorDhlGkv"));
            object receiver = Activator.CreateInstance(program.GetType("ElviZa.DHLGkv34.ReceiverType"));
            var address = new AddressEntity { Firstname = "Jane", Name = "Doe", Company = "", Street1 = "10 Downing Street", PostalCode = "SW1A2AA", CityName = "London", CountryBasevalue = "GB", Phone = "0123" };

            // GetMethod needs the exact parameter types; if the signature changes it returns null
            // and Invoke throws a NullReferenceException.
            connector.GetType().GetMethod("MapReceiver", new[] { typeof(AddressEntity), receiver.GetType() }).Invoke(connector, new[] { address, receiver });

            // The postcode is given without a space and comes back with one before its last three
            // characters; the street line's leading number is split off into StreetNumber.
            Assert.Equal("SW1A 2AA", Get(receiver, "Address.Zip.Item"));
            Assert.Equal("Downing Street", Get(receiver, "Address.Streetname"));
            Assert.Equal("10", Get(receiver, "Address.StreetNumber"));
            Assert.Equal("GB", Get(receiver, "Address.Origin.Item"));
            Assert.Equal("Jane Doe", Get(receiver, "Name.Name3"));
        }

        /// <summary>
        /// Walks a dotted path one property at a time; a missing property or a null value on the
        /// way ends in a NullReferenceException.
        /// </summary>
        private static object Get(object x_Object, string x_Path)
        {
            foreach (string name in x_Path.Split('.'))
                x_Object = x_Object.GetType().GetProperty(name).GetValue(x_Object);
            return x_Object;
        }
    }
}
