using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for ApItemdescriptionImagesMappingEntity.
	/// </summary>
	[Serializable()]
	public class ApItemdescriptionImagesMappingValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ApItemdescriptionImagesMappingValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Returns true for any field and value, null included. Rules for
			// ApItemdescriptionImagesMapping go in a subclass overriding this method.
			return true;
		}
	}		
}
