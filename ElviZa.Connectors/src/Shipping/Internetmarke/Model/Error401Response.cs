using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
	/// <summary>
	/// Typed reply for a 401 status. It adds no members, so its content, text and JSON all come
	/// from RequestStatus.
	/// </summary>
	[DataContract]
	public class Error401Response : RequestStatus, IEquatable<Error401Response>, IValidatableObject
	{

		public override string ToString()
		{
			return base.ToString();
		}

		public override string ToJson()
		{
			return base.ToJson();
		}

		/// <summary>
		/// Returns true if Error401Response instances are equal
		/// </summary>
		/// <param name="input">Instance of Error401Response to be compared</param>
		/// <returns>Boolean</returns>
		public override bool Equals(object input)
		{
			// The "as" cast gives null for any other type, including sibling error replies, so
			// those compare unequal even with the same status content.
			return this.Equals(input as Error401Response);
		}

		/// <summary>
		/// Returns true if Error401Response instances are equal
		/// </summary>
		/// <param name="input">Instance of Error401Response to be compared</param>
		/// <returns>Boolean</returns>
		public bool Equals(Error401Response input)
		{
			if (input == null)
				return false;
			// Equality beyond the null check is decided entirely by RequestStatus.
			return base.Equals(input);
		}

		/// <summary>
		/// Gets the hash code
		/// </summary>
		/// <returns>Hash code</returns>
		public override int GetHashCode()
		{
			int hashCode = 41;
			// Adding the base hash to 41 * 59 = 2419 can overflow; in the default unchecked
			// context it wraps rather than throws.
			hashCode = (hashCode * 59) + base.GetHashCode();
			return hashCode;
		}

		/// <summary>
		/// To validate all properties of the instance
		/// </summary>
		/// <param name="validationContext">Validation context</param>
		/// <returns>Validation Result</returns>
		IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
		{
			// No rules of its own: always yields an empty sequence.
			yield break;
		}
	}

}
