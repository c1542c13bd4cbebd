using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity Feedbacks</summary>
	[Serializable()]
	public class FeedbacksValidator : IValidator
	{
		/// <summary> CTor</summary>
		public FeedbacksValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Any value for any Feedbacks field is accepted, including null and unknown indexes,
			// so no feedback data is ever rejected at this point.
			return true;
		}

	}
}
