using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// PositionItemShipmentsV1
    /// </summary>
    [DataContract]
    public class PositionItemShipmentsV1 : IEquatable<PositionItemShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PositionItemShipmentsV1" /> class.
        /// </summary>
        /// <param name="positionItemId">The id of the position see create shipments for mapping position ids.</param>
        /// <param name="salesOrderId">ID of the sales order to assign the shipment to.</param>
        /// <param name="returnTrackingKey">returnTrackingKey.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PositionItemShipmentsV1(Guid? positionItemId = default(Guid?), Guid? salesOrderId = default(Guid?), ReturnTrackingKeyShipmentsV1 returnTrackingKey = default(ReturnTrackingKeyShipmentsV1))
        {
            this.PositionItemId = positionItemId;
            this.SalesOrderId = salesOrderId;
            this.ReturnTrackingKey = returnTrackingKey;
        }
        
        /// <summary>
        /// The id of the position see create shipments for mapping position ids
        /// </summary>
        /// <value>The id of the position see create shipments for mapping position ids</value>
        [DataMember(Name="positionItemId", EmitDefaultValue=false)]
        public Guid? PositionItemId
        {
            // A null id is left out of the serialized JSON rather than written as null, because
            // EmitDefaultValue is false.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// ID of the sales order to assign the shipment to
        /// </summary>
        /// <value>ID of the sales order to assign the shipment to</value>
        [DataMember(Name="salesOrderId", EmitDefaultValue=false)]
        public Guid? SalesOrderId
        {
            // Like PositionItemId, this is nullable so that an unset sales order id is left out of
            // the JSON instead of being sent as an empty Guid.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Gets or Sets ReturnTrackingKey
        /// </summary>
        [DataMember(Name="returnTrackingKey", EmitDefaultValue=false)]
        public ReturnTrackingKeyShipmentsV1 ReturnTrackingKey
        {
            // A null tracking key is omitted from the serialized form, so a position without a
            // return key produces no returnTrackingKey member at all.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set;
        }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as PositionItemShipmentsV1);
        }

        /// <summary>
        /// Returns true if PositionItemShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of PositionItemShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(PositionItemShipmentsV1 input)
        {
            return input != null &&
                this.PositionItemId == input.PositionItemId &&
                this.SalesOrderId == input.SalesOrderId &&
                object.Equals(this.ReturnTrackingKey, input.ReturnTrackingKey);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
