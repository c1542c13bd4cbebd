/*
 * Holds the fields of one shipment as a mutable set of optional values and turns it into text in
 * two ways. ToJson serializes it with Newtonsoft.Json under the member names set by the DataMember
 * attributes, and ToString writes one readable line per property. The constructor only copies its
 * arguments into the properties, so an instance can also be built empty and filled in afterwards.
 * Equals compares every property through its own equality, treating the three list properties as
 * ordered sequences. GetHashCode folds the same properties in the same order, through one shared
 * list helper, so that equal instances hash alike; validation adds no rules.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    /// <summary>
    /// Because the class carries DataContract, serializers that honour these attributes,
    /// Newtonsoft.Json among them, read only members marked DataMember and write them under the
    /// given Name. EmitDefaultValue=false makes them leave out any property that is still null, so
    /// an instance with only Shipper and ShipTo set produces output with just those two keys. Every
    /// property is public, settable and nullable, and none is required by this class, so the shape
    /// of the output depends entirely on which properties the caller fills.
    /// </summary>
    [DataContract]
    public class ShipmentRequestShipment : IEquatable<ShipmentRequestShipment>, IValidatableObject
    {

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name="Description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets ReturnService
        /// </summary>
        [DataMember(Name="ReturnService", EmitDefaultValue=false)]
        public ShipmentReturnService ReturnService { get; set; }

        /// <summary>
        /// Gets or Sets DocumentsOnlyIndicator
        /// </summary>
        [DataMember(Name="DocumentsOnlyIndicator", EmitDefaultValue=false)]
        public string DocumentsOnlyIndicator { get; set; }

        /// <summary>
        /// Gets or Sets Shipper
        /// </summary>
        [DataMember(Name="Shipper", EmitDefaultValue=false)]
        public ShipmentShipper Shipper { get; set; }

        /// <summary>
        /// Gets or Sets ShipTo
        /// </summary>
        [DataMember(Name="ShipTo", EmitDefaultValue=false)]
        public ShipmentShipTo ShipTo { get; set; }

        /// <summary>
        /// Gets or Sets AlternateDeliveryAddress
        /// </summary>
        [DataMember(Name="AlternateDeliveryAddress", EmitDefaultValue=false)]
        public ShipmentAlternateDeliveryAddress AlternateDeliveryAddress { get; set; }

        /// <summary>
        /// Gets or Sets ShipFrom
        /// </summary>
        [DataMember(Name="ShipFrom", EmitDefaultValue=false)]
        public ShipmentShipFrom ShipFrom { get; set; }

        /// <summary>
        /// Gets or Sets PaymentInformation
        /// </summary>
        [DataMember(Name="PaymentInformation", EmitDefaultValue=false)]
        public ShipmentPaymentInformation PaymentInformation { get; set; }

        /// <summary>
        /// Gets or Sets FRSPaymentInformation
        /// </summary>
        [DataMember(Name="FRSPaymentInformation", EmitDefaultValue=false)]
        public ShipmentFRSPaymentInformation FRSPaymentInformation { get; set; }

        /// <summary>
        /// Gets or Sets FreightShipmentInformation
        /// </summary>
        [DataMember(Name="FreightShipmentInformation", EmitDefaultValue=false)]
        public ShipmentFreightShipmentInformation FreightShipmentInformation { get; set; }

        /// <summary>
        /// Gets or Sets GoodsNotInFreeCirculationIndicator
        /// </summary>
        [DataMember(Name="GoodsNotInFreeCirculationIndicator", EmitDefaultValue=false)]
        public string GoodsNotInFreeCirculationIndicator { get; set; }

        /// <summary>
        /// Gets or Sets PromotionalDiscountInformation
        /// </summary>
        [DataMember(Name="PromotionalDiscountInformation", EmitDefaultValue=false)]
        public ShipmentPromotionalDiscountInformation PromotionalDiscountInformation { get; set; }

        /// <summary>
        /// Gets or Sets DGSignatoryInfo
        /// </summary>
        [DataMember(Name="DGSignatoryInfo", EmitDefaultValue=false)]
        public ShipmentDGSignatoryInfo DGSignatoryInfo { get; set; }

        /// <summary>
        /// Gets or Sets ShipmentRatingOptions
        /// </summary>
        [DataMember(Name="ShipmentRatingOptions", EmitDefaultValue=false)]
        public ShipmentShipmentRatingOptions ShipmentRatingOptions { get; set; }

        /// <summary>
        /// Gets or Sets MovementReferenceNumber
        /// </summary>
        [DataMember(Name="MovementReferenceNumber", EmitDefaultValue=false)]
        public string MovementReferenceNumber { get; set; }

        /// <summary>
        /// Gets or Sets ReferenceNumber
        /// </summary>
        [DataMember(Name="ReferenceNumber", EmitDefaultValue=false)]
        public List<ShipmentReferenceNumber> ReferenceNumber { get; set; }

        /// <summary>
        /// Gets or Sets Service
        /// </summary>
        [DataMember(Name="Service", EmitDefaultValue=false)]
        public ShipmentService Service { get; set; }

        /// <summary>
        /// Gets or Sets InvoiceLineTotal
        /// </summary>
        [DataMember(Name="InvoiceLineTotal", EmitDefaultValue=false)]
        public ShipmentInvoiceLineTotal InvoiceLineTotal { get; set; }

        /// <summary>
        /// Gets or Sets NumOfPiecesInShipment
        /// </summary>
        [DataMember(Name="NumOfPiecesInShipment", EmitDefaultValue=false)]
        public string NumOfPiecesInShipment { get; set; }

        /// <summary>
        /// Gets or Sets USPSEndorsement
        /// </summary>
        [DataMember(Name="USPSEndorsement", EmitDefaultValue=false)]
        public string USPSEndorsement { get; set; }

        /// <summary>
        /// Gets or Sets MILabelCN22Indicator
        /// </summary>
        [DataMember(Name="MILabelCN22Indicator", EmitDefaultValue=false)]
        public string MILabelCN22Indicator { get; set; }

        /// <summary>
        /// Gets or Sets SubClassification
        /// </summary>
        [DataMember(Name="SubClassification", EmitDefaultValue=false)]
        public string SubClassification { get; set; }

        /// <summary>
        /// Gets or Sets CostCenter
        /// </summary>
        [DataMember(Name="CostCenter", EmitDefaultValue=false)]
        public string CostCenter { get; set; }

        /// <summary>
        /// Gets or Sets CostCenterBarcodeIndicator
        /// </summary>
        [DataMember(Name="CostCenterBarcodeIndicator", EmitDefaultValue=false)]
        public string CostCenterBarcodeIndicator { get; set; }

        /// <summary>
        /// Gets or Sets PackageID
        /// </summary>
        [DataMember(Name="PackageID", EmitDefaultValue=false)]
        public string PackageID { get; set; }

        /// <summary>
        /// Gets or Sets PackageIDBarcodeIndicator
        /// </summary>
        [DataMember(Name="PackageIDBarcodeIndicator", EmitDefaultValue=false)]
        public string PackageIDBarcodeIndicator { get; set; }

        /// <summary>
        /// Gets or Sets IrregularIndicator
        /// </summary>
        [DataMember(Name="IrregularIndicator", EmitDefaultValue=false)]
        public string IrregularIndicator { get; set; }

        /// <summary>
        /// Gets or Sets ShipmentIndicationType
        /// </summary>
        [DataMember(Name="ShipmentIndicationType", EmitDefaultValue=false)]
        public List<ShipmentShipmentIndicationType> ShipmentIndicationType { get; set; }

        /// <summary>
        /// Gets or Sets MIDualReturnShipmentKey
        /// </summary>
        [DataMember(Name="MIDualReturnShipmentKey", EmitDefaultValue=false)]
        public string MIDualReturnShipmentKey { get; set; }

        /// <summary>
        /// Gets or Sets MIDualReturnShipmentIndicator
        /// </summary>
        [DataMember(Name="MIDualReturnShipmentIndicator", EmitDefaultValue=false)]
        public string MIDualReturnShipmentIndicator { get; set; }

        /// <summary>
        /// Gets or Sets RatingMethodRequestedIndicator
        /// </summary>
        [DataMember(Name="RatingMethodRequestedIndicator", EmitDefaultValue=false)]
        public string RatingMethodRequestedIndicator { get; set; }

        /// <summary>
        /// Gets or Sets TaxInformationIndicator
        /// </summary>
        [DataMember(Name="TaxInformationIndicator", EmitDefaultValue=false)]
        public string TaxInformationIndicator { get; set; }

        /// <summary>
        /// Gets or Sets ShipmentServiceOptions
        /// </summary>
        [DataMember(Name="ShipmentServiceOptions", EmitDefaultValue=false)]
        public ShipmentShipmentServiceOptions ShipmentServiceOptions { get; set; }

        /// <summary>
        /// Gets or Sets Locale
        /// </summary>
        [DataMember(Name="Locale", EmitDefaultValue=false)]
        public string Locale { get; set; }

        /// <summary>
        /// Gets or Sets ShipmentValueThresholdCode
        /// </summary>
        [DataMember(Name="ShipmentValueThresholdCode", EmitDefaultValue=false)]
        public string ShipmentValueThresholdCode { get; set; }

        /// <summary>
        /// Gets or Sets MasterCartonID
        /// </summary>
        [DataMember(Name="MasterCartonID", EmitDefaultValue=false)]
        public string MasterCartonID { get; set; }

        /// <summary>
        /// Gets or Sets MasterCartonIndicator
        /// </summary>
        [DataMember(Name="MasterCartonIndicator", EmitDefaultValue=false)]
        public string MasterCartonIndicator { get; set; }

        /// <summary>
        /// Gets or Sets ShipmentDate
        /// </summary>
        [DataMember(Name="ShipmentDate", EmitDefaultValue=false)]
        public string ShipmentDate { get; set; }

        /// <summary>
        /// Gets or Sets Package
        /// </summary>
        [DataMember(Name="Package", EmitDefaultValue=false)]
        public List<ShipmentPackage> Package { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentRequestShipment" /> class.
        /// </summary>
        public ShipmentRequestShipment(string description = null, ShipmentReturnService returnService = null, string documentsOnlyIndicator = null, ShipmentShipper shipper = null, ShipmentShipTo shipTo = null, ShipmentAlternateDeliveryAddress alternateDeliveryAddress = null, ShipmentShipFrom shipFrom = null, ShipmentPaymentInformation paymentInformation = null, ShipmentFRSPaymentInformation fRSPaymentInformation = null, ShipmentFreightShipmentInformation freightShipmentInformation = null, string goodsNotInFreeCirculationIndicator = null, ShipmentPromotionalDiscountInformation promotionalDiscountInformation = null, ShipmentDGSignatoryInfo dGSignatoryInfo = null, ShipmentShipmentRatingOptions shipmentRatingOptions = null, string movementReferenceNumber = null, List<ShipmentReferenceNumber> referenceNumber = null, ShipmentService service = null, ShipmentInvoiceLineTotal invoiceLineTotal = null, string numOfPiecesInShipment = null, string uSPSEndorsement = null, string mILabelCN22Indicator = null, string subClassification = null, string costCenter = null, string costCenterBarcodeIndicator = null, string packageID = null, string packageIDBarcodeIndicator = null, string irregularIndicator = null, List<ShipmentShipmentIndicationType> shipmentIndicationType = null, string mIDualReturnShipmentKey = null, string mIDualReturnShipmentIndicator = null, string ratingMethodRequestedIndicator = null, string taxInformationIndicator = null, ShipmentShipmentServiceOptions shipmentServiceOptions = null, string locale = null, string shipmentValueThresholdCode = null, string masterCartonID = null, string masterCartonIndicator = null, string shipmentDate = null, List<ShipmentPackage> package = null)
        {

            // Each argument is stored exactly as given, with no null checks, trimming or defaults,
            // so an omitted argument leaves its property null and therefore absent from serialized
            // output; the order of these 39 assignments does not matter because none of them reads
            // another property.
            this.Description = description;
            this.ReturnService = returnService;
            this.DocumentsOnlyIndicator = documentsOnlyIndicator;
            this.Shipper = shipper;
            this.ShipTo = shipTo;
            this.AlternateDeliveryAddress = alternateDeliveryAddress;
            // Shipper, ShipTo and ShipFrom are independent references; nothing here derives one
            // from another, so a ShipFrom left null stays null even when Shipper is set.
            this.ShipFrom = shipFrom;
            this.PaymentInformation = paymentInformation;
            this.FRSPaymentInformation = fRSPaymentInformation;
            this.FreightShipmentInformation = freightShipmentInformation;
            // Indicator properties are plain strings and their content is not checked; an empty
            // string is kept as a value distinct from null, and the serializer still writes it,
            // because only null counts as the default for a string.
            this.GoodsNotInFreeCirculationIndicator = goodsNotInFreeCirculationIndicator;
            this.PromotionalDiscountInformation = promotionalDiscountInformation;
            this.DGSignatoryInfo = dGSignatoryInfo;
            this.ShipmentRatingOptions = shipmentRatingOptions;
            this.MovementReferenceNumber = movementReferenceNumber;
            // The list is stored by reference, not copied, so the caller and this instance share
            // it: adding to the caller's list later changes what this object serializes, whether
            // Equals accepts it, and the value GetHashCode returns.
            this.ReferenceNumber = referenceNumber;
            this.Service = service;
            this.InvoiceLineTotal = invoiceLineTotal;
            // NumOfPiecesInShipment is kept as text, so no numeric check happens here, and Equals
            // later compares it as text: "2" and "02" count as different values.
            this.NumOfPiecesInShipment = numOfPiecesInShipment;
            this.USPSEndorsement = uSPSEndorsement;
            this.MILabelCN22Indicator = mILabelCN22Indicator;
            this.SubClassification = subClassification;
            this.CostCenter = costCenter;
            this.CostCenterBarcodeIndicator = costCenterBarcodeIndicator;
            this.PackageID = packageID;
            this.PackageIDBarcodeIndicator = packageIDBarcodeIndicator;
            this.IrregularIndicator = irregularIndicator;
            // ShipmentIndicationType is shared with the caller in the same way as ReferenceNumber.
            this.ShipmentIndicationType = shipmentIndicationType;
            this.MIDualReturnShipmentKey = mIDualReturnShipmentKey;
            this.MIDualReturnShipmentIndicator = mIDualReturnShipmentIndicator;
            this.RatingMethodRequestedIndicator = ratingMethodRequestedIndicator;
            this.TaxInformationIndicator = taxInformationIndicator;
            this.ShipmentServiceOptions = shipmentServiceOptions;
            // Locale is stored as free text; no culture is parsed from it, and it does not change
            // how ToString or ToJson format anything.
            this.Locale = locale;
            this.ShipmentValueThresholdCode = shipmentValueThresholdCode;
            this.MasterCartonID = masterCartonID;
            this.MasterCartonIndicator = masterCartonIndicator;
            // ShipmentDate is a plain string with no format check; whatever text is passed is
            // exactly what gets serialized and compared.
            this.ShipmentDate = shipmentDate;
            // Package is the third list stored by reference; a null list is omitted from JSON,
            // while an empty list is still written as an empty array, since only null is the
            // default value for a list.
            this.Package = package;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line summary with one "Name: value" line per property in declaration
            // order, between a "class ShipmentRequestShipment {" header and a closing brace; every
            // line ends in a bare \n on any platform.
            var sb = new StringBuilder();
            sb.Append("class ShipmentRequestShipment {\n");
            // StringBuilder.Append(object) appends nothing for null, so a null property shows as
            // its label followed directly by the line break, e.g. "  Description: \n", which looks
            // the same as an empty string.
            sb.Append("  Description: ").Append(Description).Append("\n");
            // Nested objects are written through their own ToString, so how much detail appears
            // for them depends on those types.
            sb.Append("  ReturnService: ").Append(ReturnService).Append("\n");
            sb.Append("  DocumentsOnlyIndicator: ").Append(DocumentsOnlyIndicator).Append("\n");
            sb.Append("  Shipper: ").Append(Shipper).Append("\n");
            sb.Append("  ShipTo: ").Append(ShipTo).Append("\n");
            sb.Append("  AlternateDeliveryAddress: ").Append(AlternateDeliveryAddress).Append("\n");
            sb.Append("  ShipFrom: ").Append(ShipFrom).Append("\n");
            sb.Append("  PaymentInformation: ").Append(PaymentInformation).Append("\n");
            sb.Append("  FRSPaymentInformation: ").Append(FRSPaymentInformation).Append("\n");
            sb.Append("  FreightShipmentInformation: ").Append(FreightShipmentInformation).Append("\n");
            sb.Append("  GoodsNotInFreeCirculationIndicator: ").Append(GoodsNotInFreeCirculationIndicator).Append("\n");
            sb.Append("  PromotionalDiscountInformation: ").Append(PromotionalDiscountInformation).Append("\n");
            sb.Append("  DGSignatoryInfo: ").Append(DGSignatoryInfo).Append("\n");
            sb.Append("  ShipmentRatingOptions: ").Append(ShipmentRatingOptions).Append("\n");
            sb.Append("  MovementReferenceNumber: ").Append(MovementReferenceNumber).Append("\n");
            // List<T> does not override ToString, so each list property prints as the list's type
            // name rather than its elements or count.
            sb.Append("  ReferenceNumber: ").Append(ReferenceNumber).Append("\n");
            sb.Append("  Service: ").Append(Service).Append("\n");
            sb.Append("  InvoiceLineTotal: ").Append(InvoiceLineTotal).Append("\n");
            sb.Append("  NumOfPiecesInShipment: ").Append(NumOfPiecesInShipment).Append("\n");
            sb.Append("  USPSEndorsement: ").Append(USPSEndorsement).Append("\n");
            sb.Append("  MILabelCN22Indicator: ").Append(MILabelCN22Indicator).Append("\n");
            sb.Append("  SubClassification: ").Append(SubClassification).Append("\n");
            sb.Append("  CostCenter: ").Append(CostCenter).Append("\n");
            sb.Append("  CostCenterBarcodeIndicator: ").Append(CostCenterBarcodeIndicator).Append("\n");
            sb.Append("  PackageID: ").Append(PackageID).Append("\n");
            sb.Append("  PackageIDBarcodeIndicator: ").Append(PackageIDBarcodeIndicator).Append("\n");
            sb.Append("  IrregularIndicator: ").Append(IrregularIndicator).Append("\n");
            sb.Append("  ShipmentIndicationType: ").Append(ShipmentIndicationType).Append("\n");
            sb.Append("  MIDualReturnShipmentKey: ").Append(MIDualReturnShipmentKey).Append("\n");
            sb.Append("  MIDualReturnShipmentIndicator: ").Append(MIDualReturnShipmentIndicator).Append("\n");
            sb.Append("  RatingMethodRequestedIndicator: ").Append(RatingMethodRequestedIndicator).Append("\n");
            sb.Append("  TaxInformationIndicator: ").Append(TaxInformationIndicator).Append("\n");
            sb.Append("  ShipmentServiceOptions: ").Append(ShipmentServiceOptions).Append("\n");
            sb.Append("  Locale: ").Append(Locale).Append("\n");
            sb.Append("  ShipmentValueThresholdCode: ").Append(ShipmentValueThresholdCode).Append("\n");
            sb.Append("  MasterCartonID: ").Append(MasterCartonID).Append("\n");
            sb.Append("  MasterCartonIndicator: ").Append(MasterCartonIndicator).Append("\n");
            sb.Append("  ShipmentDate: ").Append(ShipmentDate).Append("\n");
            sb.Append("  Package: ").Append(Package).Append("\n");
            sb.Append("}\n");
            // Unlike ToJson, this text ignores the DataMember settings: every property gets a line
            // whether it is null or not.
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serializes with Newtonsoft.Json's default settings plus indentation. Because the
            // class carries DataContract, Json.NET uses the DataMember names and skips null
            // properties, as EmitDefaultValue=false asks. Nested objects and list elements are
            // written by the rules of their own types. Being virtual, this output can be replaced
            // by a subclass.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null for a null argument or for an object of any other type, and
            // the typed overload returns false for null, so comparing with a string or with null
            // gives false rather than throwing; an instance of a subclass passes the cast and is
            // compared on these properties only.
            return this.Equals(input as ShipmentRequestShipment);
        }

        /// <summary>
        /// Returns true if ShipmentRequestShipment instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentRequestShipment to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentRequestShipment input)
        {
            // A null argument is never equal; this check also handles the failed cast coming from
            // the object overload.
            if (input == null)
                return false;

            // Every property must match. Scalar and object properties match when both sides are
            // null or the same reference, or when this side is non-null and its Equals accepts the
            // other; string == compares text ordinally, so "Y" and "y" differ. The three lists
            // must both be null, or both be non-null with SequenceEqual true, meaning equal count
            // and pairwise equal elements in the same order: [a, b] and [b, a] differ, two empty
            // lists match, and an empty list never matches null. Evaluation stops at the first
            // mismatch.
            return 
                (
                    this.Description == input.Description ||
                    this.Description != null &&
                    this.Description.Equals(input.Description)
                ) && 
                (
                    this.ReturnService == input.ReturnService ||
                    this.ReturnService != null &&
                    this.ReturnService.Equals(input.ReturnService)
                ) && 
                (
                    this.DocumentsOnlyIndicator == input.DocumentsOnlyIndicator ||
                    this.DocumentsOnlyIndicator != null &&
                    this.DocumentsOnlyIndicator.Equals(input.DocumentsOnlyIndicator)
                ) && 
                (
                    this.Shipper == input.Shipper ||
                    this.Shipper != null &&
                    this.Shipper.Equals(input.Shipper)
                ) && 
                (
                    this.ShipTo == input.ShipTo ||
                    this.ShipTo != null &&
                    this.ShipTo.Equals(input.ShipTo)
                ) && 
                (
                    this.AlternateDeliveryAddress == input.AlternateDeliveryAddress ||
                    this.AlternateDeliveryAddress != null &&
                    this.AlternateDeliveryAddress.Equals(input.AlternateDeliveryAddress)
                ) && 
                (
                    this.ShipFrom == input.ShipFrom ||
                    this.ShipFrom != null &&
                    this.ShipFrom.Equals(input.ShipFrom)
                ) && 
                (
                    this.PaymentInformation == input.PaymentInformation ||
                    this.PaymentInformation != null &&
                    this.PaymentInformation.Equals(input.PaymentInformation)
                ) && 
                (
                    this.FRSPaymentInformation == input.FRSPaymentInformation ||
                    this.FRSPaymentInformation != null &&
                    this.FRSPaymentInformation.Equals(input.FRSPaymentInformation)
                ) && 
                (
                    this.FreightShipmentInformation == input.FreightShipmentInformation ||
                    this.FreightShipmentInformation != null &&
                    this.FreightShipmentInformation.Equals(input.FreightShipmentInformation)
                ) && 
                (
                    this.GoodsNotInFreeCirculationIndicator == input.GoodsNotInFreeCirculationIndicator ||
                    this.GoodsNotInFreeCirculationIndicator != null &&
                    this.GoodsNotInFreeCirculationIndicator.Equals(input.GoodsNotInFreeCirculationIndicator)
                ) && 
                (
                    this.PromotionalDiscountInformation == input.PromotionalDiscountInformation ||
                    this.PromotionalDiscountInformation != null &&
                    this.PromotionalDiscountInformation.Equals(input.PromotionalDiscountInformation)
                ) && 
                (
                    this.DGSignatoryInfo == input.DGSignatoryInfo ||
                    this.DGSignatoryInfo != null &&
                    this.DGSignatoryInfo.Equals(input.DGSignatoryInfo)
                ) && 
                (
                    this.ShipmentRatingOptions == input.ShipmentRatingOptions ||
                    this.ShipmentRatingOptions != null &&
                    this.ShipmentRatingOptions.Equals(input.ShipmentRatingOptions)
                ) && 
                (
                    this.MovementReferenceNumber == input.MovementReferenceNumber ||
                    this.MovementReferenceNumber != null &&
                    this.MovementReferenceNumber.Equals(input.MovementReferenceNumber)
                ) && 
                (
                    this.ReferenceNumber == input.ReferenceNumber ||
                    this.ReferenceNumber != null &&
                    input.ReferenceNumber != null &&
                    this.ReferenceNumber.SequenceEqual(input.ReferenceNumber)
                ) && 
                (
                    this.Service == input.Service ||
                    this.Service != null &&
                    this.Service.Equals(input.Service)
                ) && 
                (
                    this.InvoiceLineTotal == input.InvoiceLineTotal ||
                    this.InvoiceLineTotal != null &&
                    this.InvoiceLineTotal.Equals(input.InvoiceLineTotal)
                ) && 
                (
                    this.NumOfPiecesInShipment == input.NumOfPiecesInShipment ||
                    this.NumOfPiecesInShipment != null &&
                    this.NumOfPiecesInShipment.Equals(input.NumOfPiecesInShipment)
                ) && 
                (
                    this.USPSEndorsement == input.USPSEndorsement ||
                    this.USPSEndorsement != null &&
                    this.USPSEndorsement.Equals(input.USPSEndorsement)
                ) && 
                (
                    this.MILabelCN22Indicator == input.MILabelCN22Indicator ||
                    this.MILabelCN22Indicator != null &&
                    this.MILabelCN22Indicator.Equals(input.MILabelCN22Indicator)
                ) && 
                (
                    this.SubClassification == input.SubClassification ||
                    this.SubClassification != null &&
                    this.SubClassification.Equals(input.SubClassification)
                ) && 
                (
                    this.CostCenter == input.CostCenter ||
                    this.CostCenter != null &&
                    this.CostCenter.Equals(input.CostCenter)
                ) && 
                (
                    this.CostCenterBarcodeIndicator == input.CostCenterBarcodeIndicator ||
                    this.CostCenterBarcodeIndicator != null &&
                    this.CostCenterBarcodeIndicator.Equals(input.CostCenterBarcodeIndicator)
                ) && 
                (
                    this.PackageID == input.PackageID ||
                    this.PackageID != null &&
                    this.PackageID.Equals(input.PackageID)
                ) && 
                (
                    this.PackageIDBarcodeIndicator == input.PackageIDBarcodeIndicator ||
                    this.PackageIDBarcodeIndicator != null &&
                    this.PackageIDBarcodeIndicator.Equals(input.PackageIDBarcodeIndicator)
                ) && 
                (
                    this.IrregularIndicator == input.IrregularIndicator ||
                    this.IrregularIndicator != null &&
                    this.IrregularIndicator.Equals(input.IrregularIndicator)
                ) && 
                (
                    this.ShipmentIndicationType == input.ShipmentIndicationType ||
                    this.ShipmentIndicationType != null &&
                    input.ShipmentIndicationType != null &&
                    this.ShipmentIndicationType.SequenceEqual(input.ShipmentIndicationType)
                ) && 
                (
                    this.MIDualReturnShipmentKey == input.MIDualReturnShipmentKey ||
                    this.MIDualReturnShipmentKey != null &&
                    this.MIDualReturnShipmentKey.Equals(input.MIDualReturnShipmentKey)
                ) && 
                (
                    this.MIDualReturnShipmentIndicator == input.MIDualReturnShipmentIndicator ||
                    this.MIDualReturnShipmentIndicator != null &&
                    this.MIDualReturnShipmentIndicator.Equals(input.MIDualReturnShipmentIndicator)
                ) && 
                (
                    this.RatingMethodRequestedIndicator == input.RatingMethodRequestedIndicator ||
                    this.RatingMethodRequestedIndicator != null &&
                    this.RatingMethodRequestedIndicator.Equals(input.RatingMethodRequestedIndicator)
                ) && 
                (
                    this.TaxInformationIndicator == input.TaxInformationIndicator ||
                    this.TaxInformationIndicator != null &&
                    this.TaxInformationIndicator.Equals(input.TaxInformationIndicator)
                ) && 
                (
                    this.ShipmentServiceOptions == input.ShipmentServiceOptions ||
                    this.ShipmentServiceOptions != null &&
                    this.ShipmentServiceOptions.Equals(input.ShipmentServiceOptions)
                ) && 
                (
                    this.Locale == input.Locale ||
                    this.Locale != null &&
                    this.Locale.Equals(input.Locale)
                ) && 
                (
                    this.ShipmentValueThresholdCode == input.ShipmentValueThresholdCode ||
                    this.ShipmentValueThresholdCode != null &&
                    this.ShipmentValueThresholdCode.Equals(input.ShipmentValueThresholdCode)
                ) && 
                (
                    this.MasterCartonID == input.MasterCartonID ||
                    this.MasterCartonID != null &&
                    this.MasterCartonID.Equals(input.MasterCartonID)
                ) && 
                (
                    this.MasterCartonIndicator == input.MasterCartonIndicator ||
                    this.MasterCartonIndicator != null &&
                    this.MasterCartonIndicator.Equals(input.MasterCartonIndicator)
                ) && 
                (
                    this.ShipmentDate == input.ShipmentDate ||
                    this.ShipmentDate != null &&
                    this.ShipmentDate.Equals(input.ShipmentDate)
                ) && 
                (
                    this.Package == input.Package ||
                    this.Package != null &&
                    input.Package != null &&
                    this.Package.SequenceEqual(input.Package)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Starts from 41 and, for each non-null property in declaration order, multiplies
                // by 59 and adds that property's hash. With only Description set, to a string
                // whose hash is h, the result is 41 * 59 + h = 2419 + h; setting Shipper as well,
                // with hash s, gives (2419 + h) * 59 + s. Null properties are skipped instead of
                // being mixed in as zero, so an instance with no properties set hashes to 41.
                int hash = 41;
                // All 39 properties that Equals compares are hashed here, and no others, so two
                // instances that Equals accepts produce the same value, provided the nested and
                // element types keep their own Equals and GetHashCode consistent. Because the
                // value comes from mutable properties, changing any of them after the instance is
                // used as a dictionary key or stored in a HashSet leaves it filed under an
                // outdated hash.
                if (this.Description != null)
                    hash = hash * 59 + this.Description.GetHashCode();
                if (this.ReturnService != null)
                    hash = hash * 59 + this.ReturnService.GetHashCode();
                // String hash codes can differ between process runs on .NET Core, so the combined
                // value is only meaningful within one process and is not fit for storing or
                // sending elsewhere.
                if (this.DocumentsOnlyIndicator != null)
                    hash = hash * 59 + this.DocumentsOnlyIndicator.GetHashCode();
                if (this.Shipper != null)
                    hash = hash * 59 + this.Shipper.GetHashCode();
                if (this.ShipTo != null)
                    hash = hash * 59 + this.ShipTo.GetHashCode();
                if (this.AlternateDeliveryAddress != null)
                    hash = hash * 59 + this.AlternateDeliveryAddress.GetHashCode();
                if (this.ShipFrom != null)
                    hash = hash * 59 + this.ShipFrom.GetHashCode();
                if (this.PaymentInformation != null)
                    hash = hash * 59 + this.PaymentInformation.GetHashCode();
                if (this.FRSPaymentInformation != null)
                    hash = hash * 59 + this.FRSPaymentInformation.GetHashCode();
                if (this.FreightShipmentInformation != null)
                    hash = hash * 59 + this.FreightShipmentInformation.GetHashCode();
                if (this.GoodsNotInFreeCirculationIndicator != null)
                    hash = hash * 59 + this.GoodsNotInFreeCirculationIndicator.GetHashCode();
                if (this.PromotionalDiscountInformation != null)
                    hash = hash * 59 + this.PromotionalDiscountInformation.GetHashCode();
                if (this.DGSignatoryInfo != null)
                    hash = hash * 59 + this.DGSignatoryInfo.GetHashCode();
                if (this.ShipmentRatingOptions != null)
                    hash = hash * 59 + this.ShipmentRatingOptions.GetHashCode();
                if (this.MovementReferenceNumber != null)
                    hash = hash * 59 + this.MovementReferenceNumber.GetHashCode();
                // The list properties contribute a hash built from their elements, in order.
                if (this.ReferenceNumber != null)
                    hash = hash * 59 + ListHash(this.ReferenceNumber);
                if (this.Service != null)
                    hash = hash * 59 + this.Service.GetHashCode();
                if (this.InvoiceLineTotal != null)
                    hash = hash * 59 + this.InvoiceLineTotal.GetHashCode();
                if (this.NumOfPiecesInShipment != null)
                    hash = hash * 59 + this.NumOfPiecesInShipment.GetHashCode();
                if (this.USPSEndorsement != null)
                    hash = hash * 59 + this.USPSEndorsement.GetHashCode();
                if (this.MILabelCN22Indicator != null)
                    hash = hash * 59 + this.MILabelCN22Indicator.GetHashCode();
                if (this.SubClassification != null)
                    hash = hash * 59 + this.SubClassification.GetHashCode();
                if (this.CostCenter != null)
                    hash = hash * 59 + this.CostCenter.GetHashCode();
                if (this.CostCenterBarcodeIndicator != null)
                    hash = hash * 59 + this.CostCenterBarcodeIndicator.GetHashCode();
                if (this.PackageID != null)
                    hash = hash * 59 + this.PackageID.GetHashCode();
                if (this.PackageIDBarcodeIndicator != null)
                    hash = hash * 59 + this.PackageIDBarcodeIndicator.GetHashCode();
                if (this.IrregularIndicator != null)
                    hash = hash * 59 + this.IrregularIndicator.GetHashCode();
                // ListHash folds the elements of ShipmentIndicationType. An empty list yields 41
                // and so still changes the hash, while a null list is skipped, in line with Equals
                // treating null and empty as different.
                if (this.ShipmentIndicationType != null)
                    hash = hash * 59 + ListHash(this.ShipmentIndicationType);
                if (this.MIDualReturnShipmentKey != null)
                    hash = hash * 59 + this.MIDualReturnShipmentKey.GetHashCode();
                if (this.MIDualReturnShipmentIndicator != null)
                    hash = hash * 59 + this.MIDualReturnShipmentIndicator.GetHashCode();
                if (this.RatingMethodRequestedIndicator != null)
                    hash = hash * 59 + this.RatingMethodRequestedIndicator.GetHashCode();
                if (this.TaxInformationIndicator != null)
                    hash = hash * 59 + this.TaxInformationIndicator.GetHashCode();
                if (this.ShipmentServiceOptions != null)
                    hash = hash * 59 + this.ShipmentServiceOptions.GetHashCode();
                if (this.Locale != null)
                    hash = hash * 59 + this.Locale.GetHashCode();
                if (this.ShipmentValueThresholdCode != null)
                    hash = hash * 59 + this.ShipmentValueThresholdCode.GetHashCode();
                if (this.MasterCartonID != null)
                    hash = hash * 59 + this.MasterCartonID.GetHashCode();
                if (this.MasterCartonIndicator != null)
                    hash = hash * 59 + this.MasterCartonIndicator.GetHashCode();
                if (this.ShipmentDate != null)
                    hash = hash * 59 + this.ShipmentDate.GetHashCode();
                // Package is folded last, so its elements affect only the final multiply-and-add;
                // reordering these steps would change every hash value, though equality results
                // would stay the same, since both instances go through the same order.
                if (this.Package != null)
                    hash = hash * 59 + ListHash(this.Package);
                // The value wraps modulo 2^32 and may be negative, and distinct instances can
                // share it, so it serves only hashing and not identification.
                return hash;
            }
        }

        /// <summary>
        /// Folds a list into one int with the same seed-41, times-59 scheme as GetHashCode,
        /// visiting elements in order so that the hash agrees with the order-sensitive
        /// SequenceEqual used in Equals. It is generic, so one helper serves all three list
        /// properties, and each element's GetHashCode goes to that element type's own override.
        /// Callers pass only non-null lists, because the foreach would throw on null.
        /// </summary>
        private static int ListHash<T>(List<T> list)
        {
            // Each element multiplies the running value by 59, so even short lists exceed int
            // range; unchecked makes that wrap instead of raising OverflowException, even when the
            // project turns overflow checking on.
            unchecked
            {
                // An empty list returns the seed 41 unchanged.
                int hash = 41;
                // A null element adds 0 but still advances the multiplier, so [null, x] and [x]
                // hash differently: with x hashing to 7, [x] gives 2419 + 7 = 2426, while [null,
                // x] gives (2419 + 0) * 59 + 7 = 142728.
                foreach (var item in list)
                    hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Returns an empty sequence, so DataAnnotations validation reports no object-level
            // errors for any instance, whatever its properties hold. Because the interface is
            // implemented explicitly, this method is reached only through an IValidatableObject
            // reference, which is how Validator calls it. No property here carries a validation
            // attribute, so nothing in this class checks required fields or formats before a
            // request is built.
            yield break;
        }
    }

}
