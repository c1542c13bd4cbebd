using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity Address</summary>
	[Serializable()]
	public class AddressValidator : IValidator
	{
		/// <summary> CTor</summary>
		public AddressValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Every Address field accepts any value, null included, and unknown indexes also pass;
			// returning false would refuse that value for the field.
			return true;
		}

	}
}
