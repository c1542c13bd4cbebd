using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity Sellingstatus</summary>
	[Serializable()]
	public class SellingstatusValidator : IValidator
	{
		/// <summary> CTor</summary>
		public SellingstatusValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Sellingstatus accepts any value for any field, including null and indexes outside
			// the entity, so nothing is rejected at this stage.
			return true;
		}

	}
}
