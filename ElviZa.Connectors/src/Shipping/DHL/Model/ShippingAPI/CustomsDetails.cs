using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI
{
    /// <summary>
    /// Defines CustomsDetails
    /// </summary>
    [DataContract]
    public class CustomsDetails :  IEquatable<CustomsDetails>, IValidatableObject
    { 
        /// <summary>
        /// Gets or Sets ExportType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ExportTypeEnum
        { 
            /// <summary>
            /// Enum OTHER for value: OTHER
            /// </summary>
            [EnumMember(Value = "OTHER")]
            OTHER = 1,
            /// <summary>
            /// Enum PRESENT for value: PRESENT
            /// </summary>
            [EnumMember(Value = "PRESENT")]
            PRESENT = 2,
            /// <summary>
            /// Enum COMMERCIALSAMPLE for value: COMMERCIAL_SAMPLE
            /// </summary>
            [EnumMember(Value = "COMMERCIAL_SAMPLE")]
            COMMERCIALSAMPLE = 3,
            /// <summary>
            /// Enum DOCUMENT for value: DOCUMENT
            /// </summary>
            [EnumMember(Value = "DOCUMENT")]
            DOCUMENT = 4,
            /// <summary>
            /// Enum RETURNOFGOODS for value: RETURN_OF_GOODS
            /// </summary>
            [EnumMember(Value = "RETURN_OF_GOODS")]
            RETURNOFGOODS = 5,
            /// <summary>
            /// Enum COMMERCIALGOODS for value: COMMERCIAL_GOODS
            /// </summary>
            [EnumMember(Value = "COMMERCIAL_GOODS")]
            COMMERCIALGOODS = 6

        }

        /// <summary>
        /// Gets or Sets ExportType
        /// </summary>
        [DataMember(Name="exportType", EmitDefaultValue=false)]
        public ExportTypeEnum ExportType { get; set; }

        /// <summary>
        /// Gets or Sets ShippingConditions
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ShippingConditionsEnum
        { 
            /// <summary>
            /// Enum DDU for value: DDU
            /// </summary>
            [EnumMember(Value = "DDU")]
            DDU = 1,
            /// <summary>
            /// Enum DAP for value: DAP
            /// </summary>
            [EnumMember(Value = "DAP")]
            DAP = 2,
            /// <summary>
            /// Enum DDP for value: DDP
            /// </summary>
            [EnumMember(Value = "DDP")]
            DDP = 3,
            /// <summary>
            /// Enum DDX for value: DDX
            /// </summary>
            [EnumMember(Value = "DDX")]
            DDX = 4,
            /// <summary>
            /// Enum DXV for value: DXV
            /// </summary>
            [EnumMember(Value = "DXV")]
            DXV = 5

        }

        /// <summary>
        /// Gets or Sets ShippingConditions
        /// </summary>
        [DataMember(Name="shippingConditions", EmitDefaultValue=false)]
        public ShippingConditionsEnum? ShippingConditions { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomsDetails" /> class.
        /// </summary>
        /// <param name="InvoiceNo">Commercial invoice number. If not supplied, use this unique mandatory fields attribute of orders/shipment-requests.\\n.</param>
        /// <param name="ExportType">ExportType.</param>
        /// <param name="ExportDescription">Extended description of the export. If not supplied, use this description attribute of each item in the orders/shipment-requests.\\n.</param>
        /// <param name="ShippingConditions">ShippingConditions.</param>
        /// <param name="PermitNo">Permit number for parts and other restricted commodities.\\n.</param>
        /// <param name="AttestationNo">Attestation number for parts and other restricted commodities.\\n.</param>
        /// <param name="HasElectronicExportNotification">Indicator for an electronic export notification.\\n.</param>
        /// <param name="MRN">Mandatory for shipments originating in the EU (Movement Reference Number, a number assigned by customs at the time of export from the EU).\\n.</param>
        /// <param name="PostalCharges">PostalCharges.</param>
        /// <param name="OfficeOfOrigin">Office of origin.\\n.</param>
        /// <param name="ShipperCustomsRef">Internal reference at shipping organization. Useful for grouping by reference number.\\n.</param>
        /// <param name="ConsigneeCustomsRef">ConsigneeCustomsRef.</param>
        /// <param name="Items">Array of commodity.\\n.</param>
        public CustomsDetails(string invoiceNo = default(string), ExportTypeEnum exportType = default(ExportTypeEnum), string exportDescription = default(string), ShippingConditionsEnum? shippingConditions = default(ShippingConditionsEnum?), string permitNo = default(string), string attestationNo = default(string), bool? hasElectronicExportNotification = default(bool?), string mRN = default(string), Value postalCharges = default(Value), string officeOfOrigin = default(string), string shipperCustomsRef = default(string), string consigneeCustomsRef = default(string), List<Commodity> items = default(List<Commodity>))
        {
            // The enum members start at 1, so the default ExportType of 0 is not a named member.
            // Because exportType is declared with EmitDefaultValue=false, Newtonsoft.Json leaves a
            // value of 0 out of the JSON entirely.
            this.ExportType = exportType;
            // A null ShippingConditions is left out of the JSON because of EmitDefaultValue=false.
            // This lets a caller leave the delivery terms unset.
            this.ShippingConditions = shippingConditions;
            // The constructor does no checks: every argument may be null and is stored as given.
            this.InvoiceNo = invoiceNo;
            this.ExportDescription = exportDescription;
            this.PermitNo = permitNo;
            this.AttestationNo = attestationNo;
            this.HasElectronicExportNotification = hasElectronicExportNotification;
            this.MRN = mRN;
            this.PostalCharges = postalCharges;
            this.OfficeOfOrigin = officeOfOrigin;
            this.ShipperCustomsRef = shipperCustomsRef;
            this.ConsigneeCustomsRef = consigneeCustomsRef;
            // The list is stored by reference, so any later change the caller makes to it shows up
            // in this object, in its JSON and in Equals.
            this.Items = items;
        }
        
        /// <summary>
        /// Commercial invoice number. If not supplied, use this unique mandatory fields attribute of orders/shipment-requests.\\n
        /// </summary>
        /// <value>Commercial invoice number. If not supplied, use this unique mandatory fields attribute of orders/shipment-requests.\\n</value>
        [DataMember(Name="invoiceNo", EmitDefaultValue=false)]
        public string InvoiceNo { get; set; }

        /// <summary>
        /// Extended description of the export. If not supplied, use this description attribute of each item in the orders/shipment-requests.\\n
        /// </summary>
        /// <value>Extended description of the export. If not supplied, use this description attribute of each item in the orders/shipment-requests.\\n</value>
        [DataMember(Name="exportDescription", EmitDefaultValue=false)]
        public string ExportDescription { get; set; }

        /// <summary>
        /// Permit number for parts and other restricted commodities.\\n
        /// </summary>
        /// <value>Permit number for parts and other restricted commodities.\\n</value>
        [DataMember(Name="permitNo", EmitDefaultValue=false)]
        public string PermitNo { get; set; }

        /// <summary>
        /// Attestation number for parts and other restricted commodities.\\n
        /// </summary>
        /// <value>Attestation number for parts and other restricted commodities.\\n</value>
        [DataMember(Name="attestationNo", EmitDefaultValue=false)]
        public string AttestationNo { get; set; }

        /// <summary>
        /// Indicator for an electronic export notification.\\n
        /// </summary>
        /// <value>Indicator for an electronic export notification.\\n</value>
        [DataMember(Name="hasElectronicExportNotification", EmitDefaultValue=false)]
        public bool? HasElectronicExportNotification { get; set; }

        /// <summary>
        /// Mandatory for shipments originating in the EU (Movement Reference Number, a number assigned by customs at the time of export from the EU).\\n
        /// </summary>
        /// <value>Mandatory for shipments originating in the EU (Movement Reference Number, a number assigned by customs at the time of export from the EU).\\n</value>
        [DataMember(Name="MRN", EmitDefaultValue=false)]
        public string MRN { get; set; }

        /// <summary>
        /// Gets or Sets PostalCharges
        /// </summary>
        [DataMember(Name="postalCharges", EmitDefaultValue=false)]
        public Value PostalCharges { get; set; }

        /// <summary>
        /// Office of origin.\\n
        /// </summary>
        /// <value>Office of origin.\\n</value>
        [DataMember(Name="officeOfOrigin", EmitDefaultValue=false)]
        public string OfficeOfOrigin { get; set; }

        /// <summary>
        /// Internal reference at shipping organization. Useful for grouping by reference number.\\n
        /// </summary>
        /// <value>Internal reference at shipping organization. Useful for grouping by reference number.\\n</value>
        [DataMember(Name="shipperCustomsRef", EmitDefaultValue=false)]
        public string ShipperCustomsRef { get; set; }

        /// <summary>
        /// Gets or Sets ConsigneeCustomsRef
        /// </summary>
        [DataMember(Name="consigneeCustomsRef", EmitDefaultValue=false)]
        public string ConsigneeCustomsRef { get; set; }

        /// <summary>
        /// Array of commodity.\\n
        /// </summary>
        /// <value>Array of commodity.\\n</value>
        [DataMember(Name="items", EmitDefaultValue=false)]
        public List<Commodity> Items { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // This is a readable debug dump, not a wire format; use ToJson for what the service
            // receives. A null value prints as an empty string after the label.
            var sb = new StringBuilder();
            sb.Append("class CustomsDetails {\n");
            sb.Append("  InvoiceNo: ").Append(InvoiceNo).Append("\n");
            sb.Append("  ExportType: ").Append(ExportType).Append("\n");
            sb.Append("  ExportDescription: ").Append(ExportDescription).Append("\n");
            sb.Append("  ShippingConditions: ").Append(ShippingConditions).Append("\n");
            sb.Append("  PermitNo: ").Append(PermitNo).Append("\n");
            sb.Append("  AttestationNo: ").Append(AttestationNo).Append("\n");
            sb.Append("  HasElectronicExportNotification: ").Append(HasElectronicExportNotification).Append("\n");
            sb.Append("  MRN: ").Append(MRN).Append("\n");
            // PostalCharges and Items print through their own ToString. For a List this is the
            // type name, not the commodities.
            sb.Append("  PostalCharges: ").Append(PostalCharges).Append("\n");
            sb.Append("  OfficeOfOrigin: ").Append(OfficeOfOrigin).Append("\n");
            sb.Append("  ShipperCustomsRef: ").Append(ShipperCustomsRef).Append("\n");
            sb.Append("  ConsigneeCustomsRef: ").Append(ConsigneeCustomsRef).Append("\n");
            sb.Append("  Items: ").Append(Items).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serializes through the DataMember names and enum EnumMember values, e.g.
            // COMMERCIALGOODS is written as "COMMERCIAL_GOODS". Members that are null or at their
            // default are omitted.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any input that is not a CustomsDetails, including null, becomes null here, so the
            // typed overload returns false.
            return this.Equals(input as CustomsDetails);
        }

        /// <summary>
        /// Returns true if CustomsDetails instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomsDetails to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CustomsDetails input)
        {
            // An instance never equals null, even when all of its own fields are null.
            if (input == null)
                return false;

            // Each field matches when both sides are null or both are equal. For strings the
            // comparison is ordinal and case-sensitive. Items is compared element by element in
            // order, so the same commodities in a different order are not equal.
            return 
                (
                    this.InvoiceNo == input.InvoiceNo ||
                    (this.InvoiceNo != null &&
                    this.InvoiceNo.Equals(input.InvoiceNo))
                ) && 
                (
                    this.ExportType == input.ExportType ||
                    this.ExportType.Equals(input.ExportType)
                ) && 
                (
                    this.ExportDescription == input.ExportDescription ||
                    (this.ExportDescription != null &&
                    this.ExportDescription.Equals(input.ExportDescription))
                ) && 
                (
                    this.ShippingConditions == input.ShippingConditions ||
                    (this.ShippingConditions != null &&
                    this.ShippingConditions.Equals(input.ShippingConditions))
                ) && 
                (
                    this.PermitNo == input.PermitNo ||
                    (this.PermitNo != null &&
                    this.PermitNo.Equals(input.PermitNo))
                ) && 
                (
                    this.AttestationNo == input.AttestationNo ||
                    (this.AttestationNo != null &&
                    this.AttestationNo.Equals(input.AttestationNo))
                ) && 
                (
                    this.HasElectronicExportNotification == input.HasElectronicExportNotification ||
                    (this.HasElectronicExportNotification != null &&
                    this.HasElectronicExportNotification.Equals(input.HasElectronicExportNotification))
                ) && 
                (
                    this.MRN == input.MRN ||
                    (this.MRN != null &&
                    this.MRN.Equals(input.MRN))
                ) && 
                (
                    this.PostalCharges == input.PostalCharges ||
                    (this.PostalCharges != null &&
                    this.PostalCharges.Equals(input.PostalCharges))
                ) && 
                (
                    this.OfficeOfOrigin == input.OfficeOfOrigin ||
                    (this.OfficeOfOrigin != null &&
                    this.OfficeOfOrigin.Equals(input.OfficeOfOrigin))
                ) && 
                (
                    this.ShipperCustomsRef == input.ShipperCustomsRef ||
                    (this.ShipperCustomsRef != null &&
                    this.ShipperCustomsRef.Equals(input.ShipperCustomsRef))
                ) && 
                (
                    this.ConsigneeCustomsRef == input.ConsigneeCustomsRef ||
                    (this.ConsigneeCustomsRef != null &&
                    this.ConsigneeCustomsRef.Equals(input.ConsigneeCustomsRef))
                ) && 
                (
                    this.Items == input.Items ||
                    this.Items != null &&
                    input.Items != null &&
                    this.Items.SequenceEqual(input.Items)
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
                // Starts at 41 and folds each field in with a factor of 59. A null field is
                // skipped rather than mixed in as 0. For example, with only ExportType set, the
                // result is 41*59 + ExportType.GetHashCode().
                int hashCode = 41;
                if (this.InvoiceNo != null)
                    hashCode = hashCode * 59 + this.InvoiceNo.GetHashCode();
                // ExportType is a non-nullable enum, so it is always part of the hash, even when
                // it holds the default 0.
                hashCode = hashCode * 59 + this.ExportType.GetHashCode();
                if (this.ExportDescription != null)
                    hashCode = hashCode * 59 + this.ExportDescription.GetHashCode();
                if (this.ShippingConditions != null)
                    hashCode = hashCode * 59 + this.ShippingConditions.GetHashCode();
                if (this.PermitNo != null)
                    hashCode = hashCode * 59 + this.PermitNo.GetHashCode();
                if (this.AttestationNo != null)
                    hashCode = hashCode * 59 + this.AttestationNo.GetHashCode();
                if (this.HasElectronicExportNotification != null)
                    hashCode = hashCode * 59 + this.HasElectronicExportNotification.GetHashCode();
                if (this.MRN != null)
                    hashCode = hashCode * 59 + this.MRN.GetHashCode();
                if (this.PostalCharges != null)
                    hashCode = hashCode * 59 + this.PostalCharges.GetHashCode();
                if (this.OfficeOfOrigin != null)
                    hashCode = hashCode * 59 + this.OfficeOfOrigin.GetHashCode();
                if (this.ShipperCustomsRef != null)
                    hashCode = hashCode * 59 + this.ShipperCustomsRef.GetHashCode();
                if (this.ConsigneeCustomsRef != null)
                    hashCode = hashCode * 59 + this.ConsigneeCustomsRef.GetHashCode();
                if (this.Items != null)
                    hashCode = this.Items.Aggregate(hashCode, (h, c) => h * 59 + (c != null ? c.GetHashCode() : 0));
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are defined for this model, so validation always succeeds, with no results,
            // whatever the field values are.
            yield break;
        }
    }
}
