using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Entity Validator for entity Listingdetails</summary>
	[Serializable()]
	public class ListingdetailsValidator : IValidator
	{
		/// <summary> CTor</summary>
		public ListingdetailsValidator()
		{
		}

		/// <summary>Entity Inline Action to execute. Validationvalidation code can be placed here.</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value which is entered for the field indicated by the fieldIndex parameter</param>
		/// <returns>True if value is valid, false otherwise</returns>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Listingdetails accepts every value for every field index, null included; a false
			// return here would make setting that field fail.
			return true;
		}

	}
}
