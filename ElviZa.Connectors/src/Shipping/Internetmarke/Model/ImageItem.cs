using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
	/// <summary>
	/// Stamp image entry. Every member is optional, and with EmitDefaultValue false a null member
	/// is left out of the serialized output entirely.
	/// </summary>
	[DataContract]
	public class ImageItem : IEquatable<ImageItem>, IValidatableObject
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ImageItem" /> class.
		/// </summary>
		/// <param name="imageID">.</param>
		/// <param name="imageDescription">A &#x60;description&#x60; is a short paragraph or text used to describe the opportunity. You may also put keywords in this field to help potential motive buyer to find your motive.  A description must have a length of at least 20 characters.  [see error code &#x60;124&#x60;].</param>
		/// <param name="imageSlogan">A &#x60;slogan&#x60; is a phrase that is intended to get a potential buyer hooked to your opportunity.  A slogan must have a length of at least 10 characters.  [see error code &#x60;125&#x60;].</param>
		/// <param name="links">Links.</param>
		public ImageItem(int? imageID = default(int?), string imageDescription = default(string), string imageSlogan = default(string), MotiveLink links = default(MotiveLink))
		{

			// Values are stored as given. The length minimums in the parameter text are not
			// checked here or in Validate.
			this.ImageID = imageID;
			this.ImageDescription = imageDescription;
			this.ImageSlogan = imageSlogan;
			this.Links = links;
		}

		/// <summary>
		/// Gets or Sets ImageID
		/// </summary>
		[DataMember(Name = "imageID", EmitDefaultValue = false)]
		public int? ImageID { get; set; }

		/// <summary>
		/// A &#x60;description&#x60; is a short paragraph or text used to describe the opportunity. You may also put keywords in this field to help potential motive buyer to find your motive.  A description must have a length of at least 20 characters.  [see error code &#x60;124&#x60;]
		/// </summary>
		/// <value>A &#x60;description&#x60; is a short paragraph or text used to describe the opportunity. You may also put keywords in this field to help potential motive buyer to find your motive.  A description must have a length of at least 20 characters.  [see error code &#x60;124&#x60;]</value>
		[DataMember(Name = "imageDescription", EmitDefaultValue = false)]
		public string ImageDescription { get; set; }

		/// <summary>
		/// A &#x60;slogan&#x60; is a phrase that is intended to get a potential buyer hooked to your opportunity.  A slogan must have a length of at least 10 characters.  [see error code &#x60;125&#x60;]
		/// </summary>
		/// <value>A &#x60;slogan&#x60; is a phrase that is intended to get a potential buyer hooked to your opportunity.  A slogan must have a length of at least 10 characters.  [see error code &#x60;125&#x60;]</value>
		[DataMember(Name = "imageSlogan", EmitDefaultValue = false)]
		public string ImageSlogan { get; set; }


		/// <summary>
		/// Gets or Sets Links
		/// </summary>
		[DataMember(Name = "links", EmitDefaultValue = false)]
		public MotiveLink Links { get; set; }

		/// <summary>
		/// Returns the string presentation of the object
		/// </summary>
		/// <returns>String presentation of the object</returns>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("class ImageItem {\n");
			// A null member appends nothing, so it shows as an empty value after its label.
			sb.Append("  ImageID: ").Append(ImageID).Append("\n");
			sb.Append("  ImageDescription: ").Append(ImageDescription).Append("\n");
			sb.Append("  ImageSlogan: ").Append(ImageSlogan).Append("\n");
			sb.Append("  Links: ").Append(Links).Append("\n");
			sb.Append("}\n");
			return sb.ToString();
		}

		/// <summary>
		/// Returns the JSON string presentation of the object
		/// </summary>
		/// <returns>JSON string presentation of the object</returns>
		public virtual string ToJson()
		{
			// Indented output, and members are looked up through Newtonsoft's handling of the
			// DataContract attributes, so the JSON names are the DataMember names such as
			// "imageID".
			return JsonConvert.SerializeObject(this, Formatting.Indented);
		}

		/// <summary>
		/// Returns true if objects are equal
		/// </summary>
		/// <param name="input">Object to be compared</param>
		/// <returns>Boolean</returns>
		public override bool Equals(object input)
		{
			return this.Equals(input as ImageItem);
		}

		/// <summary>
		/// Returns true if ImageItem instances are equal
		/// </summary>
		/// <param name="input">Instance of ImageItem to be compared</param>
		/// <returns>Boolean</returns>
		public bool Equals(ImageItem input)
		{
			if (input == null)
				return false;
			// Two null IDs count as equal, and so do two null strings. The string comparison is
			// ordinal and case-sensitive.
			return
				(this.ImageID == input.ImageID) &&
				(this.ImageDescription == input.ImageDescription) &&
				(this.ImageSlogan == input.ImageSlogan) &&
				(this.Links == input.Links || (this.Links != null && this.Links.Equals(input.Links)));
		}

		/// <summary>
		/// Gets the hash code
		/// </summary>
		/// <returns>Hash code</returns>
		public override int GetHashCode()
		{
			// Every instance gets the same hash, so equal items always hash alike, and changing
			// fields never moves an item to another bucket of a hash set.
			int hashCode = 41;
			return hashCode;
		}

		/// <summary>
		/// To validate all properties of the instance
		/// </summary>
		/// <param name="validationContext">Validation context</param>
		/// <returns>Validation Result</returns>
		IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
		{
			// No rules are enforced: always yields an empty sequence, whatever the member values
			// are.
			yield break;
		}
	}
}
