using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity Cs</summary>
	[Serializable()]
	public class CsValidator : IValidator
	{
		/// <summary> CTor</summary>
		public CsValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Cs accepts every value for every field index, including null; returning false would
			// block that field value from being set.
			return true;
		}

	}
}
