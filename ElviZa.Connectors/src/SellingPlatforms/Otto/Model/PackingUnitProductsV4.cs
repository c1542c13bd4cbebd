using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// This model describes the dimension of the inventory type.
    /// </summary>
    [DataContract]
    public class PackingUnitProductsV4 : IEquatable<PackingUnitProductsV4>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PackingUnitProductsV4" /> class.
        /// </summary>
        /// <param name="weight">Weight of items.</param>
        /// <param name="width">width of items.</param>
        /// <param name="height">height of items.</param>
        /// <param name="length">length of items.</param>
        public PackingUnitProductsV4(int? weight = default, int? width = default, int? height = default, int? length = default)
        {
            // All four values are optional and default to null. A null value is left out of the
            // serialized output because each member sets EmitDefaultValue to false.
            Weight = weight;
            Width = width;
            Height = height;
            Length = length;
        }
        
        /// <summary>
        /// Weight of items
        /// </summary>
        /// <value>Weight of items</value>
        [DataMember(Name = "weight", EmitDefaultValue = false)]
        public int? Weight
        {
            // A null weight means the value is unknown or was not sent. It is not the same as
            // zero, and zero is still written out because the property is a nullable int.
            get { return _weight; }
            set { _weight = value; }
        }
        
        /// <summary>
        /// width of items
        /// </summary>
        /// <value>width of items</value>
        [DataMember(Name = "width", EmitDefaultValue = false)]
        public int? Width
        {
            // There is no range check here, so negative or zero widths are stored as given.
            get { return _width; }
            set { _width = value; }
        }
        
        /// <summary>
        /// height of items
        /// </summary>
        /// <value>height of items</value>
        [DataMember(Name = "height", EmitDefaultValue = false)]
        public int? Height
        {
            get { return _height; }
            set { _height = value; }
        }
        
        /// <summary>
        /// length of items
        /// </summary>
        /// <value>length of items</value>
        [DataMember(Name = "length", EmitDefaultValue = false)]
        public int? Length
        {
            get { return _length; }
            set { _length = value; }
        }
        
        /// <summary>
        /// These backing fields are what the DataMember properties read and write. The properties
        /// do no conversion, so the serialized value is exactly the stored one.
        /// </summary>
        private int? _weight;

        private int? _width;

        private int? _height;

        private int? _length;

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return default;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return default;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as PackingUnitProductsV4);
        }

        /// <summary>
        /// Returns true if PackingUnitProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of PackingUnitProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PackingUnitProductsV4 input)
        {
            if (input == null)
                return false;

            return Equals(this._weight, input._weight) &&
                Equals(this._width, input._width) &&
                Equals(this._height, input._height) &&
                Equals(this._length, input._length);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default;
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
}
