/*
 * Holds the results part of a UPS shipment response as a plain data-contract object. The
 * constructor stores each value as given, and the read-write properties expose them. Each
 * DataMember attribute maps a property to a serialized field of the same name. ToString and ToJson
 * turn an instance into text. Equals and GetHashCode compare two instances property by property,
 * so any property added to the class has to be added to both of them, and to ToString, to keep
 * them consistent. Validate is the IValidatableObject hook used by DataAnnotations validation, and
 * it reports no errors.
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
    /// With [DataContract], serializers that honour it map only members marked [DataMember]. All 22
    /// properties here are marked, each under its own property name. EmitDefaultValue=false leaves
    /// out any member whose value is its type's default, which for the strings and lists is null.
    /// </summary>
    [DataContract]
    public class ShipmentResponseShipmentResults :  IEquatable<ShipmentResponseShipmentResults>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentResponseShipmentResults" /> class.
        /// </summary>
        /// <param name="disclaimer">disclaimer.</param>
        /// <param name="shipmentCharges">shipmentCharges.</param>
        /// <param name="negotiatedRateCharges">negotiatedRateCharges.</param>
        /// <param name="fRSShipmentData">fRSShipmentData.</param>
        /// <param name="ratingMethod">ratingMethod.</param>
        /// <param name="billableWeightCalculationMethod">billableWeightCalculationMethod.</param>
        /// <param name="billingWeight">billingWeight.</param>
        /// <param name="shipmentIdentificationNumber">shipmentIdentificationNumber.</param>
        /// <param name="mIDualReturnShipmentKey">mIDualReturnShipmentKey.</param>
        /// <param name="barCodeImage">barCodeImage.</param>
        /// <param name="packageResults">packageResults.</param>
        /// <param name="controlLogReceipt">controlLogReceipt.</param>
        /// <param name="form">form.</param>
        /// <param name="cODTurnInPage">cODTurnInPage.</param>
        /// <param name="highValueReport">highValueReport.</param>
        /// <param name="labelURL">labelURL.</param>
        /// <param name="localLanguageLabelURL">localLanguageLabelURL.</param>
        /// <param name="receiptURL">receiptURL.</param>
        /// <param name="localLanguageReceiptURL">localLanguageReceiptURL.</param>
        /// <param name="dGPaperImage">dGPaperImage.</param>
        /// <param name="masterCartonID">masterCartonID.</param>
        /// <param name="roarRatedIndicator">roarRatedIndicator.</param>
        public ShipmentResponseShipmentResults(OneOfShipmentResponseShipmentResultsDisclaimer disclaimer = default(OneOfShipmentResponseShipmentResultsDisclaimer), ShipmentResultsShipmentCharges shipmentCharges = default(ShipmentResultsShipmentCharges), ShipmentResultsNegotiatedRateCharges negotiatedRateCharges = default(ShipmentResultsNegotiatedRateCharges), ShipmentResultsFRSShipmentData fRSShipmentData = default(ShipmentResultsFRSShipmentData), string ratingMethod = default(string), string billableWeightCalculationMethod = default(string), ShipmentResultsBillingWeight billingWeight = default(ShipmentResultsBillingWeight), string shipmentIdentificationNumber = default(string), string mIDualReturnShipmentKey = default(string), string barCodeImage = default(string), List<ShipmentResultsPackageResults> packageResults = default(List<ShipmentResultsPackageResults>), List<ShipmentResultsControlLogReceipt> controlLogReceipt = default(List<ShipmentResultsControlLogReceipt>), ShipmentResultsForm form = default(ShipmentResultsForm), ShipmentResultsCODTurnInPage cODTurnInPage = default(ShipmentResultsCODTurnInPage), ShipmentResultsHighValueReport highValueReport = default(ShipmentResultsHighValueReport), string labelURL = default(string), string localLanguageLabelURL = default(string), string receiptURL = default(string), string localLanguageReceiptURL = default(string), OneOfShipmentResponseShipmentResultsDGPaperImage dGPaperImage = default(OneOfShipmentResponseShipmentResultsDGPaperImage), string masterCartonID = default(string), string roarRatedIndicator = default(string))
        {
            // Every parameter is optional and defaults to its type's default, so callers can pass
            // just the named arguments they need and leave the rest unset. No argument is checked,
            // trimmed or converted: each value is stored exactly as passed, and a null or empty
            // string later appears that way in Equals, GetHashCode, ToString and ToJson.
            this.Disclaimer = disclaimer;
            this.ShipmentCharges = shipmentCharges;
            this.NegotiatedRateCharges = negotiatedRateCharges;
            this.FRSShipmentData = fRSShipmentData;
            // RatingMethod and BillableWeightCalculationMethod stay raw strings, and no set of
            // allowed values is enforced anywhere in this class.
            this.RatingMethod = ratingMethod;
            this.BillableWeightCalculationMethod = billableWeightCalculationMethod;
            this.BillingWeight = billingWeight;
            this.ShipmentIdentificationNumber = shipmentIdentificationNumber;
            this.MIDualReturnShipmentKey = mIDualReturnShipmentKey;
            this.BarCodeImage = barCodeImage;
            // The list is stored by reference, not copied. Items the caller later adds to or
            // removes from the same list show up in this object, in Equals and in GetHashCode.
            this.PackageResults = packageResults;
            this.ControlLogReceipt = controlLogReceipt;
            this.Form = form;
            this.CODTurnInPage = cODTurnInPage;
            this.HighValueReport = highValueReport;
            // The URL properties are plain strings, and nothing here checks that they form a valid
            // URI.
            this.LabelURL = labelURL;
            this.LocalLanguageLabelURL = localLanguageLabelURL;
            this.ReceiptURL = receiptURL;
            this.LocalLanguageReceiptURL = localLanguageReceiptURL;
            this.DGPaperImage = dGPaperImage;
            this.MasterCartonID = masterCartonID;
            this.RoarRatedIndicator = roarRatedIndicator;
        }
        
        /// <summary>
        /// Gets or Sets Disclaimer
        /// </summary>
        [DataMember(Name="Disclaimer", EmitDefaultValue=false)]
        public OneOfShipmentResponseShipmentResultsDisclaimer Disclaimer { get; set; }

        /// <summary>
        /// Gets or Sets ShipmentCharges
        /// </summary>
        [DataMember(Name="ShipmentCharges", EmitDefaultValue=false)]
        public ShipmentResultsShipmentCharges ShipmentCharges { get; set; }

        /// <summary>
        /// Gets or Sets NegotiatedRateCharges
        /// </summary>
        [DataMember(Name="NegotiatedRateCharges", EmitDefaultValue=false)]
        public ShipmentResultsNegotiatedRateCharges NegotiatedRateCharges { get; set; }

        /// <summary>
        /// Gets or Sets FRSShipmentData
        /// </summary>
        [DataMember(Name="FRSShipmentData", EmitDefaultValue=false)]
        public ShipmentResultsFRSShipmentData FRSShipmentData { get; set; }

        /// <summary>
        /// Gets or Sets RatingMethod
        /// </summary>
        [DataMember(Name="RatingMethod", EmitDefaultValue=false)]
        public string RatingMethod { get; set; }

        /// <summary>
        /// Gets or Sets BillableWeightCalculationMethod
        /// </summary>
        [DataMember(Name="BillableWeightCalculationMethod", EmitDefaultValue=false)]
        public string BillableWeightCalculationMethod { get; set; }

        /// <summary>
        /// Gets or Sets BillingWeight
        /// </summary>
        [DataMember(Name="BillingWeight", EmitDefaultValue=false)]
        public ShipmentResultsBillingWeight BillingWeight { get; set; }

        /// <summary>
        /// Gets or Sets ShipmentIdentificationNumber
        /// </summary>
        [DataMember(Name="ShipmentIdentificationNumber", EmitDefaultValue=false)]
        public string ShipmentIdentificationNumber { get; set; }

        /// <summary>
        /// Gets or Sets MIDualReturnShipmentKey
        /// </summary>
        [DataMember(Name="MIDualReturnShipmentKey", EmitDefaultValue=false)]
        public string MIDualReturnShipmentKey { get; set; }

        /// <summary>
        /// Gets or Sets BarCodeImage
        /// </summary>
        [DataMember(Name="BarCodeImage", EmitDefaultValue=false)]
        public string BarCodeImage { get; set; }

        /// <summary>
        /// Gets or Sets PackageResults
        /// </summary>
        [DataMember(Name="PackageResults", EmitDefaultValue=false)]
        public List<ShipmentResultsPackageResults> PackageResults { get; set; }

        /// <summary>
        /// Gets or Sets ControlLogReceipt
        /// </summary>
        [DataMember(Name="ControlLogReceipt", EmitDefaultValue=false)]
        public List<ShipmentResultsControlLogReceipt> ControlLogReceipt { get; set; }

        /// <summary>
        /// Gets or Sets Form
        /// </summary>
        [DataMember(Name="Form", EmitDefaultValue=false)]
        public ShipmentResultsForm Form { get; set; }

        /// <summary>
        /// Gets or Sets CODTurnInPage
        /// </summary>
        [DataMember(Name="CODTurnInPage", EmitDefaultValue=false)]
        public ShipmentResultsCODTurnInPage CODTurnInPage { get; set; }

        /// <summary>
        /// Gets or Sets HighValueReport
        /// </summary>
        [DataMember(Name="HighValueReport", EmitDefaultValue=false)]
        public ShipmentResultsHighValueReport HighValueReport { get; set; }

        /// <summary>
        /// Gets or Sets LabelURL
        /// </summary>
        [DataMember(Name="LabelURL", EmitDefaultValue=false)]
        public string LabelURL { get; set; }

        /// <summary>
        /// Gets or Sets LocalLanguageLabelURL
        /// </summary>
        [DataMember(Name="LocalLanguageLabelURL", EmitDefaultValue=false)]
        public string LocalLanguageLabelURL { get; set; }

        /// <summary>
        /// Gets or Sets ReceiptURL
        /// </summary>
        [DataMember(Name="ReceiptURL", EmitDefaultValue=false)]
        public string ReceiptURL { get; set; }

        /// <summary>
        /// Gets or Sets LocalLanguageReceiptURL
        /// </summary>
        [DataMember(Name="LocalLanguageReceiptURL", EmitDefaultValue=false)]
        public string LocalLanguageReceiptURL { get; set; }

        /// <summary>
        /// Gets or Sets DGPaperImage
        /// </summary>
        [DataMember(Name="DGPaperImage", EmitDefaultValue=false)]
        public OneOfShipmentResponseShipmentResultsDGPaperImage DGPaperImage { get; set; }

        /// <summary>
        /// Gets or Sets MasterCartonID
        /// </summary>
        [DataMember(Name="MasterCartonID", EmitDefaultValue=false)]
        public string MasterCartonID { get; set; }

        /// <summary>
        /// Gets or Sets RoarRatedIndicator
        /// </summary>
        [DataMember(Name="RoarRatedIndicator", EmitDefaultValue=false)]
        public string RoarRatedIndicator { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a readable block with a class header, one two-space-indented line per
            // property in declaration order, and a closing brace. StringBuilder.Append(object)
            // writes the value's own ToString, so a nested model prints its own multi-line block
            // inside this one.
            var sb = new StringBuilder();
            sb.Append("class ShipmentResponseShipmentResults {\n");
            // Each label is written even when its value is null; a null value appends nothing, so
            // the line ends right after the colon and space. The output therefore always has 22
            // property lines, whatever is set.
            sb.Append("  Disclaimer: ").Append(Disclaimer).Append("\n");
            sb.Append("  ShipmentCharges: ").Append(ShipmentCharges).Append("\n");
            sb.Append("  NegotiatedRateCharges: ").Append(NegotiatedRateCharges).Append("\n");
            sb.Append("  FRSShipmentData: ").Append(FRSShipmentData).Append("\n");
            sb.Append("  RatingMethod: ").Append(RatingMethod).Append("\n");
            sb.Append("  BillableWeightCalculationMethod: ").Append(BillableWeightCalculationMethod).Append("\n");
            sb.Append("  BillingWeight: ").Append(BillingWeight).Append("\n");
            sb.Append("  ShipmentIdentificationNumber: ").Append(ShipmentIdentificationNumber).Append("\n");
            sb.Append("  MIDualReturnShipmentKey: ").Append(MIDualReturnShipmentKey).Append("\n");
            sb.Append("  BarCodeImage: ").Append(BarCodeImage).Append("\n");
            // For the two list properties, Append uses List<T>.ToString, which yields the list's
            // type name rather than its items.
            sb.Append("  PackageResults: ").Append(PackageResults).Append("\n");
            sb.Append("  ControlLogReceipt: ").Append(ControlLogReceipt).Append("\n");
            sb.Append("  Form: ").Append(Form).Append("\n");
            sb.Append("  CODTurnInPage: ").Append(CODTurnInPage).Append("\n");
            sb.Append("  HighValueReport: ").Append(HighValueReport).Append("\n");
            sb.Append("  LabelURL: ").Append(LabelURL).Append("\n");
            sb.Append("  LocalLanguageLabelURL: ").Append(LocalLanguageLabelURL).Append("\n");
            sb.Append("  ReceiptURL: ").Append(ReceiptURL).Append("\n");
            sb.Append("  LocalLanguageReceiptURL: ").Append(LocalLanguageReceiptURL).Append("\n");
            sb.Append("  DGPaperImage: ").Append(DGPaperImage).Append("\n");
            sb.Append("  MasterCartonID: ").Append(MasterCartonID).Append("\n");
            sb.Append("  RoarRatedIndicator: ").Append(RoarRatedIndicator).Append("\n");
            // A nested block already ends in a newline, and its label line adds another. For
            // example, the BillingWeight entry is followed by an empty line before the next label.
            sb.Append("}\n");
            // The text is rebuilt on every call, so it shows the property values at the moment of
            // the call.
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serializes with Newtonsoft.Json using indented formatting and default settings.
            // Json.NET honours [DataContract] and [DataMember], so the JSON keys are the
            // DataMember names, and null members are omitted because of EmitDefaultValue=false.
            // Nested models are serialized by the same call according to their own attributes. The
            // method is virtual, so a derived class can replace the output.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null for a null argument and for any object that is neither this
            // class nor derived from it. The typed overload turns that null into false, so
            // comparing with an unrelated type returns false instead of throwing.
            return this.Equals(input as ShipmentResponseShipmentResults);
        }

        /// <summary>
        /// Returns true if ShipmentResponseShipmentResults instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentResponseShipmentResults to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentResponseShipmentResults input)
        {
            // Rejecting null first lets every clause below read input's properties without its own
            // null check on input.
            if (input == null)
                return false;

            // Each clause passes when both sides are the same reference, which covers both being
            // null, or when this side is non-null and its Equals accepts the other side. Strings
            // therefore compare by exact, case-sensitive value. The lists instead need both sides
            // non-null and use SequenceEqual, which compares item by item in order, so a null list
            // never equals an empty one. The && chain stops at the first differing property.
            // Example: RatingMethod null here and "x" on input fails both tests, so the result is
            // false.
            return 
                (
                    this.Disclaimer == input.Disclaimer ||
                    (this.Disclaimer != null &&
                    this.Disclaimer.Equals(input.Disclaimer))
                ) && 
                (
                    this.ShipmentCharges == input.ShipmentCharges ||
                    (this.ShipmentCharges != null &&
                    this.ShipmentCharges.Equals(input.ShipmentCharges))
                ) && 
                (
                    this.NegotiatedRateCharges == input.NegotiatedRateCharges ||
                    (this.NegotiatedRateCharges != null &&
                    this.NegotiatedRateCharges.Equals(input.NegotiatedRateCharges))
                ) && 
                (
                    this.FRSShipmentData == input.FRSShipmentData ||
                    (this.FRSShipmentData != null &&
                    this.FRSShipmentData.Equals(input.FRSShipmentData))
                ) && 
                (
                    this.RatingMethod == input.RatingMethod ||
                    (this.RatingMethod != null &&
                    this.RatingMethod.Equals(input.RatingMethod))
                ) && 
                (
                    this.BillableWeightCalculationMethod == input.BillableWeightCalculationMethod ||
                    (this.BillableWeightCalculationMethod != null &&
                    this.BillableWeightCalculationMethod.Equals(input.BillableWeightCalculationMethod))
                ) && 
                (
                    this.BillingWeight == input.BillingWeight ||
                    (this.BillingWeight != null &&
                    this.BillingWeight.Equals(input.BillingWeight))
                ) && 
                (
                    this.ShipmentIdentificationNumber == input.ShipmentIdentificationNumber ||
                    (this.ShipmentIdentificationNumber != null &&
                    this.ShipmentIdentificationNumber.Equals(input.ShipmentIdentificationNumber))
                ) && 
                (
                    this.MIDualReturnShipmentKey == input.MIDualReturnShipmentKey ||
                    (this.MIDualReturnShipmentKey != null &&
                    this.MIDualReturnShipmentKey.Equals(input.MIDualReturnShipmentKey))
                ) && 
                (
                    this.BarCodeImage == input.BarCodeImage ||
                    (this.BarCodeImage != null &&
                    this.BarCodeImage.Equals(input.BarCodeImage))
                ) && 
                (
                    this.PackageResults == input.PackageResults ||
                    this.PackageResults != null &&
                    input.PackageResults != null &&
                    this.PackageResults.SequenceEqual(input.PackageResults)
                ) && 
                (
                    this.ControlLogReceipt == input.ControlLogReceipt ||
                    this.ControlLogReceipt != null &&
                    input.ControlLogReceipt != null &&
                    this.ControlLogReceipt.SequenceEqual(input.ControlLogReceipt)
                ) && 
                (
                    this.Form == input.Form ||
                    (this.Form != null &&
                    this.Form.Equals(input.Form))
                ) && 
                (
                    this.CODTurnInPage == input.CODTurnInPage ||
                    (this.CODTurnInPage != null &&
                    this.CODTurnInPage.Equals(input.CODTurnInPage))
                ) && 
                (
                    this.HighValueReport == input.HighValueReport ||
                    (this.HighValueReport != null &&
                    this.HighValueReport.Equals(input.HighValueReport))
                ) && 
                (
                    this.LabelURL == input.LabelURL ||
                    (this.LabelURL != null &&
                    this.LabelURL.Equals(input.LabelURL))
                ) && 
                (
                    this.LocalLanguageLabelURL == input.LocalLanguageLabelURL ||
                    (this.LocalLanguageLabelURL != null &&
                    this.LocalLanguageLabelURL.Equals(input.LocalLanguageLabelURL))
                ) && 
                (
                    this.ReceiptURL == input.ReceiptURL ||
                    (this.ReceiptURL != null &&
                    this.ReceiptURL.Equals(input.ReceiptURL))
                ) && 
                (
                    this.LocalLanguageReceiptURL == input.LocalLanguageReceiptURL ||
                    (this.LocalLanguageReceiptURL != null &&
                    this.LocalLanguageReceiptURL.Equals(input.LocalLanguageReceiptURL))
                ) && 
                (
                    this.DGPaperImage == input.DGPaperImage ||
                    (this.DGPaperImage != null &&
                    this.DGPaperImage.Equals(input.DGPaperImage))
                ) && 
                (
                    this.MasterCartonID == input.MasterCartonID ||
                    (this.MasterCartonID != null &&
                    this.MasterCartonID.Equals(input.MasterCartonID))
                ) && 
                (
                    this.RoarRatedIndicator == input.RoarRatedIndicator ||
                    (this.RoarRatedIndicator != null &&
                    this.RoarRatedIndicator.Equals(input.RoarRatedIndicator))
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
                // Starts at 41, and for each non-null property in declaration order the hash
                // becomes hash * 59 plus that property's hash. Example: with only RatingMethod set
                // to a string whose hash is h, the result is 41 * 59 + h = 2419 + h. With nothing
                // set, it stays 41.
                int hashCode = 41;
                // A null property is skipped rather than adding zero. So an object with only
                // RatingMethod set to "x" and one with only BillableWeightCalculationMethod set to
                // "x" both hash to 2419 plus the hash of "x". Equals still tells them apart, which
                // is all a hash requires.
                if (this.Disclaimer != null)
                    hashCode = hashCode * 59 + this.Disclaimer.GetHashCode();
                if (this.ShipmentCharges != null)
                    hashCode = hashCode * 59 + this.ShipmentCharges.GetHashCode();
                if (this.NegotiatedRateCharges != null)
                    hashCode = hashCode * 59 + this.NegotiatedRateCharges.GetHashCode();
                if (this.FRSShipmentData != null)
                    hashCode = hashCode * 59 + this.FRSShipmentData.GetHashCode();
                if (this.RatingMethod != null)
                    hashCode = hashCode * 59 + this.RatingMethod.GetHashCode();
                if (this.BillableWeightCalculationMethod != null)
                    hashCode = hashCode * 59 + this.BillableWeightCalculationMethod.GetHashCode();
                if (this.BillingWeight != null)
                    hashCode = hashCode * 59 + this.BillingWeight.GetHashCode();
                if (this.ShipmentIdentificationNumber != null)
                    hashCode = hashCode * 59 + this.ShipmentIdentificationNumber.GetHashCode();
                if (this.MIDualReturnShipmentKey != null)
                    hashCode = hashCode * 59 + this.MIDualReturnShipmentKey.GetHashCode();
                if (this.BarCodeImage != null)
                    hashCode = hashCode * 59 + this.BarCodeImage.GetHashCode();
                // The list is folded in item by item, in order, as Equals compares it through
                // SequenceEqual.
                if (this.PackageResults != null)
                    foreach (var item in this.PackageResults)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                // Same as above: the control log receipt list is folded in item by item.
                if (this.ControlLogReceipt != null)
                    foreach (var item in this.ControlLogReceipt)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                // The remaining properties continue the same fold, so a property's position in
                // this sequence is part of the hash. Reordering these lines changes hash values
                // but not equality. A null list and an empty list both add nothing, giving equal
                // hashes even though Equals treats them as different.
                if (this.Form != null)
                    hashCode = hashCode * 59 + this.Form.GetHashCode();
                if (this.CODTurnInPage != null)
                    hashCode = hashCode * 59 + this.CODTurnInPage.GetHashCode();
                if (this.HighValueReport != null)
                    hashCode = hashCode * 59 + this.HighValueReport.GetHashCode();
                if (this.LabelURL != null)
                    hashCode = hashCode * 59 + this.LabelURL.GetHashCode();
                if (this.LocalLanguageLabelURL != null)
                    hashCode = hashCode * 59 + this.LocalLanguageLabelURL.GetHashCode();
                if (this.ReceiptURL != null)
                    hashCode = hashCode * 59 + this.ReceiptURL.GetHashCode();
                if (this.LocalLanguageReceiptURL != null)
                    hashCode = hashCode * 59 + this.LocalLanguageReceiptURL.GetHashCode();
                if (this.DGPaperImage != null)
                    hashCode = hashCode * 59 + this.DGPaperImage.GetHashCode();
                if (this.MasterCartonID != null)
                    hashCode = hashCode * 59 + this.MasterCartonID.GetHashCode();
                if (this.RoarRatedIndicator != null)
                    hashCode = hashCode * 59 + this.RoarRatedIndicator.GetHashCode();
                // Every property is settable and the lists are shared by reference, so the hash
                // changes whenever a property or list item changes. An instance kept as a
                // dictionary key or set member must not change while it is stored.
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
            // yield break makes this an iterator over an empty sequence, so DataAnnotations
            // validation gets no errors from this method. Nested models and list items are not
            // validated through it.
            yield break;
        }
    }

}
