using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for ApOrderSalesMappingEntity.
	/// </summary>
	[Serializable()]
	public class ApOrderSalesMappingValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ApOrderSalesMappingValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Accepts every value, including null, for every field index. Override this virtual
			// method in a subclass to add rules for ApOrderSalesMapping fields.
			return true;
		}
	}		
}
