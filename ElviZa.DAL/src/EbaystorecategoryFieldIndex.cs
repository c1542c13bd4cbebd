namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Ebaystorecategory.</summary>
	public enum EbaystorecategoryFieldIndex
	{
		///<summary>StorecategoryId. </summary>
		StorecategoryId,
		///<summary>DbuserId. </summary>
		DbuserId,
		///<summary>Name. </summary>
		Name,
		/// <summary></summary>
		AmountOfFields
	}
}
