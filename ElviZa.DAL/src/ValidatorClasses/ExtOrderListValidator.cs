using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity ExtOrderList</summary>
	[Serializable()]
	public class ExtOrderListValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ExtOrderListValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// ExtOrderList accepts any value for any field index, null included, so external order
			// data is never rejected at this point.
			return true;
		}

	}
}
