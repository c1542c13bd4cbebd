using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for ShippingdetailsEntity.
	/// </summary>
	[Serializable()]
	public class ShippingdetailsValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ShippingdetailsValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Every value passes for every field, null included. Override Validate in a subclass
			// to check Shippingdetails fields.
			return true;
		}
	}		
}
