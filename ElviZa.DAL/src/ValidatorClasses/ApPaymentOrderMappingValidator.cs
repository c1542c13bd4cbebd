using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity ApPaymentOrderMapping</summary>
	[Serializable()]
	public class ApPaymentOrderMappingValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ApPaymentOrderMappingValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// ApPaymentOrderMapping accepts any value for any field, including null and
			// out-of-range indexes, so no mapping value is rejected at this stage.
			return true;
		}

	}
}
