using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for EbayuserEntity.
	/// </summary>
	[Serializable()]
	public class EbayuserValidator : IValidator
	{
		/// <summary> CTor</summary>
		public EbayuserValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Every value is accepted for every field, null included. Ebayuser field rules belong
			// in an override of this method.
			return true;
		}
	}		
}
