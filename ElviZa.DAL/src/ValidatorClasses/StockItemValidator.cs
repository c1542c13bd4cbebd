using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity StockItem</summary>
	[Serializable()]
	public class StockItemValidator : IValidator
	{
		/// <summary> CTor</summary>
		public StockItemValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Every field index and value passes, including null, out-of-range indexes and values
			// of the wrong type, so StockItem relies on other checks to reject bad input.
			return true;
		}

	}
}
