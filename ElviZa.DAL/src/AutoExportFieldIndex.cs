namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: AutoExport.</summary>
	public enum AutoExportFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>Name. </summary>
		Name,
		///<summary>IsActive. </summary>
		IsActive,
		///<summary>ExecuteAfterEvent. </summary>
		ExecuteAfterEvent,
		/// <summary></summary>
		AmountOfFields
	}
}
