using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity Categories</summary>
	[Serializable()]
	public class CategoriesValidator : IValidator
	{
		/// <summary> CTor</summary>
		public CategoriesValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Categories fields accept every value, null and out-of-range indexes included; a
			// false return here would make the field set fail for that value.
			return true;
		}

	}
}
