namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Resourcetranslations.</summary>
	public enum ResourcetranslationsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ResourceId. </summary>
		ResourceId,
		///<summary>SiteId. </summary>
		SiteId,
		///<summary>EnvironmentId. </summary>
		EnvironmentId,
		///<summary>ResourceTranslationTypeId. </summary>
		ResourceTranslationTypeId,
		///<summary>Value. </summary>
		Value,
		/// <summary></summary>
		AmountOfFields
	}
}
