/*
 * Data-contract models for pickup messages: three wrappers that each hold one pickup request or
 * response object as their only serialized member, and two flat records of strings describing a
 * rate charge and a disclaimer. Each type is filled through a constructor with optional arguments
 * or through public setters, and it exposes its data to a contract-aware serializer through
 * DataMember names; null members are left out of the output. Equality is by value. The wrappers
 * defer to the contained object's own Equals, while the flat records compare each string field.
 * The types share no state, need no particular call order, and their validation yields no results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RestSharp;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{
    /// <summary>
    /// Wraps a PickupRateResponse as the single member of the serialized object, so the payload
    /// sits nested under a "PickupRateResponse" key.
    /// </summary>
    [DataContract]
    public class PICKUPResponseWrapper : IEquatable<PICKUPResponseWrapper>, IValidatableObject
    {
        PickupRateResponse _PickupRateResponse { get;  set; }
        /// <summary>
        /// The argument is optional, so new PICKUPResponseWrapper() leaves PickupRateResponse null;
        /// that member is then omitted when serialized.
        /// </summary>
        public PICKUPResponseWrapper(PickupRateResponse pickupRateResponse = default(PickupRateResponse))
        {
            this.PickupRateResponse = pickupRateResponse;
        }

        /// <summary>
        /// EmitDefaultValue = false drops this member while it is null, so an empty wrapper
        /// serializes with no field instead of an explicit null.
        /// </summary>
        [DataMember(Name = "PickupRateResponse", EmitDefaultValue = false)]
        public PickupRateResponse PickupRateResponse { get;  set; }
        public override string ToString()
        {
            return null;
        }

        public virtual string ToJson()
        {
            return null;
        }

        public override bool Equals(object input)
        {
            // The as cast turns null, or any object that is not this type or a subclass, into
            // null. The typed overload rejects that null, so comparing with an unrelated type
            // returns false instead of throwing.
            return Equals(input as PICKUPResponseWrapper);
        }

        /// <summary>
        /// Returns true if PICKUPResponseWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of PICKUPResponseWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PICKUPResponseWrapper input)
        {
            if (input == null)
                return false;
            // object.Equals returns true when both inner responses are null and false when only
            // one is. Otherwise it calls the inner response's own Equals, so wrapper equality is
            // exactly as strict as PickupRateResponse's.
            return object.Equals(this.PickupRateResponse, input.PickupRateResponse);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant satisfies the rule that equal instances must produce equal hashes, since
            // every instance returns 0 whatever it contains.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // yield break makes this an iterator with no elements, so validation through
            // IValidatableObject reports nothing for this type.
            yield break;
        }
    }

    /// <summary>
    /// Carries a service-center facilities request as its one member and follows the same pattern
    /// as the rate response wrapper.
    /// </summary>
    [DataContract]
    public class PICKUPServCenterRequestWrapper : IEquatable<PICKUPServCenterRequestWrapper>, IValidatableObject
    {
        PickupGetServiceCenterFacilitiesRequest _PickupGetServiceCenterFacilitiesRequest { get;  set; }
        public PICKUPServCenterRequestWrapper(PickupGetServiceCenterFacilitiesRequest pickupGetServiceCenterFacilitiesRequest = default(PickupGetServiceCenterFacilitiesRequest))
        {
            this.PickupGetServiceCenterFacilitiesRequest = pickupGetServiceCenterFacilitiesRequest;
        }

        /// <summary>
        /// Gets or Sets PickupGetServiceCenterFacilitiesRequest
        /// </summary>
        [DataMember(Name = "PickupGetServiceCenterFacilitiesRequest", EmitDefaultValue = false)]
        public PickupGetServiceCenterFacilitiesRequest PickupGetServiceCenterFacilitiesRequest { get;  set; }
        public override string ToString()
        {
            return null;
        }

        public virtual string ToJson()
        {
            return null;
        }

        public override bool Equals(object input)
        {
            return Equals(input as PICKUPServCenterRequestWrapper);
        }

        /// <summary>
        /// Returns true if PICKUPServCenterRequestWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of PICKUPServCenterRequestWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PICKUPServCenterRequestWrapper input)
        {
            if (input == null)
                return false;
            // Two wrappers whose requests are both null compare equal. Otherwise the outcome rests
            // on the request type's Equals, which falls back to reference identity if that type
            // does not override it.
            return object.Equals(this.PickupGetServiceCenterFacilitiesRequest, input.PickupGetServiceCenterFacilitiesRequest);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

    /// <summary>
    /// Response counterpart of the request wrapper above, nesting the facilities response under its
    /// own DataMember name.
    /// </summary>
    [DataContract]
    public class PICKUPServCenterResponseWrapper : IEquatable<PICKUPServCenterResponseWrapper>, IValidatableObject
    {
        PickupGetServiceCenterFacilitiesResponse _PickupGetServiceCenterFacilitiesResponse { get;  set; }
        public PICKUPServCenterResponseWrapper(PickupGetServiceCenterFacilitiesResponse pickupGetServiceCenterFacilitiesResponse = default(PickupGetServiceCenterFacilitiesResponse))
        {
            this.PickupGetServiceCenterFacilitiesResponse = pickupGetServiceCenterFacilitiesResponse;
        }

        /// <summary>
        /// Gets or Sets PickupGetServiceCenterFacilitiesResponse
        /// </summary>
        [DataMember(Name = "PickupGetServiceCenterFacilitiesResponse", EmitDefaultValue = false)]
        public PickupGetServiceCenterFacilitiesResponse PickupGetServiceCenterFacilitiesResponse { get;  set; }
        public override string ToString()
        {
            return null;
        }

        public virtual string ToJson()
        {
            return null;
        }

        public override bool Equals(object input)
        {
            return Equals(input as PICKUPServCenterResponseWrapper);
        }

        /// <summary>
        /// Returns true if PICKUPServCenterResponseWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of PICKUPServCenterResponseWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PICKUPServCenterResponseWrapper input)
        {
            if (input == null)
                return false;
            // Same null handling as the other wrappers: both null is equal, and one null is
            // unequal.
            return object.Equals(this.PickupGetServiceCenterFacilitiesResponse, input.PickupGetServiceCenterFacilitiesResponse);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Constant hash, consistent with Equals for every pair of instances.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

    /// <summary>
    /// Holds one charge line as five strings. Implementing
    /// OneOfPickupCreationResponseRateResultChargeDetail lets an instance be assigned wherever that
    /// interface type is expected.
    /// </summary>
    [DataContract]
    public class RateResultChargeDetail : IEquatable<RateResultChargeDetail>, IValidatableObject, OneOfPickupCreationResponseRateResultChargeDetail
    {
        string _ChargeCode { get;  set; }

        string _ChargeDescription { get;  set; }

        string _ChargeAmount { get;  set; }

        string _IncentedAmount { get;  set; }

        string _TaxAmount { get;  set; }
        /// <summary>
        /// All five parameters default to null. The arguments are stored unchanged, with no parsing
        /// or checking of the amount strings.
        /// </summary>
        public RateResultChargeDetail(string chargeCode = default(string), string chargeDescription = default(string), string chargeAmount = default(string), string incentedAmount = default(string), string taxAmount = default(string))
        {
            this.ChargeCode = chargeCode;
            this.ChargeDescription = chargeDescription;
            this.ChargeAmount = chargeAmount;
            this.IncentedAmount = incentedAmount;
            this.TaxAmount = taxAmount;
        }

        [DataMember(Name = "ChargeCode", EmitDefaultValue = false)]
        public string ChargeCode { get;  set; }

        [DataMember(Name = "ChargeDescription", EmitDefaultValue = false)]
        public string ChargeDescription { get;  set; }

        /// <summary>
        /// Amounts are kept as the strings supplied, so any numeric meaning is left to callers.
        /// </summary>
        [DataMember(Name = "ChargeAmount", EmitDefaultValue = false)]
        public string ChargeAmount { get;  set; }

        [DataMember(Name = "IncentedAmount", EmitDefaultValue = false)]
        public string IncentedAmount { get;  set; }

        [DataMember(Name = "TaxAmount", EmitDefaultValue = false)]
        public string TaxAmount { get;  set; }
        public override string ToString()
        {
            return null;
        }

        public virtual string ToJson()
        {
            return null;
        }

        public override bool Equals(object input)
        {
            return Equals(input as RateResultChargeDetail);
        }

        /// <summary>
        /// Returns true if RateResultChargeDetail instances are equal
        /// </summary>
        /// <param name="input">Instance of RateResultChargeDetail to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RateResultChargeDetail input)
        {
            if (input == null)
                return false;
            // Each field uses string ==, an ordinal, case-sensitive comparison in which two nulls
            // match. All five fields must match, and the chain stops at the first mismatch. For
            // example, ChargeAmount "10.00" against "10.0" makes two records unequal even though
            // the numbers agree.
            return this.ChargeCode == input.ChargeCode &&
                this.ChargeDescription == input.ChargeDescription &&
                this.ChargeAmount == input.ChargeAmount &&
                this.IncentedAmount == input.IncentedAmount &&
                this.TaxAmount == input.TaxAmount;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Returns 0 for every record, which keeps equal records hashing alike.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No field is checked, so empty or non-numeric amounts pass validation.
            yield break;
        }
    }

    /// <summary>
    /// A code and description pair; unlike the charge detail, it implements no extra interface.
    /// </summary>
    [DataContract]
    public class RateResultDisclaimer : IEquatable<RateResultDisclaimer>, IValidatableObject
    {
        string _Code { get;  set; }

        string _Description { get;  set; }
        /// <summary>
        /// Both arguments are optional and default to null.
        /// </summary>
        public RateResultDisclaimer(string code = default(string), string description = default(string))
        {
            this.Code = code;
            this.Description = description;
        }

        /// <summary>
        /// Serialized as "Code" and omitted while null.
        /// </summary>
        [DataMember(Name = "Code", EmitDefaultValue = false)]
        public string Code { get;  set; }

        [DataMember(Name = "Description", EmitDefaultValue = false)]
        public string Description { get;  set; }
        public override string ToString()
        {
            return null;
        }

        public virtual string ToJson()
        {
            return null;
        }

        public override bool Equals(object input)
        {
            return Equals(input as RateResultDisclaimer);
        }

        /// <summary>
        /// Returns true if RateResultDisclaimer instances are equal
        /// </summary>
        /// <param name="input">Instance of RateResultDisclaimer to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RateResultDisclaimer input)
        {
            if (input == null)
                return false;
            // Both fields must match exactly. ("01", null) equals ("01", null), but ("01", null)
            // does not equal ("01", ""), because null and the empty string differ under ==.
            return this.Code == input.Code &&
                this.Description == input.Description;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Constant hash, shared by every disclaimer.
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no validation results.
            yield break;
        }
    }
}
