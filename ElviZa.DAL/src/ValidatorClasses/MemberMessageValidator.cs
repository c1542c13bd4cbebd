using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for MemberMessageEntity.
	/// </summary>
	[Serializable()]
	public class MemberMessageValidator : IValidator
	{
		/// <summary> CTor</summary>
		public MemberMessageValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Always true, so any field value, null included, passes. A subclass can override this
			// to validate MemberMessage fields.
			return true;
		}
	}		
}
