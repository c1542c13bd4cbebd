/*
 * Wraps one monetary value kept as a string, with JSON, text, equality and hashing helpers that
 * all use that single property.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    [DataContract]
    public class InternationalFormsDiscount : IEquatable<InternationalFormsDiscount>, IValidatableObject
    {
        public InternationalFormsDiscount(string monetaryValue = default(string))
        {
            this.MonetaryValue = monetaryValue;
        }
        /// <summary>
        /// The amount stays text and is never parsed, so the JSON carries exactly the string given,
        /// and a null value is omitted.
        /// </summary>
        [DataMember(Name="MonetaryValue", EmitDefaultValue=false)]
        public string MonetaryValue { get; set; }
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class InternationalFormsDiscount {\n");
            sb.Append("  MonetaryValue: ").Append(MonetaryValue).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        public override bool Equals(object input)
        { 
            return this.Equals(input as InternationalFormsDiscount);
        } 
        public bool Equals(InternationalFormsDiscount input)
        {
            if (input == null)
                return false;

            // Equality is ordinal string comparison, so "10" and "10.00" are different discounts
            // even though they are numerically equal.
            return string.Equals(this.MonetaryValue, input.MonetaryValue);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // With MonetaryValue null the hash stays 41, and otherwise it becomes 2419 plus
                // the string's hash, wrapping on overflow.
                int hashCode = 41;
                if (this.MonetaryValue != null)
                    hashCode = hashCode * 59 + this.MonetaryValue.GetHashCode();
                return hashCode;
            }
        }
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        { 
           yield break;
        }
    }

}
