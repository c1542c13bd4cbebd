using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for ApItemImagesMappingEntity.
	/// </summary>
	[Serializable()]
	public class ApItemImagesMappingValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ApItemImagesMappingValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Accepts all values for every field, null included. Rules for ApItemImagesMapping
			// belong in an override of this virtual method.
			return true;
		}
	}		
}
