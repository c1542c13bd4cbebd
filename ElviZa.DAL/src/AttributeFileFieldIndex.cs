///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;


namespace ElviZa.DAL
{
	/// <summary>Enum definition for the fields of entity 'AttributeFile'.</summary>
	public enum AttributeFileFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>SiteID. </summary>
		SiteID,
		///<summary>Filename. </summary>
		Filename,
		///<summary>FileContent. </summary>
		FileContent,
		///<summary>Fileversion. </summary>
		Fileversion,
		///<summary>Modified. </summary>
		Modified,
		/// <summary>Not a real fieldindex, but one to identify the number of fields</summary>
		AmountOfFields
	};
}
