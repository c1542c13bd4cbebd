/*
 * Holds the service options of a UPS shipment request as a plain data model that Newtonsoft.Json
 * or a DataContract serializer turns into JSON, with each property written under the key given in
 * its DataMember attribute. The constructor copies every optional argument into the matching
 * property, and null properties are left out of the output because each member sets
 * EmitDefaultValue=false. Equals and GetHashCode walk the same properties in the same order, so
 * two instances that compare equal also hash alike. ToString gives a readable dump, ToJson gives
 * indented JSON, and Validate reports no errors.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship {
  /// <summary>
  /// This element is always required. This element identifies the proposed shipping options for the shipment.It may also contain COD, delivery confirmation, and other customer-requested shipping options. .
  /// </summary>
  [DataContract]
  public class ShipmentShipmentServiceOptions : IEquatable<ShipmentShipmentServiceOptions>, IValidatableObject {
    /// <summary>
    /// Initializes a new instance of the <see cref="ShipmentShipmentServiceOptions" /> class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public ShipmentShipmentServiceOptions(string saturdayDeliveryIndicator = null, string saturdayPickupIndicator = null, ShipmentServiceOptionsCOD cOD = null, ShipmentServiceOptionsAccessPointCOD accessPointCOD = null, string deliverToAddresseeOnlyIndicator = null, string directDeliveryOnlyIndicator = null, List<ShipmentServiceOptionsNotification> notification = null, ShipmentServiceOptionsLabelDelivery labelDelivery = null, ShipmentServiceOptionsInternationalForms internationalForms = null, ShipmentServiceOptionsDeliveryConfirmation deliveryConfirmation = null, string returnOfDocumentIndicator = null, string importControlIndicator = null, ShipmentServiceOptionsLabelMethod labelMethod = null, string commercialInvoiceRemovalIndicator = null, string uPScarbonneutralIndicator = null, List<ShipmentServiceOptionsPreAlertNotification> preAlertNotification = null, string exchangeForwardIndicator = null, string holdForPickupIndicator = null, string dropoffAtUPSFacilityIndicator = null, string liftGateForPickUpIndicator = null, string liftGateForDeliveryIndicator = null, string sDLShipmentIndicator = null, string ePRAReleaseCode = null, ShipmentServiceOptionsRestrictedArticles restrictedArticles = null, string insideDelivery = null, string itemDisposal = null) {
      // Every parameter defaults to null, so a caller can pass only the options it needs by name
      // and leave the rest out of the serialized request. The values are assigned as given, with
      // no checks or conversion, and assignments run in declaration order with no dependencies
      // between them.
      this.SaturdayDeliveryIndicator = saturdayDeliveryIndicator;
      this.SaturdayPickupIndicator = saturdayPickupIndicator;
      // The nested option objects are stored by reference, so a caller that keeps and later
      // changes one of them changes this instance as well.
      this.COD = cOD;
      this.AccessPointCOD = accessPointCOD;
      this.DeliverToAddresseeOnlyIndicator = deliverToAddresseeOnlyIndicator;
      this.DirectDeliveryOnlyIndicator = directDeliveryOnlyIndicator;
      // The list is kept by reference rather than copied, so adding or removing items through the
      // caller's list later also changes what Equals and GetHashCode see here.
      this.Notification = notification;
      this.LabelDelivery = labelDelivery;
      this.InternationalForms = internationalForms;
      this.DeliveryConfirmation = deliveryConfirmation;
      this.ReturnOfDocumentIndicator = returnOfDocumentIndicator;
      this.ImportControlIndicator = importControlIndicator;
      this.LabelMethod = labelMethod;
      this.CommercialInvoiceRemovalIndicator = commercialInvoiceRemovalIndicator;
      this.UPScarbonneutralIndicator = uPScarbonneutralIndicator;
      // Like Notification, this list is shared with the caller, so its items can change after
      // construction.
      this.PreAlertNotification = preAlertNotification;
      this.ExchangeForwardIndicator = exchangeForwardIndicator;
      this.HoldForPickupIndicator = holdForPickupIndicator;
      this.DropoffAtUPSFacilityIndicator = dropoffAtUPSFacilityIndicator;
      this.LiftGateForPickUpIndicator = liftGateForPickUpIndicator;
      this.LiftGateForDeliveryIndicator = liftGateForDeliveryIndicator;
      this.SDLShipmentIndicator = sDLShipmentIndicator;
      this.EPRAReleaseCode = ePRAReleaseCode;
      this.RestrictedArticles = restrictedArticles;
      this.InsideDelivery = insideDelivery;
      this.ItemDisposal = itemDisposal;
    }

    /// <summary>
    /// Indicates that the shipper is requesting weekend delivery.
    /// </summary>
    /// <value>Indicates that the shipper is requesting weekend delivery.</value>
    [DataMember(Name="SaturdayDeliveryIndicator", EmitDefaultValue=false)]
    public string SaturdayDeliveryIndicator { get; set; }

    /// <summary>
    /// Indicates that the customer requests Saturday pickup service.
    /// </summary>
    /// <value>Indicates that the customer requests Saturday pickup service.</value>
    [DataMember(Name="SaturdayPickupIndicator", EmitDefaultValue=false)]
    public string SaturdayPickupIndicator { get; set; }

    /// <summary>
    /// Serialized under the key COD only when set; Equals and GetHashCode delegate to the nested
    /// object's own Equals and GetHashCode.
    /// </summary>
    [DataMember(Name="COD", EmitDefaultValue=false)]
    public ShipmentServiceOptionsCOD COD { get; set; }

    /// <summary>
    /// Separate from COD above; the two are independent properties and either, both or neither may
    /// be set.
    /// </summary>
    [DataMember(Name="AccessPointCOD", EmitDefaultValue=false)]
    public ShipmentServiceOptionsAccessPointCOD AccessPointCOD { get; set; }

    /// <summary>
    /// Requests Delivery only at the designated address and Proof of Delivery.
    /// </summary>
    /// <value>Requests Delivery only at the designated address and Proof of Delivery.</value>
    [DataMember(Name="DeliverToAddresseeOnlyIndicator", EmitDefaultValue=false)]
    public string DeliverToAddresseeOnlyIndicator { get; set; }

    /// <summary>
    /// Request Tail LIft pickup and direct delivery service (Canada only).
    /// </summary>
    /// <value>Request Tail LIft pickup and direct delivery service (Canada only).</value>
    [DataMember(Name="DirectDeliveryOnlyIndicator", EmitDefaultValue=false)]
    public string DirectDeliveryOnlyIndicator { get; set; }

    /// <summary>
    /// Holds zero or more notification entries; null means the key is left out of the JSON, while
    /// an empty list is still written as an empty array.
    /// </summary>
    [DataMember(Name="Notification", EmitDefaultValue=false)]
    public List<ShipmentServiceOptionsNotification> Notification { get; set; }

    /// <summary>
    /// Nested object, written only when non-null, like the other option objects in this class.
    /// </summary>
    [DataMember(Name="LabelDelivery", EmitDefaultValue=false)]
    public ShipmentServiceOptionsLabelDelivery LabelDelivery { get; set; }

    [DataMember(Name="InternationalForms", EmitDefaultValue=false)]
    public ShipmentServiceOptionsInternationalForms InternationalForms { get; set; }

    /// <summary>
    /// Nested object; when it is null, the key is not written at all rather than written as null.
    /// </summary>
    [DataMember(Name="DeliveryConfirmation", EmitDefaultValue=false)]
    public ShipmentServiceOptionsDeliveryConfirmation DeliveryConfirmation { get; set; }

    /// <summary>
    /// This defines the return label service when included in the return request. For more information, see the Print Return Label topic in the Shipping chapter of the UPS XML Tool Operation Guide.
    /// </summary>
    /// <value>This defines the return label service when included in the return request. For more information, see the Print Return Label topic in the Shipping chapter of the UPS XML Tool Operation Guide.</value>
    [DataMember(Name="ReturnOfDocumentIndicator", EmitDefaultValue=false)]
    public string ReturnOfDocumentIndicator { get; set; }

    /// <summary>
    /// Indicator values are plain strings, so the model puts no limit on their contents; only null
    /// is left out of the output.
    /// </summary>
    [DataMember(Name="ImportControlIndicator", EmitDefaultValue=false)]
    public string ImportControlIndicator { get; set; }

    /// <summary>
    /// Nested object; its text in ToString comes from that type's own ToString.
    /// </summary>
    [DataMember(Name="LabelMethod", EmitDefaultValue=false)]
    public ShipmentServiceOptionsLabelMethod LabelMethod { get; set; }

    [DataMember(Name="CommercialInvoiceRemovalIndicator", EmitDefaultValue=false)]
    public string CommercialInvoiceRemovalIndicator { get; set; }

    [DataMember(Name="UPScarbonneutralIndicator", EmitDefaultValue=false)]
    public string UPScarbonneutralIndicator { get; set; }

    /// <summary>
    /// Second list-valued option; Equals compares it by SequenceEqual and GetHashCode folds in each
    /// item.
    /// </summary>
    [DataMember(Name="PreAlertNotification", EmitDefaultValue=false)]
    public List<ShipmentServiceOptionsPreAlertNotification> PreAlertNotification { get; set; }

    [DataMember(Name="ExchangeForwardIndicator", EmitDefaultValue=false)]
    public string ExchangeForwardIndicator { get; set; }

    [DataMember(Name="HoldForPickupIndicator", EmitDefaultValue=false)]
    public string HoldForPickupIndicator { get; set; }

    [DataMember(Name="DropoffAtUPSFacilityIndicator", EmitDefaultValue=false)]
    public string DropoffAtUPSFacilityIndicator { get; set; }

    [DataMember(Name="LiftGateForPickUpIndicator", EmitDefaultValue=false)]
    public string LiftGateForPickUpIndicator { get; set; }

    [DataMember(Name="LiftGateForDeliveryIndicator", EmitDefaultValue=false)]
    public string LiftGateForDeliveryIndicator { get; set; }

    /// <summary>
    /// String indicator, compared by value in Equals because == on two strings compares their
    /// characters.
    /// </summary>
    [DataMember(Name="SDLShipmentIndicator", EmitDefaultValue=false)]
    public string SDLShipmentIndicator { get; set; }

    /// <summary>
    /// Plain string code passed through as set; nothing here checks its format.
    /// </summary>
    [DataMember(Name="EPRAReleaseCode", EmitDefaultValue=false)]
    public string EPRAReleaseCode { get; set; }

    /// <summary>
    /// Nested object, written under the key RestrictedArticles when non-null.
    /// </summary>
    [DataMember(Name="RestrictedArticles", EmitDefaultValue=false)]
    public ShipmentServiceOptionsRestrictedArticles RestrictedArticles { get; set; }

    [DataMember(Name="InsideDelivery", EmitDefaultValue=false)]
    public string InsideDelivery { get; set; }

    /// <summary>
    /// Last property; Equals, GetHashCode and ToString each handle it at the end of their sequence,
    /// so a new property should be added to all three in the same place.
    /// </summary>
    [DataMember(Name="ItemDisposal", EmitDefaultValue=false)]
    public string ItemDisposal { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override string ToString() {
      // Builds one "Name: value" line per property inside a "class ShipmentShipmentServiceOptions
      // { ... }" block.
      var sb = new StringBuilder();
      sb.Append("class ShipmentShipmentServiceOptions {\n");
      // StringBuilder.Append(string) appends nothing for null, so an unset property shows as a
      // name followed by an empty value.
      sb.Append("  SaturdayDeliveryIndicator: ").Append(SaturdayDeliveryIndicator).Append("\n");
      sb.Append("  SaturdayPickupIndicator: ").Append(SaturdayPickupIndicator).Append("\n");
      // Append(object) calls the nested object's ToString, so its text depends on that type; for
      // null it appends nothing.
      sb.Append("  COD: ").Append(COD).Append("\n");
      sb.Append("  AccessPointCOD: ").Append(AccessPointCOD).Append("\n");
      sb.Append("  DeliverToAddresseeOnlyIndicator: ").Append(DeliverToAddresseeOnlyIndicator).Append("\n");
      sb.Append("  DirectDeliveryOnlyIndicator: ").Append(DirectDeliveryOnlyIndicator).Append("\n");
      // List<T> does not override ToString, so this line shows the list's type name rather than
      // its items; the same holds for PreAlertNotification.
      sb.Append("  Notification: ").Append(Notification).Append("\n");
      sb.Append("  LabelDelivery: ").Append(LabelDelivery).Append("\n");
      sb.Append("  InternationalForms: ").Append(InternationalForms).Append("\n");
      sb.Append("  DeliveryConfirmation: ").Append(DeliveryConfirmation).Append("\n");
      sb.Append("  ReturnOfDocumentIndicator: ").Append(ReturnOfDocumentIndicator).Append("\n");
      sb.Append("  ImportControlIndicator: ").Append(ImportControlIndicator).Append("\n");
      sb.Append("  LabelMethod: ").Append(LabelMethod).Append("\n");
      sb.Append("  CommercialInvoiceRemovalIndicator: ").Append(CommercialInvoiceRemovalIndicator).Append("\n");
      sb.Append("  UPScarbonneutralIndicator: ").Append(UPScarbonneutralIndicator).Append("\n");
      sb.Append("  PreAlertNotification: ").Append(PreAlertNotification).Append("\n");
      sb.Append("  ExchangeForwardIndicator: ").Append(ExchangeForwardIndicator).Append("\n");
      sb.Append("  HoldForPickupIndicator: ").Append(HoldForPickupIndicator).Append("\n");
      sb.Append("  DropoffAtUPSFacilityIndicator: ").Append(DropoffAtUPSFacilityIndicator).Append("\n");
      sb.Append("  LiftGateForPickUpIndicator: ").Append(LiftGateForPickUpIndicator).Append("\n");
      sb.Append("  LiftGateForDeliveryIndicator: ").Append(LiftGateForDeliveryIndicator).Append("\n");
      sb.Append("  SDLShipmentIndicator: ").Append(SDLShipmentIndicator).Append("\n");
      sb.Append("  EPRAReleaseCode: ").Append(EPRAReleaseCode).Append("\n");
      sb.Append("  RestrictedArticles: ").Append(RestrictedArticles).Append("\n");
      sb.Append("  InsideDelivery: ").Append(InsideDelivery).Append("\n");
      sb.Append("  ItemDisposal: ").Append(ItemDisposal).Append("\n");
      // Closes the block with a newline, so consecutive dumps stay on separate lines.
      sb.Append("}\n");
      return sb.ToString();
    }

    /// <summary>
    /// Returns the JSON string presentation of the object
    /// </summary>
    /// <returns>JSON string presentation of the object</returns>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public virtual string ToJson() {
      // Json.NET honors the DataMember names and EmitDefaultValue=false, so null properties are
      // skipped and keys match the attribute names; Indented spreads the output over several
      // lines. The method is virtual so a derived model can change the output.
      return JsonConvert.SerializeObject(this, Formatting.Indented);
    }

    /// <summary>
    /// Returns true if objects are equal
    /// </summary>
    /// <param name="input">Object to be compared</param>
    /// <returns>Boolean</returns>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override bool Equals(object input) {
      // The as cast gives null for a null argument or an object of another type, and the typed
      // overload returns false for null, so both cases end as not equal.
      return this.Equals(input as ShipmentShipmentServiceOptions);
    }

    /// <summary>
    /// Returns true if ShipmentShipmentServiceOptions instances are equal
    /// </summary>
    /// <param name="input">Instance of ShipmentShipmentServiceOptions to be compared</param>
    /// <returns>Boolean</returns>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool Equals(ShipmentShipmentServiceOptions input) {
      // An instance is never equal to null.
      if (input == null)
        return false;

      // Each property is matched with the pattern a == b || (a != null && a.Equals(b)). The first
      // test catches two nulls or the same reference, and the second calls the value's own Equals.
      // For strings, == already compares values. For the two lists, == is only a reference check,
      // so separate lists fall through to SequenceEqual, which needs both to be non-null and
      // compares items pairwise in order. A null list and an empty list are therefore not equal.
      // The && chain stops at the first property that differs.
      return
        (this.SaturdayDeliveryIndicator == input.SaturdayDeliveryIndicator ||
         (this.SaturdayDeliveryIndicator != null && this.SaturdayDeliveryIndicator.Equals(input.SaturdayDeliveryIndicator))) &&
        (this.SaturdayPickupIndicator == input.SaturdayPickupIndicator ||
         (this.SaturdayPickupIndicator != null && this.SaturdayPickupIndicator.Equals(input.SaturdayPickupIndicator))) &&
        (this.COD == input.COD ||
         (this.COD != null && this.COD.Equals(input.COD))) &&
        (this.AccessPointCOD == input.AccessPointCOD ||
         (this.AccessPointCOD != null && this.AccessPointCOD.Equals(input.AccessPointCOD))) &&
        (this.DeliverToAddresseeOnlyIndicator == input.DeliverToAddresseeOnlyIndicator ||
         (this.DeliverToAddresseeOnlyIndicator != null && this.DeliverToAddresseeOnlyIndicator.Equals(input.DeliverToAddresseeOnlyIndicator))) &&
        (this.DirectDeliveryOnlyIndicator == input.DirectDeliveryOnlyIndicator ||
         (this.DirectDeliveryOnlyIndicator != null && this.DirectDeliveryOnlyIndicator.Equals(input.DirectDeliveryOnlyIndicator))) &&
        (this.Notification == input.Notification ||
         (this.Notification != null && input.Notification != null && this.Notification.SequenceEqual(input.Notification))) &&
        (this.LabelDelivery == input.LabelDelivery ||
         (this.LabelDelivery != null && this.LabelDelivery.Equals(input.LabelDelivery))) &&
        (this.InternationalForms == input.InternationalForms ||
         (this.InternationalForms != null && this.InternationalForms.Equals(input.InternationalForms))) &&
        (this.DeliveryConfirmation == input.DeliveryConfirmation ||
         (this.DeliveryConfirmation != null && this.DeliveryConfirmation.Equals(input.DeliveryConfirmation))) &&
        (this.ReturnOfDocumentIndicator == input.ReturnOfDocumentIndicator ||
         (this.ReturnOfDocumentIndicator != null && this.ReturnOfDocumentIndicator.Equals(input.ReturnOfDocumentIndicator))) &&
        (this.ImportControlIndicator == input.ImportControlIndicator ||
         (this.ImportControlIndicator != null && this.ImportControlIndicator.Equals(input.ImportControlIndicator))) &&
        (this.LabelMethod == input.LabelMethod ||
         (this.LabelMethod != null && this.LabelMethod.Equals(input.LabelMethod))) &&
        (this.CommercialInvoiceRemovalIndicator == input.CommercialInvoiceRemovalIndicator ||
         (this.CommercialInvoiceRemovalIndicator != null && this.CommercialInvoiceRemovalIndicator.Equals(input.CommercialInvoiceRemovalIndicator))) &&
        (this.UPScarbonneutralIndicator == input.UPScarbonneutralIndicator ||
         (this.UPScarbonneutralIndicator != null && this.UPScarbonneutralIndicator.Equals(input.UPScarbonneutralIndicator))) &&
        (this.PreAlertNotification == input.PreAlertNotification ||
         (this.PreAlertNotification != null && input.PreAlertNotification != null && this.PreAlertNotification.SequenceEqual(input.PreAlertNotification))) &&
        (this.ExchangeForwardIndicator == input.ExchangeForwardIndicator ||
         (this.ExchangeForwardIndicator != null && this.ExchangeForwardIndicator.Equals(input.ExchangeForwardIndicator))) &&
        (this.HoldForPickupIndicator == input.HoldForPickupIndicator ||
         (this.HoldForPickupIndicator != null && this.HoldForPickupIndicator.Equals(input.HoldForPickupIndicator))) &&
        (this.DropoffAtUPSFacilityIndicator == input.DropoffAtUPSFacilityIndicator ||
         (this.DropoffAtUPSFacilityIndicator != null && this.DropoffAtUPSFacilityIndicator.Equals(input.DropoffAtUPSFacilityIndicator))) &&
        (this.LiftGateForPickUpIndicator == input.LiftGateForPickUpIndicator ||
         (this.LiftGateForPickUpIndicator != null && this.LiftGateForPickUpIndicator.Equals(input.LiftGateForPickUpIndicator))) &&
        (this.LiftGateForDeliveryIndicator == input.LiftGateForDeliveryIndicator ||
         (this.LiftGateForDeliveryIndicator != null && this.LiftGateForDeliveryIndicator.Equals(input.LiftGateForDeliveryIndicator))) &&
        (this.SDLShipmentIndicator == input.SDLShipmentIndicator ||
         (this.SDLShipmentIndicator != null && this.SDLShipmentIndicator.Equals(input.SDLShipmentIndicator))) &&
        (this.EPRAReleaseCode == input.EPRAReleaseCode ||
         (this.EPRAReleaseCode != null && this.EPRAReleaseCode.Equals(input.EPRAReleaseCode))) &&
        (this.RestrictedArticles == input.RestrictedArticles ||
         (this.RestrictedArticles != null && this.RestrictedArticles.Equals(input.RestrictedArticles))) &&
        (this.InsideDelivery == input.InsideDelivery ||
         (this.InsideDelivery != null && this.InsideDelivery.Equals(input.InsideDelivery))) &&
        (this.ItemDisposal == input.ItemDisposal ||
         (this.ItemDisposal != null && this.ItemDisposal.Equals(input.ItemDisposal)));
    }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override int GetHashCode() {
      unchecked {
        // Starts from 41 and, for each non-null property, multiplies by 59 and adds that
        // property's hash. With all properties null the result is 41; with only Notification set
        // to a list holding one null item it is 41 * 59 + 0 = 2419. The unchecked block lets the
        // multiplication wrap on overflow instead of throwing in a checked build.
        int hashCode = 41;
        // Null properties are skipped rather than adding 0, so a null list and an empty list both
        // leave the hash unchanged. This is consistent with Equals because unequal objects may
        // share a hash.
        if (this.SaturdayDeliveryIndicator != null)
          hashCode = hashCode * 59 + this.SaturdayDeliveryIndicator.GetHashCode();
        if (this.SaturdayPickupIndicator != null)
          hashCode = hashCode * 59 + this.SaturdayPickupIndicator.GetHashCode();
        if (this.COD != null)
          hashCode = hashCode * 59 + this.COD.GetHashCode();
        if (this.AccessPointCOD != null)
          hashCode = hashCode * 59 + this.AccessPointCOD.GetHashCode();
        if (this.DeliverToAddresseeOnlyIndicator != null)
          hashCode = hashCode * 59 + this.DeliverToAddresseeOnlyIndicator.GetHashCode();
        if (this.DirectDeliveryOnlyIndicator != null)
          hashCode = hashCode * 59 + this.DirectDeliveryOnlyIndicator.GetHashCode();
        // The list is hashed item by item, in order, as Equals compares it.
        if (this.Notification != null)
          foreach (var item in this.Notification)
            hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
        if (this.LabelDelivery != null)
          hashCode = hashCode * 59 + this.LabelDelivery.GetHashCode();
        if (this.InternationalForms != null)
          hashCode = hashCode * 59 + this.InternationalForms.GetHashCode();
        if (this.DeliveryConfirmation != null)
          hashCode = hashCode * 59 + this.DeliveryConfirmation.GetHashCode();
        if (this.ReturnOfDocumentIndicator != null)
          hashCode = hashCode * 59 + this.ReturnOfDocumentIndicator.GetHashCode();
        if (this.ImportControlIndicator != null)
          hashCode = hashCode * 59 + this.ImportControlIndicator.GetHashCode();
        if (this.LabelMethod != null)
          hashCode = hashCode * 59 + this.LabelMethod.GetHashCode();
        if (this.CommercialInvoiceRemovalIndicator != null)
          hashCode = hashCode * 59 + this.CommercialInvoiceRemovalIndicator.GetHashCode();
        if (this.UPScarbonneutralIndicator != null)
          hashCode = hashCode * 59 + this.UPScarbonneutralIndicator.GetHashCode();
        // Like Notification above, this hashes the list's items rather than the list object itself.
        if (this.PreAlertNotification != null)
          foreach (var item in this.PreAlertNotification)
            hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
        if (this.ExchangeForwardIndicator != null)
          hashCode = hashCode * 59 + this.ExchangeForwardIndicator.GetHashCode();
        if (this.HoldForPickupIndicator != null)
          hashCode = hashCode * 59 + this.HoldForPickupIndicator.GetHashCode();
        if (this.DropoffAtUPSFacilityIndicator != null)
          hashCode = hashCode * 59 + this.DropoffAtUPSFacilityIndicator.GetHashCode();
        if (this.LiftGateForPickUpIndicator != null)
          hashCode = hashCode * 59 + this.LiftGateForPickUpIndicator.GetHashCode();
        if (this.LiftGateForDeliveryIndicator != null)
          hashCode = hashCode * 59 + this.LiftGateForDeliveryIndicator.GetHashCode();
        if (this.SDLShipmentIndicator != null)
          hashCode = hashCode * 59 + this.SDLShipmentIndicator.GetHashCode();
        if (this.EPRAReleaseCode != null)
          hashCode = hashCode * 59 + this.EPRAReleaseCode.GetHashCode();
        if (this.RestrictedArticles != null)
          hashCode = hashCode * 59 + this.RestrictedArticles.GetHashCode();
        if (this.InsideDelivery != null)
          hashCode = hashCode * 59 + this.InsideDelivery.GetHashCode();
        if (this.ItemDisposal != null)
          hashCode = hashCode * 59 + this.ItemDisposal.GetHashCode();
        // Properties are folded in the same order Equals checks them, so the hash depends on field
        // order as well as values.
        return hashCode;
      }
    }

    /// <summary>
    /// To validate all properties of the instance
    /// </summary>
    /// <param name="validationContext">Validation context</param>
    /// <returns>Validation Result</returns>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext) {
      // Ends the iterator at once with no results, so Validator treats every instance as valid.
      // Because the interface is implemented explicitly, the method is reachable only through an
      // IValidatableObject reference.
      yield break;
    }
  }
}
