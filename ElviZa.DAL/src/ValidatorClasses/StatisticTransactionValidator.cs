using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for StatisticTransactionEntity.
	/// </summary>
	[Serializable()]
	public class StatisticTransactionValidator : IValidator
	{
		/// <summary> CTor</summary>
		public StatisticTransactionValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Always accepts, null included. A subclass override is where StatisticTransaction
			// field rules belong.
			return true;
		}
	}		
}
