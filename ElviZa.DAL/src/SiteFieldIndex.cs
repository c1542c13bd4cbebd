namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Site.</summary>
	public enum SiteFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>SiteId. </summary>
		SiteId,
		///<summary>Name. </summary>
		Name,
		///<summary>EnvironmentsiteDBID. </summary>
		EnvironmentsiteDBID,
		/// <summary></summary>
		AmountOfFields
	}
}
