using System;
using ElviZa.DAL;

namespace ElviZa.DAL.ValidatorClasses
{
	/// <summary>Validator class for Appsettings. </summary>
	[Serializable()]
	public class AppsettingsValidator : SD.LLBLGen.Pro.ORMSupportClasses.IValidator
	{
		/// <summary>CTor</summary>
		public AppsettingsValidator() : base()
		{
		}
		
		/// <summary>Implementation of the Validate function. Should return true if the value passed is valid for the field specified, false otherwise.</summary>
		/// <param name="fieldIndex">Fieldindex of the field to validate the value for</param>
		/// <param name="value">Value to validate</param>
		/// <returns>true if valid, false otherwise</returns>
		/// <remarks>Do never return false if a field is mandatory (not nullable), as this will lead to problems. Enforce mandatoriness by explicitly specifying it in the meta-data.</remarks>
		public virtual bool Validate(int fieldIndex, object value)
		{
			// Accepts every value for every field, including null, so Appsettings values are never
			// rejected here. Required fields are enforced through the metadata, because returning
			// false for a mandatory field causes problems.
			return true;
		}
	}
}
