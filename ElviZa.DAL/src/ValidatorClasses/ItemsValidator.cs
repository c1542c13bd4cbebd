using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity Items</summary>
	[Serializable()]
	public class ItemsValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ItemsValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Items accepts any value for any field index, null included; returning false here
			// would block the field from being set with that value.
			return true;
		}

	}
}
