using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity MailFolders</summary>
	[Serializable()]
	public class MailFoldersValidator : IValidator
	{
		/// <summary> CTor</summary>
		public MailFoldersValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Every MailFolders field accepts any value, including null and unknown indexes; a
			// false return here would refuse the value.
			return true;
		}

	}
}
