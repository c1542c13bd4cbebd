///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;


namespace ElviZa.DAL
{
	/// <summary>Enum definition for the fields of entity 'Cs'.</summary>
	public enum CsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>CSID. </summary>
		CSID,
		///<summary>CSVersion. </summary>
		CSVersion,
		///<summary>Name. </summary>
		Name,
		///<summary>CharacteristicsBasevalue. </summary>
		CharacteristicsBasevalue,
		///<summary>ExcludedCategoriesBasevalue. </summary>
		ExcludedCategoriesBasevalue,
		///<summary>SiteWide. </summary>
		SiteWide,
		/// <summary>Not a real fieldindex, but one to identify the number of fields</summary>
		AmountOfFields
	};
}
