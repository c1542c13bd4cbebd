namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Dbconfig.</summary>
	public enum DbconfigFieldIndex
	{
		///<summary>DbconfigId. </summary>
		DbconfigId,
		///<summary>Sitename. </summary>
		Sitename,
		///<summary>PrintTemplateId. </summary>
		PrintTemplateId,
		///<summary>DbuserIdDefaultEnv. </summary>
		DbuserIdDefaultEnv,
		///<summary>DbuserId. </summary>
		DbuserId,
		///<summary>UsingDefaultEnv. </summary>
		UsingDefaultEnv,
		///<summary>CultureName. </summary>
		CultureName,
		///<summary>ExternalCartId. </summary>
		ExternalCartId,
		/// <summary></summary>
		AmountOfFields
	}
}
