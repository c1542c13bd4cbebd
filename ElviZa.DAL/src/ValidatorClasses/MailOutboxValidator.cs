using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for MailOutboxEntity.
	/// </summary>
	[Serializable()]
	public class MailOutboxValidator : IValidator
	{
		/// <summary> CTor</summary>
		public MailOutboxValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Accepts any value, null included, for all fields. A subclass can override Validate
			// to reject values for MailOutbox fields.
			return true;
		}
	}		
}
