using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for AttributeFileEntity.
	/// </summary>
	[Serializable()]
	public class AttributeFileValidator : IValidator
	{
		/// <summary> CTor</summary>
		public AttributeFileValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Returns true for any field index and value, null included. Checks for AttributeFile
			// belong in a subclass override.
			return true;
		}
	}		
}
