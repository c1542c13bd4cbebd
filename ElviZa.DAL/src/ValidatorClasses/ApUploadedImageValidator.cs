using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for ApUploadedImageEntity.
	/// </summary>
	[Serializable()]
	public class ApUploadedImageValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ApUploadedImageValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// No value is rejected for any field index, null included. Override this virtual
			// method to validate ApUploadedImage fields.
			return true;
		}
	}		
}
