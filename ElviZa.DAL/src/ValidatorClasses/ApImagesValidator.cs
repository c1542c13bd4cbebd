using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for ApImagesEntity.
	/// </summary>
	[Serializable()]
	public class ApImagesValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ApImagesValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Accepts all values, null included. Override in a subclass to add checks for ApImages
			// fields.
			return true;
		}
	}		
}
