using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for MailAttachmentsEntity.
	/// </summary>
	[Serializable()]
	public class MailAttachmentsValidator : IValidator
	{
		/// <summary> CTor</summary>
		public MailAttachmentsValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// No field value is rejected, including null. Override this virtual method in a
			// subclass to constrain MailAttachments fields.
			return true;
		}
	}		
}
