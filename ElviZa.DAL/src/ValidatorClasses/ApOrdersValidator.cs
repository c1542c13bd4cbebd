using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>
	/// Validator implementation for ApOrdersEntity.
	/// </summary>
	[Serializable()]
	public class ApOrdersValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ApOrdersValidator()
		{
		}

		/// <summary> Validates the new value of the field with the given index.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True if the new value is valid, otherwise false</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Every value is accepted, null included. Override in a subclass to add checks on
			// ApOrders fields by index.
			return true;
		}
	}		
}
