using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for TransactionsEntity.
	/// </summary>
	[Serializable()]
	public class TransactionsValidator : IValidator
	{
		/// <summary> CTor</summary>
		public TransactionsValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Returns true for every field index and value, so no transaction value is ever
			// rejected unless a subclass overrides this.
			return true;
		}
	}		
}
