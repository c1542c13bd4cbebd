///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;


namespace ElviZa.DAL
{
	/// <summary>Enum definition for the fields of entity 'Attributes'.</summary>
	public enum AttributesFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>ItemDBID. </summary>
		ItemDBID,
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>AttributeSetID. </summary>
		AttributeSetID,
		///<summary>AttributeSetVersion. </summary>
		AttributeSetVersion,
		///<summary>AttributeID. </summary>
		AttributeID,
		///<summary>ValueID. </summary>
		ValueID,
		///<summary>ValueLiteral. </summary>
		ValueLiteral,
		///<summary>SuggestedValueLiteral. </summary>
		SuggestedValueLiteral,
		/// <summary>Not a real fieldindex, but one to identify the number of fields</summary>
		AmountOfFields
	};
}
