/*
 * Models a set of package service options as a data contract of thirty string members, each mapped
 * by a DataMember attribute to a wire name. Every getter returns null, and every setter and the
 * constructor discard their input, so an instance always reads as empty whatever is passed in.
 * Equals compares all thirty members pairwise with string.Equals. Because each side yields null,
 * every comparison succeeds and any two non-null instances are equal; GetHashCode returns 0, which
 * agrees with that. ToString, ToJson and the explicit Validate each return null rather than text
 * or a result sequence, and no call order is required.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;

#endregion

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    ///     PackageServiceOptionsHazMat
    /// </summary>
    [DataContract]
    public class PackageServiceOptionsHazMat : IEquatable<PackageServiceOptionsHazMat>, IValidatableObject
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="PackageServiceOptionsHazMat" /> class.
        /// </summary>
        /// <param name="packagingTypeQuantity">packagingTypeQuantity.</param>
        /// <param name="recordIdentifier1">recordIdentifier1.</param>
        /// <param name="recordIdentifier2">recordIdentifier2.</param>
        /// <param name="recordIdentifier3">recordIdentifier3.</param>
        /// <param name="subRiskClass">subRiskClass.</param>
        /// <param name="aDRItemNumber">aDRItemNumber.</param>
        /// <param name="aDRPackingGroupLetter">aDRPackingGroupLetter.</param>
        /// <param name="technicalName">technicalName.</param>
        /// <param name="hazardLabelRequired">hazardLabelRequired.</param>
        /// <param name="classDivisionNumber">classDivisionNumber.</param>
        /// <param name="referenceNumber">referenceNumber.</param>
        /// <param name="quantity">quantity.</param>
        /// <param name="uOM">uOM.</param>
        /// <param name="packagingType">packagingType.</param>
        /// <param name="iDNumber">iDNumber.</param>
        /// <param name="properShippingName">properShippingName.</param>
        /// <param name="additionalDescription">additionalDescription.</param>
        /// <param name="packagingGroupType">packagingGroupType.</param>
        /// <param name="packagingInstructionCode">packagingInstructionCode.</param>
        /// <param name="emergencyPhone">emergencyPhone.</param>
        /// <param name="emergencyContact">emergencyContact.</param>
        /// <param name="reportableQuantity">reportableQuantity.</param>
        /// <param name="regulationSet">regulationSet.</param>
        /// <param name="transportationMode">transportationMode.</param>
        /// <param name="commodityRegulatedLevelCode">commodityRegulatedLevelCode.</param>
        /// <param name="transportCategory">transportCategory.</param>
        /// <param name="tunnelRestrictionCode">tunnelRestrictionCode.</param>
        /// <param name="chemicalRecordIdentifier">chemicalRecordIdentifier.</param>
        /// <param name="localTechnicalName">localTechnicalName.</param>
        /// <param name="localProperShippingName">localProperShippingName.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public
        PackageServiceOptionsHazMat(string packagingTypeQuantity = null, string recordIdentifier1 = null,
            string recordIdentifier2 = null, string recordIdentifier3 = null, string subRiskClass = null,
            string aDRItemNumber = null, string aDRPackingGroupLetter = null, string technicalName = null,
            string hazardLabelRequired = null, string classDivisionNumber = null, string referenceNumber = null,
            string quantity = null, string uOM = null, string packagingType = null, string iDNumber = null,
            string properShippingName = null, string additionalDescription = null, string packagingGroupType = null,
            string packagingInstructionCode = null, string emergencyPhone = null, string emergencyContact = null,
            string reportableQuantity = null, string regulationSet = null, string transportationMode = null,
            string commodityRegulatedLevelCode = null, string transportCategory = null, string tunnelRestrictionCode = null, string chemicalRecordIdentifier = null,
            string localTechnicalName = null, string localProperShippingName = null)
        {
        }

        /// <summary>
        ///     Gets or Sets PackagingTypeQuantity
        /// </summary>
        [DataMember(Name = "PackagingTypeQuantity", EmitDefaultValue = false)]
        public string PackagingTypeQuantity
        {
            // NoInlining, repeated on every accessor and method here, stops the JIT from inlining
            // the body, so each access stays a real call even though this getter only returns
            // null. PackagingTypeQuantity is the first member that Equals compares.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            // Throws the assigned value away, so a later get still yields null; the
            // packagingTypeQuantity constructor argument is never stored here either.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets RecordIdentifier1
        /// </summary>
        [DataMember(Name = "RecordIdentifier1", EmitDefaultValue = false)]
        public string RecordIdentifier1
        {
            // Returns null regardless of any earlier set; with EmitDefaultValue false, a
            // serializer honoring this DataMember omits RecordIdentifier1 from output rather than
            // writing a null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            // No backing field exists, so assigning RecordIdentifier1 changes nothing that Equals
            // or serialization can observe.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets RecordIdentifier2
        /// </summary>
        [DataMember(Name = "RecordIdentifier2", EmitDefaultValue = false)]
        public string RecordIdentifier2
        {
            // RecordIdentifier2 reads as null on both sides, so string.Equals(null, null) in
            // Equals is true for this pair on any two instances.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets RecordIdentifier3
        /// </summary>
        [DataMember(Name = "RecordIdentifier3", EmitDefaultValue = false)]
        public string RecordIdentifier3
        {
            // Always null, so an object initializer such as new PackageServiceOptionsHazMat {
            // RecordIdentifier3 = "x" } still leaves this member reading as null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets SubRiskClass
        /// </summary>
        [DataMember(Name = "SubRiskClass", EmitDefaultValue = false)]
        public string SubRiskClass
        {
            // Returns null, so code that calls string methods on SubRiskClass, for example
            // SubRiskClass.Trim(), needs a null check first.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets ADRItemNumber
        /// </summary>
        [DataMember(Name = "aDRItemNumber", EmitDefaultValue = false)]
        public string ADRItemNumber
        {
            // The wire name here is aDRItemNumber with a lowercase first letter, unlike the
            // property name ADRItemNumber; a serializer honoring DataMember uses the wire name, so
            // renaming the property does not change the serialized key.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets ADRPackingGroupLetter
        /// </summary>
        [DataMember(Name = "aDRPackingGroupLetter", EmitDefaultValue = false)]
        public string ADRPackingGroupLetter
        {
            // Also mapped to a wire name with a lowercase first letter, aDRPackingGroupLetter, and
            // like the rest it yields null, so that key is never emitted.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets TechnicalName
        /// </summary>
        [DataMember(Name = "TechnicalName", EmitDefaultValue = false)]
        public string TechnicalName
        {
            // A null result means a deserializer that sets TechnicalName from input has no lasting
            // effect, because the value is lost at the setter.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets HazardLabelRequired
        /// </summary>
        [DataMember(Name = "HazardLabelRequired", EmitDefaultValue = false)]
        public string HazardLabelRequired
        {
            // Held as a string rather than a bool and always read as null, so callers cannot tell
            // an unset flag from any assigned text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets ClassDivisionNumber
        /// </summary>
        [DataMember(Name = "ClassDivisionNumber", EmitDefaultValue = false)]
        public string ClassDivisionNumber
        {
            // Typed as a string, and no parsing or range check happens on get or set.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets ReferenceNumber
        /// </summary>
        [DataMember(Name = "ReferenceNumber", EmitDefaultValue = false)]
        public string ReferenceNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            // Ignores its argument, including null and empty strings, so no input case can raise
            // an exception here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets Quantity
        /// </summary>
        [DataMember(Name = "Quantity", EmitDefaultValue = false)]
        public string Quantity
        {
            // Quantity is a string, not a numeric type, and it returns null, so arithmetic on it
            // needs parsing and a null check by the caller.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets UOM
        /// </summary>
        [DataMember(Name = "UOM", EmitDefaultValue = false)]
        public string UOM
        {
            // Returns null; UOM and Quantity are adjacent comparisons in Equals, and both always
            // match.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets PackagingType
        /// </summary>
        [DataMember(Name = "PackagingType", EmitDefaultValue = false)]
        public string PackagingType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets IDNumber
        /// </summary>
        [DataMember(Name = "IDNumber", EmitDefaultValue = false)]
        public string IDNumber
        {
            // The wire name IDNumber matches the property name exactly; the getter returns null,
            // so the key is omitted on serialization.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets ProperShippingName
        /// </summary>
        [DataMember(Name = "ProperShippingName", EmitDefaultValue = false)]
        public string ProperShippingName
        {
            // Returns null. LocalProperShippingName is a separate member with its own DataMember
            // name and is equally null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets AdditionalDescription
        /// </summary>
        [DataMember(Name = "AdditionalDescription", EmitDefaultValue = false)]
        public string AdditionalDescription
        {
            // Free-text member that also reads back null; its length is never limited because the
            // setter does nothing with the value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets PackagingGroupType
        /// </summary>
        [DataMember(Name = "PackagingGroupType", EmitDefaultValue = false)]
        public string PackagingGroupType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets PackagingInstructionCode
        /// </summary>
        [DataMember(Name = "PackagingInstructionCode", EmitDefaultValue = false)]
        public string PackagingInstructionCode
        {
            // Returns null, and EmitDefaultValue false turns that into an absent
            // PackagingInstructionCode key rather than an explicit null entry.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets EmergencyPhone
        /// </summary>
        [DataMember(Name = "EmergencyPhone", EmitDefaultValue = false)]
        public string EmergencyPhone
        {
            // No format check is done on EmergencyPhone, either in the setter or in Validate,
            // which returns null without inspecting any member.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets EmergencyContact
        /// </summary>
        [DataMember(Name = "EmergencyContact", EmitDefaultValue = false)]
        public string EmergencyContact
        {
            // Reads as null even right after a set: after h.EmergencyContact = "x", the test
            // h.EmergencyContact == null is true.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets ReportableQuantity
        /// </summary>
        [DataMember(Name = "ReportableQuantity", EmitDefaultValue = false)]
        public string ReportableQuantity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets RegulationSet
        /// </summary>
        [DataMember(Name = "RegulationSet", EmitDefaultValue = false)]
        public string RegulationSet
        {
            // Any assigned regulation code is dropped, so reading RegulationSet gives null and
            // branching on it always takes the null path.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets TransportationMode
        /// </summary>
        [DataMember(Name = "TransportationMode", EmitDefaultValue = false)]
        public string TransportationMode
        {
            // Yields null, so code that switches on TransportationMode reaches only its null or
            // default branch.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets CommodityRegulatedLevelCode
        /// </summary>
        [DataMember(Name = "CommodityRegulatedLevelCode", EmitDefaultValue = false)]
        public string CommodityRegulatedLevelCode
        {
            // Null on every read; since CommodityRegulatedLevelCode is never emitted, a receiver
            // of the serialized form sees the key missing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets TransportCategory
        /// </summary>
        [DataMember(Name = "TransportCategory", EmitDefaultValue = false)]
        public string TransportCategory
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets TunnelRestrictionCode
        /// </summary>
        [DataMember(Name = "TunnelRestrictionCode", EmitDefaultValue = false)]
        public string TunnelRestrictionCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets ChemicalRecordIdentifier
        /// </summary>
        [DataMember(Name = "ChemicalRecordIdentifier", EmitDefaultValue = false)]
        public string ChemicalRecordIdentifier
        {
            // Returns null, so two instances built with different chemicalRecordIdentifier
            // arguments still compare equal in Equals.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets LocalTechnicalName
        /// </summary>
        [DataMember(Name = "LocalTechnicalName", EmitDefaultValue = false)]
        public string LocalTechnicalName
        {
            // A separate member from TechnicalName with its own DataMember key; both read null, so
            // they never differ from each other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        ///     Gets or Sets LocalProperShippingName
        /// </summary>
        [DataMember(Name = "LocalProperShippingName", EmitDefaultValue = false)]
        public string LocalProperShippingName
        {
            // The last member in the Equals chain. Because && short-circuits, it is reached only
            // after all twenty-nine earlier pairs match, which with null getters happens on every
            // call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Returns null instead of text, so callers that use the result directly, such as by
            // reading its Length, need a null check.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            // ToJson is virtual, so a derived type may override it; this body returns null and
            // never invokes any serializer.
            return null;
        }

        /// <summary>
        ///     Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>                      Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // The as cast yields null for a null argument or for any object that is not this type
            // or a subclass, and the typed overload then returns false. A subclass instance passes
            // the cast and is compared by these members.
            return Equals(input as PackageServiceOptionsHazMat);
        }

        /// <summary>
        ///     Returns true if PackageServiceOptionsHazMat instances are equal
        /// </summary>
        /// <param name="input">Instance of PackageServiceOptionsHazMat to be compared</param>
        /// <returns>           Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(PackageServiceOptionsHazMat input)
        {
            // A null argument is unequal; a non-null one, including this same reference, goes on
            // to the member comparisons.
            if (input == null) return false;
            // Static string.Equals is null-safe and ordinal, and every getter returns null, so
            // each pair is null against null and true. For example, new
            // PackageServiceOptionsHazMat(iDNumber: "A").Equals(new
            // PackageServiceOptionsHazMat(iDNumber: "B")) returns true.
            return string.Equals(PackagingTypeQuantity, input.PackagingTypeQuantity) && string.Equals(RecordIdentifier1, input.RecordIdentifier1) &&
                   string.Equals(RecordIdentifier2, input.RecordIdentifier2) && string.Equals(RecordIdentifier3, input.RecordIdentifier3) &&
                   string.Equals(SubRiskClass, input.SubRiskClass) && string.Equals(ADRItemNumber, input.ADRItemNumber) &&
                   string.Equals(ADRPackingGroupLetter, input.ADRPackingGroupLetter) && string.Equals(TechnicalName, input.TechnicalName) &&
                   string.Equals(HazardLabelRequired, input.HazardLabelRequired) && string.Equals(ClassDivisionNumber, input.ClassDivisionNumber) &&
                   string.Equals(ReferenceNumber, input.ReferenceNumber) && string.Equals(Quantity, input.Quantity) &&
                   string.Equals(UOM, input.UOM) && string.Equals(PackagingType, input.PackagingType) &&
                   string.Equals(IDNumber, input.IDNumber) && string.Equals(ProperShippingName, input.ProperShippingName) &&
                   string.Equals(AdditionalDescription, input.AdditionalDescription) && string.Equals(PackagingGroupType, input.PackagingGroupType) &&
                   string.Equals(PackagingInstructionCode, input.PackagingInstructionCode) && string.Equals(EmergencyPhone, input.EmergencyPhone) &&
                   string.Equals(EmergencyContact, input.EmergencyContact) && string.Equals(ReportableQuantity, input.ReportableQuantity) &&
                   string.Equals(RegulationSet, input.RegulationSet) && string.Equals(TransportationMode, input.TransportationMode) &&
                   string.Equals(CommodityRegulatedLevelCode, input.CommodityRegulatedLevelCode) && string.Equals(TransportCategory, input.TransportCategory) &&
                   string.Equals(TunnelRestrictionCode, input.TunnelRestrictionCode) && string.Equals(ChemicalRecordIdentifier, input.ChemicalRecordIdentifier) &&
                   string.Equals(LocalTechnicalName, input.LocalTechnicalName) && string.Equals(LocalProperShippingName, input.LocalProperShippingName);
        }

        /// <summary>
        ///     Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Returning 0 for every instance keeps the Equals and GetHashCode contract, since all
            // non-null instances compare equal. In a HashSet or a Dictionary keyed by this type,
            // all instances share one bucket, and adding a second distinct instance is treated as
            // a duplicate.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // An explicit interface implementation, reachable only through an IValidatableObject
            // reference; it returns null rather than an empty sequence and checks none of the
            // members.
            return null;
        }
    }
}
