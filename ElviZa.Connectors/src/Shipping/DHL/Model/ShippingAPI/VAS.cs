using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ElviZa.Connectors.Shipping.DHL.Client;

namespace ElviZa.Connectors.Shipping.DHL.Model.ShippingAPI
{
    /// <summary>
    /// Value Added Services Group 1 and2
    /// </summary>
    [DataContract]
    public class VAS : IEquatable<VAS>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets VisualCheckOfAge
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum VisualCheckOfAgeEnum
        {
            /// <summary>
            /// Enum A16 for A16
            /// </summary>
            [EnumMember(Value = "A16")]
            A16 = 1,

            /// <summary>
            /// Enum A18 for A18
            /// </summary>
            [EnumMember(Value = "A18")]
            A18 = 2
        }

        /// <summary>
        /// Gets or Sets Endorsement
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum EndorsementEnum
        {
            /// <summary>
            /// Enum RETURN for RETURN
            /// </summary>
            [EnumMember(Value = "RETURN")]
            RETURN = 1,

            /// <summary>
            /// Enum ABANDON for ABANDON
            /// </summary>
            [EnumMember(Value = "ABANDON")]
            ABANDON = 2
        }
        /// <summary>
        /// Gets or Sets VisualCheckOfAge
        /// </summary>
        [DataMember(Name = "visualCheckOfAge", EmitDefaultValue = false)]
        public VisualCheckOfAgeEnum? VisualCheckOfAge { get; set; }
        /// <summary>
        /// Gets or Sets Endorsement
        /// </summary>
        [DataMember(Name = "endorsement", EmitDefaultValue = false)]
        public EndorsementEnum? Endorsement { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="VAS" /> class.
        /// </summary>
        /// <param name="preferredNeighbour">Returns the value of the Preferred Neighbour service..</param>
        /// <param name="preferredLocation">Returns the value of the Preferred Location service.</param>
        /// <param name="visualCheckOfAge">visualCheckOfAge.</param>
        /// <param name="namedPersonOnly">Returns the value of the Named Person Only Required Service.</param>
        /// <param name="identCheck">identCheck.</param>
        /// <param name="signedForByRecipient">Returns the value of the Signed for by Recipient Service.</param>
        /// <param name="endorsement">endorsement.</param>
        /// <param name="preferredDay">Returns the value of the Preferred Day service.</param>
        /// <param name="noNeighbourDelivery">Returns the value of the no neighbour Service..</param>
        /// <param name="additionalInsurance">additionalInsurance.</param>
        /// <param name="bulkyGoods">Returns the value of the Bulky Goods service..</param>
        /// <param name="cashOnDelivery">cashOnDelivery.</param>
        /// <param name="individualSenderRequirement">Individual Sender Requirement.</param>
        /// <param name="premium">Indicates whether or not the shipment is Premium (ECommerce int&#39;l shipment.</param>
        /// <param name="closestDropPoint">Returns the value of the Closest Drop Point service.</param>
        /// <param name="parcelOutletRouting">Returns the value of the Parcel Outlet Routing service.</param>
        /// <param name="dhlRetoure">dhlRetoure.</param>
        /// <param name="postalDeliveryDutyPaid">Indicates whether or not Postal Delivery Duty Paid is enabled for this shipment.</param>
        public VAS(string preferredNeighbour = default(string), string preferredLocation = default(string), VisualCheckOfAgeEnum? visualCheckOfAge = default(VisualCheckOfAgeEnum?), bool? namedPersonOnly = default(bool?), VASIdentCheck identCheck = default(VASIdentCheck), bool? signedForByRecipient = default(bool?), EndorsementEnum? endorsement = default(EndorsementEnum?), DateTime? preferredDay = default(DateTime?), bool? noNeighbourDelivery = default(bool?), Value additionalInsurance = default(Value), bool? bulkyGoods = default(bool?), VASCashOnDelivery cashOnDelivery = default(VASCashOnDelivery), string individualSenderRequirement = default(string), bool? premium = default(bool?), bool? closestDropPoint = default(bool?), string parcelOutletRouting = default(string), VASDhlRetoure dhlRetoure = default(VASDhlRetoure), bool? postalDeliveryDutyPaid = default(bool?))
        {
            // Every parameter defaults to null, so a call with no arguments gives an instance that
            // books no service. Each property is assigned as passed, with no check and no
            // conversion.
            this.PreferredNeighbour = preferredNeighbour;
            this.PreferredLocation = preferredLocation;
            this.VisualCheckOfAge = visualCheckOfAge;
            this.NamedPersonOnly = namedPersonOnly;
            this.IdentCheck = identCheck;
            this.SignedForByRecipient = signedForByRecipient;
            this.Endorsement = endorsement;
            // PreferredDay is written through SwaggerDateConverter and not the default DateTime
            // format, so changing the property type or dropping the attribute changes the text
            // sent for this field.
            this.PreferredDay = preferredDay;
            this.NoNeighbourDelivery = noNeighbourDelivery;
            this.AdditionalInsurance = additionalInsurance;
            this.BulkyGoods = bulkyGoods;
            this.CashOnDelivery = cashOnDelivery;
            this.IndividualSenderRequirement = individualSenderRequirement;
            this.Premium = premium;
            this.ClosestDropPoint = closestDropPoint;
            this.ParcelOutletRouting = parcelOutletRouting;
            this.DhlRetoure = dhlRetoure;
            this.PostalDeliveryDutyPaid = postalDeliveryDutyPaid;
        }

        /// <summary>
        /// Returns the value of the Preferred Neighbour service.
        /// </summary>
        /// <value>Returns the value of the Preferred Neighbour service.</value>
        [DataMember(Name = "preferredNeighbour", EmitDefaultValue = false)]
        public string PreferredNeighbour { get; set; }
        /// <summary>
        /// Returns the value of the Preferred Location service
        /// </summary>
        /// <value>Returns the value of the Preferred Location service</value>
        [DataMember(Name = "preferredLocation", EmitDefaultValue = false)]
        public string PreferredLocation { get; set; }

        /// <summary>
        /// Returns the value of the Named Person Only Required Service
        /// </summary>
        /// <value>Returns the value of the Named Person Only Required Service</value>
        [DataMember(Name = "namedPersonOnly", EmitDefaultValue = false)]
        public bool? NamedPersonOnly { get; set; }
        /// <summary>
        /// Gets or Sets IdentCheck
        /// </summary>
        [DataMember(Name = "identCheck", EmitDefaultValue = false)]
        public VASIdentCheck IdentCheck { get; set; }

        /// <summary>
        /// Returns the value of the Signed for by Recipient Service
        /// </summary>
        /// <value>Returns the value of the Signed for by Recipient Service</value>
        [DataMember(Name = "signedForByRecipient", EmitDefaultValue = false)]
        public bool? SignedForByRecipient { get; set; }
        /// <summary>
        /// Returns the value of the Preferred Day service
        /// </summary>
        /// <value>Returns the value of the Preferred Day service</value>
        [DataMember(Name = "preferredDay", EmitDefaultValue = false)]
        [JsonConverter(typeof(SwaggerDateConverter))]
        public DateTime? PreferredDay { get; set; }

        /// <summary>
        /// Returns the value of the no neighbour Service.
        /// </summary>
        /// <value>Returns the value of the no neighbour Service.</value>
        [DataMember(Name = "noNeighbourDelivery", EmitDefaultValue = false)]
        public bool? NoNeighbourDelivery { get; set; }
        /// <summary>
        /// Gets or Sets AdditionalInsurance
        /// </summary>
        [DataMember(Name = "additionalInsurance", EmitDefaultValue = false)]
        public Value AdditionalInsurance { get; set; }

        /// <summary>
        /// Returns the value of the Bulky Goods service.
        /// </summary>
        /// <value>Returns the value of the Bulky Goods service.</value>
        [DataMember(Name = "bulkyGoods", EmitDefaultValue = false)]
        public bool? BulkyGoods { get; set; }
        /// <summary>
        /// Gets or Sets CashOnDelivery
        /// </summary>
        [DataMember(Name = "cashOnDelivery", EmitDefaultValue = false)]
        public VASCashOnDelivery CashOnDelivery { get; set; }

        /// <summary>
        /// Individual Sender Requirement
        /// </summary>
        /// <value>Individual Sender Requirement</value>
        [DataMember(Name = "individualSenderRequirement", EmitDefaultValue = false)]
        public string IndividualSenderRequirement { get; set; }

        /// <summary>
        /// Indicates whether or not the shipment is Premium (ECommerce int&#39;l shipment
        /// </summary>
        /// <value>Indicates whether or not the shipment is Premium (ECommerce int&#39;l shipment</value>
        [DataMember(Name = "premium", EmitDefaultValue = false)]
        public bool? Premium { get; set; }

        /// <summary>
        /// Returns the value of the Closest Drop Point service
        /// </summary>
        /// <value>Returns the value of the Closest Drop Point service</value>
        [DataMember(Name = "closestDropPoint", EmitDefaultValue = false)]
        public bool? ClosestDropPoint { get; set; }

        /// <summary>
        /// Returns the value of the Parcel Outlet Routing service
        /// </summary>
        /// <value>Returns the value of the Parcel Outlet Routing service</value>
        [DataMember(Name = "parcelOutletRouting", EmitDefaultValue = false)]
        public string ParcelOutletRouting { get; set; }
        /// <summary>
        /// Gets or Sets DhlRetoure
        /// </summary>
        [DataMember(Name = "dhlRetoure", EmitDefaultValue = false)]
        public VASDhlRetoure DhlRetoure { get; set; }

        /// <summary>
        /// Indicates whether or not Postal Delivery Duty Paid is enabled for this shipment
        /// </summary>
        /// <value>Indicates whether or not Postal Delivery Duty Paid is enabled for this shipment</value>
        [DataMember(Name = "postalDeliveryDutyPaid", EmitDefaultValue = false)]
        public bool? PostalDeliveryDutyPaid { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Null members append nothing, so an unset service shows as an empty value after its
            // label, not as the word null. Nested objects such as IdentCheck or CashOnDelivery
            // appear through their own ToString.
            var sb = new StringBuilder();
            sb.Append("class VAS {\n");
            sb.Append("  PreferredNeighbour: ").Append(PreferredNeighbour).Append("\n");
            sb.Append("  PreferredLocation: ").Append(PreferredLocation).Append("\n");
            sb.Append("  VisualCheckOfAge: ").Append(VisualCheckOfAge).Append("\n");
            sb.Append("  NamedPersonOnly: ").Append(NamedPersonOnly).Append("\n");
            sb.Append("  IdentCheck: ").Append(IdentCheck).Append("\n");
            sb.Append("  SignedForByRecipient: ").Append(SignedForByRecipient).Append("\n");
            sb.Append("  Endorsement: ").Append(Endorsement).Append("\n");
            sb.Append("  PreferredDay: ").Append(PreferredDay).Append("\n");
            sb.Append("  NoNeighbourDelivery: ").Append(NoNeighbourDelivery).Append("\n");
            sb.Append("  AdditionalInsurance: ").Append(AdditionalInsurance).Append("\n");
            sb.Append("  BulkyGoods: ").Append(BulkyGoods).Append("\n");
            sb.Append("  CashOnDelivery: ").Append(CashOnDelivery).Append("\n");
            sb.Append("  IndividualSenderRequirement: ").Append(IndividualSenderRequirement).Append("\n");
            sb.Append("  Premium: ").Append(Premium).Append("\n");
            sb.Append("  ClosestDropPoint: ").Append(ClosestDropPoint).Append("\n");
            sb.Append("  ParcelOutletRouting: ").Append(ParcelOutletRouting).Append("\n");
            sb.Append("  DhlRetoure: ").Append(DhlRetoure).Append("\n");
            sb.Append("  PostalDeliveryDutyPaid: ").Append(PostalDeliveryDutyPaid).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Every DataMember here sets EmitDefaultValue to false, so properties left null are
            // omitted from the JSON instead of written as null. Enum values are written as their
            // EnumMember strings, for example A18 rather than 2, because the enums carry
            // StringEnumConverter.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null or an object of another type turns into null through the as cast, and the
            // typed overload then returns false.
            return this.Equals(input as VAS);
        }

        /// <summary>
        /// Returns true if VAS instances are equal
        /// </summary>
        /// <param name="input">Instance of VAS to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VAS input)
        {
            // A null argument is never equal, even when every property on this instance is also
            // null.
            if (input == null)
                return false;

            // object.Equals treats two nulls as equal and otherwise calls the member's Equals. So
            // two instances with no services set are equal, and nested objects such as
            // CashOnDelivery compare by their own Equals, not by reference. A property added to
            // the class must be added here and in GetHashCode together, or equal instances could
            // hash differently.
            return
                object.Equals(this.PreferredNeighbour, input.PreferredNeighbour) &&
                object.Equals(this.PreferredLocation, input.PreferredLocation) &&
                object.Equals(this.VisualCheckOfAge, input.VisualCheckOfAge) &&
                object.Equals(this.NamedPersonOnly, input.NamedPersonOnly) &&
                object.Equals(this.IdentCheck, input.IdentCheck) &&
                object.Equals(this.SignedForByRecipient, input.SignedForByRecipient) &&
                object.Equals(this.Endorsement, input.Endorsement) &&
                object.Equals(this.PreferredDay, input.PreferredDay) &&
                object.Equals(this.NoNeighbourDelivery, input.NoNeighbourDelivery) &&
                object.Equals(this.AdditionalInsurance, input.AdditionalInsurance) &&
                object.Equals(this.BulkyGoods, input.BulkyGoods) &&
                object.Equals(this.CashOnDelivery, input.CashOnDelivery) &&
                object.Equals(this.IndividualSenderRequirement, input.IndividualSenderRequirement) &&
                object.Equals(this.Premium, input.Premium) &&
                object.Equals(this.ClosestDropPoint, input.ClosestDropPoint) &&
                object.Equals(this.ParcelOutletRouting, input.ParcelOutletRouting) &&
                object.Equals(this.DhlRetoure, input.DhlRetoure) &&
                object.Equals(this.PostalDeliveryDutyPaid, input.PostalDeliveryDutyPaid);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply and add wrap around on overflow instead of
            // throwing, which matters when this code is built with overflow checking on.
            unchecked
            {
                // The hash starts at 41 and is multiplied by 59 before each member is added, so
                // the same values in different properties give different hashes. A null member
                // adds 0, so an instance with every property null hashes to 41 multiplied by 59
                // eighteen times, wrapped to 32 bits.
                int hashCode = 41;
                // The members are combined in declaration order, and Equals checks the same
                // eighteen properties. Reordering these lines changes the hash values but not the
                // equality rule.
                hashCode = hashCode * 59 + (this.PreferredNeighbour?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.PreferredLocation?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.VisualCheckOfAge?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.NamedPersonOnly?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.IdentCheck?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.SignedForByRecipient?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.Endorsement?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.PreferredDay?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.NoNeighbourDelivery?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.AdditionalInsurance?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.BulkyGoods?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.CashOnDelivery?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.IndividualSenderRequirement?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.Premium?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.ClosestDropPoint?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.ParcelOutletRouting?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.DhlRetoure?.GetHashCode() ?? 0);
                hashCode = hashCode * 59 + (this.PostalDeliveryDutyPaid?.GetHashCode() ?? 0);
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
            // No rules are checked, so validation always succeeds and returns an empty result.
            // Ranges, formats and combinations of services are not enforced by this class.
            yield break;
        }
    }

}
