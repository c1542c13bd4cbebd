using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// The account number and address that are charged for transportation
    /// </summary>
    [DataContract]
    public class ShipmentChargeBillShipper : IEquatable<ShipmentChargeBillShipper>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentChargeBillShipper" /> class.
        /// </summary>
        /// <param name="accountNumber">UPS shipper&#x27;s account number. For SurePost shipments, \&quot;none\&quot; or \&quot;&lt;bill shipper to account number&gt;\&quot; should be the only shipper account numbers acceptable. Any other string will cause the shipment transaction to fail..</param>
        /// <param name="creditCard">National or European Union shipper’s credit card information used to charge for shipment..</param>
        /// <param name="alternatePaymentMethod">Used to implement the EU Payment Types. Valid values are 1 &#x3D; Auction, 2 &#x3D; Consignee, 3 &#x3D; Direct Payment, 4 &#x3D; Other, 5 &#x3D; Shipper Direct Bill &amp;38; 6 &#x3D; Shipper Monthly Closing. Valid for EU Shipments only. Only valid for exports from the European Union (for European Union to European Union shipments and European Union to non-European Union shipments).  .</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShipmentChargeBillShipper(string accountNumber = default(string), BillShipperCreditCard creditCard = default(BillShipperCreditCard), string alternatePaymentMethod = default(string))
        {
        }

        /// <summary>
        /// UPS shipper&#39;s account number. For SurePost shipments, \&quot;none\&quot; or \&quot;&lt;bill shipper to account number&gt;\&quot; should be the only shipper account numbers acceptable. Any other string will cause the shipment transaction to fail.
        /// </summary>
        /// <value>UPS shipper&#39;s account number. For SurePost shipments, \&quot;none\&quot; or \&quot;&lt;bill shipper to account number&gt;\&quot; should be the only shipper account numbers acceptable. Any other string will cause the shipment transaction to fail.</value>
        [DataMember(Name = "AccountNumber", EmitDefaultValue = false)]
        public string AccountNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// National or European Union shipper’s credit card information used to charge for shipment.
        /// </summary>
        /// <value>National or European Union shipper’s credit card information used to charge for shipment.</value>
        [DataMember(Name = "CreditCard", EmitDefaultValue = false)]
        public BillShipperCreditCard CreditCard
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(BillShipperCreditCard);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Used to implement the EU Payment Types. Valid values are 1 &#x3D; Auction, 2 &#x3D; Consignee, 3 &#x3D; Direct Payment, 4 &#x3D; Other, 5 &#x3D; Shipper Direct Bill &amp; 6 &#x3D; Shipper Monthly Closing. Valid for EU Shipments only. Only valid for exports from the European Union (for European Union to European Union shipments and European Union to non-European Union shipments).  
        /// </summary>
        /// <value>Used to implement the EU Payment Types. Valid values are 1 &#x3D; Auction, 2 &#x3D; Consignee, 3 &#x3D; Direct Payment, 4 &#x3D; Other, 5 &#x3D; Shipper Direct Bill &amp; 6 &#x3D; Shipper Monthly Closing. Valid for EU Shipments only. Only valid for exports from the European Union (for European Union to European Union shipments and European Union to non-European Union shipments).  </value>
        [DataMember(Name = "AlternatePaymentMethod", EmitDefaultValue = false)]
        public string AlternatePaymentMethod
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as ShipmentChargeBillShipper);
        }

        /// <summary>
        /// Returns true if ShipmentChargeBillShipper instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentChargeBillShipper to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentChargeBillShipper input)
        {
            return input != null;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }

}
