using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for ApPaymentsEntity.
	/// </summary>
	[Serializable()]
	public class ApPaymentsValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ApPaymentsValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Accepts every value, null included. Payment field rules can be added by overriding
			// this in a subclass.
			return true;
		}
	}		
}
