using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity Environment</summary>
	[Serializable()]
	public class EnvironmentValidator : IValidator
	{
		/// <summary> CTor</summary>
		public EnvironmentValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Environment accepts any value for any field, so nothing, not even null or an
			// out-of-range index, is rejected here.
			return true;
		}

	}
}
