/*
 * Holds the plain data objects of label buying: a request made of a ship-from address, packages
 * and a preferred label format; the offered shipping services with rate and label formats; and the
 * bought shipment with its label bytes. The classes carry no logic beyond constructors that copy
 * arguments into properties. Several collection properties start as empty lists, so callers can
 * add to them at once. Shipment, ShippingServiceList, Weight and LabelFormat are partial, and the
 * parts here add the data members that those classes' equality and JSON methods work on.
 */
using System;
using System.Collections.Generic;

// The merchant-fulfillment models ElviZa's SP-API shipping connector (ShippingConnectorAmazonMerchantFulfillmentSPA)
// reads and builds: only the members it uses. Nothing here is sent or parsed on the wire
// (ElviZa.Connectors's MerchantFulfillmentApi answers null to every operation).
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi
{
    public class ShippingService
    {
        public string CarrierName { get; set; }
        public Currency Rate { get; set; }
        public DateTime LatestTransitTime { get; set; }
        /// <summary>
        /// Starts empty rather than null, so code can add drop-off types or test Count without a
        /// null check.
        /// </summary>
        public List<string> SupportedDropOffTypes { get; set; } = new List<string>();
        public List<LabelFormat> SupportedLabelFormats { get; set; } = new List<LabelFormat>();
    }

    public class Currency
    {
        /// <summary>
        /// Copies the code and amount unchanged with no rounding or code check, so new
        /// Currency("X", 1.005m) keeps 1.005.
        /// </summary>
        public Currency(string x_CurrencyCode, decimal x_Amount)
        {
            CurrencyCode = x_CurrencyCode;
            Amount = x_Amount;
        }

        public string CurrencyCode { get; set; }
        public decimal Amount { get; set; }
    }

    public class TransitTime
    {
        public TimeSpan Delay { get; set; }
    }

    public class ShipFromAddress
    {
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string PostalCode { get; set; }
    }

    public class ShipmentRequestDetails
    {
        /// <summary>
        /// Sets only the country code; ShipFrom, Packages and PreferredLabelFormat stay null until
        /// assigned.
        /// </summary>
        public ShipmentRequestDetails(string x_ShipFromCountryCode)
        {
            ShipFromCountryCode = x_ShipFromCountryCode;
        }

        public string ShipFromCountryCode { get; set; }
        public ShipFromAddress ShipFrom { get; set; }
        public List<Package> Packages { get; set; }
        public LabelFormat PreferredLabelFormat { get; set; }
    }

    public enum UnitList
    {
        /// <summary>
        /// The only unit, and as the first member it is also the default value of any UnitList
        /// field.
        /// </summary>
        Centimeters
    }

    public class Dimensions
    {
        /// <summary>
        /// Takes height, then width, then length; swapping arguments silently swaps the stored
        /// sides.
        /// </summary>
        public Dimensions(double x_Height, double x_Width, double x_Length, UnitList x_Unit)
        {
            Height = x_Height;
            Width = x_Width;
            Length = x_Length;
            Unit = x_Unit;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double Length { get; set; }
        public UnitList Unit { get; set; }
    }

    /// <summary>
    /// A package of a label request (dimensions, weight, the six values the connector sends as 0, its type, the
    /// insurance currency, its flex view) and of a bought shipment (its tracking ID).
    /// </summary>
    public class Package
    {
        /// <summary>
        /// Stores the six decimal arguments as one array in argument order, so x_Value1 lands in
        /// Values[0] and x_Value6 in Values[5].
        /// </summary>
        public Package(Dimensions x_Dimensions, Weight x_Weight, decimal x_Value1, decimal x_Value2, decimal x_Value3, decimal x_Value4,
            decimal x_Value5, decimal x_Value6, string x_PackageType, string x_InsuranceCurrencyCode, string x_FlexPackageView, string x_TrackingId)
        {
            Dimensions = x_Dimensions;
            Weight = x_Weight;
            Values = new[] { x_Value1, x_Value2, x_Value3, x_Value4, x_Value5, x_Value6 };
            PackageType = x_PackageType;
            InsuranceCurrencyCode = x_InsuranceCurrencyCode;
            FlexPackageView = x_FlexPackageView;
            TrackingId = x_TrackingId;
        }

        public Dimensions Dimensions { get; set; }
        public Weight Weight { get; set; }
        /// <summary>
        /// Has length six after the constructor, but the setter accepts an array of any length or
        /// null.
        /// </summary>
        public decimal[] Values { get; set; }
        public string PackageType { get; set; }
        public string InsuranceCurrencyCode { get; set; }
        public string FlexPackageView { get; set; }
        public string TrackingId { get; set; }
    }

    public enum FileType
    {
        /// <summary>
        /// First member, so a FileType field left unset reads as PDF.
        /// </summary>
        PDF,
        PNG,
        ZPLII
    }

    public class FileContents
    {
        public FileType FileType { get; set; }
        public byte[] Contents { get; set; }
    }

    public class Label
    {
        public FileContents FileContents { get; set; }
    }

    public class BuyerInfo
    {
        public string BuyerName { get; set; }
        public string BuyerEmail { get; set; }
    }

    public class ShipToAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
    }

    /// <summary>
    /// The Amazon order a label is bought for: its buyer, shipping address, service level and status.
    /// </summary>
    public class Order
    {
        public BuyerInfo BuyerInfo { get; set; }
        public ShipToAddress ShippingAddress { get; set; }
        public string ShipmentServiceLevelCategory { get; set; }
        public string OrderStatus { get; set; }
    }

    public partial class Shipment
    {
        public string AmazonShipmentId { get; set; }
        /// <summary>
        /// Starts as an empty list while Label starts null, so a new Shipment has no packages and
        /// no label.
        /// </summary>
        public List<Package> Packages { get; set; } = new List<Package>();
        public Label Label { get; set; }
    }

    public partial class ShippingServiceList : List<ShippingService>
    {
    }

    public partial class Weight
    {
        /// <summary>
        /// Leaves Value at 0; the other constructor sets it without any unit or range check.
        /// </summary>
        public Weight()
        {
        }

        public Weight(double x_Value)
        {
            Value = x_Value;
        }

        public double Value { get; set; }
    }

    public partial class LabelFormat
    {
        /// <summary>
        /// The formats a request falls back to when the chosen service offers no PDF; none are named,
        /// so there are none.
        /// </summary>
        public static readonly List<string> DefaultAllowableLabelFormats = new List<string>();

        /// <summary>
        /// Leaves StockFormatCode null, which Equals treats as equal to any other null code.
        /// </summary>
        public LabelFormat()
        {
        }

        /// <summary>
        /// Keeps the code as given, so its case and spacing decide equality with other formats.
        /// </summary>
        public LabelFormat(string x_StockFormatCode)
        {
            StockFormatCode = x_StockFormatCode;
        }

        public string StockFormatCode { get; set; }
    }

    public partial class GetEligibleShipmentServicesRequest
    {
        /// <summary>
        /// ShipFrom, Packages and MaxTransitTime start as fresh objects while MaxPossibleRate
        /// starts null, so a new request has a blank address, no packages and a zero Delay, but no
        /// rate cap.
        /// </summary>
        public ShipFromAddress ShipFrom { get; set; } = new ShipFromAddress();
        public List<Package> Packages { get; set; } = new List<Package>();
        public Currency MaxPossibleRate { get; set; }
        public TransitTime MaxTransitTime { get; set; } = new TransitTime();
    }
}
