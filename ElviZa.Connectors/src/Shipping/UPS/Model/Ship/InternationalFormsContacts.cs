/*
 * Groups five optional party records for international forms and gives them JSON, text, equality
 * and hashing support. Each member is a separate contact type, and any of them may be null.
 * Equality and hashing are built from those members in a fixed order. So how two instances compare
 * depends on how each contact type defines its own Equals and GetHashCode.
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
    public class InternationalFormsContacts : IEquatable<InternationalFormsContacts>, IValidatableObject
    {
        /// <summary>
        /// All parameters default to null, and the objects are stored by reference, so changing a
        /// contact object later changes this instance too.
        /// </summary>
        public InternationalFormsContacts(ContactsForwardAgent forwardAgent = default(ContactsForwardAgent), ContactsUltimateConsignee ultimateConsignee = default(ContactsUltimateConsignee), ContactsIntermediateConsignee intermediateConsignee = default(ContactsIntermediateConsignee), ContactsProducer producer = default(ContactsProducer), ContactsSoldTo soldTo = default(ContactsSoldTo))
        {
            this.ForwardAgent = forwardAgent;
            this.UltimateConsignee = ultimateConsignee;
            this.IntermediateConsignee = intermediateConsignee;
            this.Producer = producer;
            this.SoldTo = soldTo;
        }
        /// <summary>
        /// With EmitDefaultValue=false, a null party is left out of the JSON entirely rather than
        /// sent as null.
        /// </summary>
        [DataMember(Name="ForwardAgent", EmitDefaultValue=false)]
        public ContactsForwardAgent ForwardAgent { get; set; }
        [DataMember(Name="UltimateConsignee", EmitDefaultValue=false)]
        public ContactsUltimateConsignee UltimateConsignee { get; set; }
        [DataMember(Name="IntermediateConsignee", EmitDefaultValue=false)]
        public ContactsIntermediateConsignee IntermediateConsignee { get; set; }
        [DataMember(Name="Producer", EmitDefaultValue=false)]
        public ContactsProducer Producer { get; set; }    
        [DataMember(Name="SoldTo", EmitDefaultValue=false)]
        public ContactsSoldTo SoldTo { get; set; }
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class InternationalFormsContacts {\n");
            // StringBuilder.Append(object) writes each member's ToString result, so nested detail
            // appears only if those types override ToString; null members add nothing.
            sb.Append("  ForwardAgent: ").Append(ForwardAgent).Append("\n");
            sb.Append("  UltimateConsignee: ").Append(UltimateConsignee).Append("\n");
            sb.Append("  IntermediateConsignee: ").Append(IntermediateConsignee).Append("\n");
            sb.Append("  Producer: ").Append(Producer).Append("\n");
            sb.Append("  SoldTo: ").Append(SoldTo).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        public override bool Equals(object input)
        { 
            // Returns false for null or for objects of another type, because the as cast then
            // gives null.
            return this.Equals(input as InternationalFormsContacts);
        } 
        public bool Equals(InternationalFormsContacts input)
        {
            if (input == null)
                return false;

            // object.Equals returns true when both members are null and false when only one is;
            // otherwise it calls the member's Equals. Whether members are compared by content or
            // by reference therefore depends on each contact type.
            return
                object.Equals(this.ForwardAgent, input.ForwardAgent) &&
                object.Equals(this.UltimateConsignee, input.UltimateConsignee) &&
                object.Equals(this.IntermediateConsignee, input.IntermediateConsignee) &&
                object.Equals(this.Producer, input.Producer) &&
                object.Equals(this.SoldTo, input.SoldTo);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Null members are skipped and each non-null one goes through
                // multiply-by-59-then-add. For example, with only SoldTo set the result is 2419 +
                // hash(SoldTo). The value matches Equals only if the contact types' hashes agree
                // with their own Equals.
                int hashCode = 41;
                if (this.ForwardAgent != null)
                    hashCode = hashCode * 59 + this.ForwardAgent.GetHashCode();
                if (this.UltimateConsignee != null)
                    hashCode = hashCode * 59 + this.UltimateConsignee.GetHashCode();
                if (this.IntermediateConsignee != null)
                    hashCode = hashCode * 59 + this.IntermediateConsignee.GetHashCode();
                if (this.Producer != null)
                    hashCode = hashCode * 59 + this.Producer.GetHashCode();
                if (this.SoldTo != null)
                    hashCode = hashCode * 59 + this.SoldTo.GetHashCode();
                return hashCode;
            }
        }
        /// <summary>
        /// Reports no validation results, so any combination of present or missing contacts passes.
        /// </summary>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        { 
           yield break;
        }
    }

}
