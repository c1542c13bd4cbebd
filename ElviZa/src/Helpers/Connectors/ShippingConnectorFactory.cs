/*
 * Turns a stored connector setting into the connector object for its carrier by switching on the
 * setting's Type. Each case hands the whole setting to the chosen class's constructor. Some types
 * share a class. Any type not listed gives null rather than an exception.
 */
using System;

namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorFactory
    {
        /// <summary>
        /// Reads x_Settings.Type straight away, so a null setting throws NullReferenceException
        /// instead of returning null.
        /// </summary>
        public static ShippingConnectorBase Create(ShippingConnectorSetting x_Settings)
        {
            switch (x_Settings.Type)
            {
                case ShippingConnectorType.DhlPaket:
                    return new DhlConnector(x_Settings);
                case ShippingConnectorType.HermesProPs:
                    return new HermesProPsConnector(x_Settings);
                // The return variant builds the same HermesProPsConnector class as HermesProPs and
                // gets the same setting object, whose Type still holds HermesProPsRetoure.
                case ShippingConnectorType.HermesProPsRetoure:
                    return new HermesProPsConnector(x_Settings);
                // BrirodorLabelApi and BRIRODOR both build ShippingConnectorBRIRODOR.
                case ShippingConnectorType.BrirodorLabelApi:
                    return new ElviZa.Helpers.Connectors.BRIRODORShipmentApi.ShippingConnectorBRIRODOR(x_Settings);
                case ShippingConnectorType.UPS:
                    return new UPSConnector(x_Settings);
                case ShippingConnectorType.DhlShipmentApiEuTom:
                    return new DhlRest.ShippingConnectorDhlREST(x_Settings);
                case ShippingConnectorType.Iloxx:
                    return new IloxxConnector(x_Settings);
                case ShippingConnectorType.DPD:
                    return new ShippingConnectorDPD(x_Settings);
                case ShippingConnectorType.AmazonMerchantFulfillment:
                    return new ShippingConnectorAmazonMerchantFulfillment(x_Settings);
                case ShippingConnectorType.Internetmarke:
                    return new ShippingConnectorInternetmarke(x_Settings);
                case ShippingConnectorType.DPDCloud:
                    return new ShippingConnectorDPDCloud(x_Settings);
                case ShippingConnectorType.DhlGkv:
                    return new ShippingConnectorDhlGkv(x_Settings);
                case ShippingConnectorType.HermesHSI:
                    return new ElviZa.Helpers.Connectors.HermesHSI.HermesHSIConnector(x_Settings);
                case ShippingConnectorType.BRIRODOR:
                    return new ElviZa.Helpers.Connectors.BRIRODORShipmentApi.ShippingConnectorBRIRODOR(x_Settings);
                case ShippingConnectorType.DPIntl:
                    return new ElviZa.Helpers.Connectors.DPInternational.ShippingConnectorDPInternational(x_Settings);
                case ShippingConnectorType.DhlOnlineRetoure:
                    return new ShippingConnectorDhlOnlineRetoure(x_Settings);
                // Reached by any value without a case here, including an integer cast to the enum
                // that names no member, so callers must check for null before using the result.
                default:
                    return null;
            }
        }
    }
}
