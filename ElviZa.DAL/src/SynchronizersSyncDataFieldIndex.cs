namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: SynchronizersSyncData.</summary>
	public enum SynchronizersSyncDataFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>SynchronizerId. </summary>
		SynchronizerId,
		///<summary>LastRetrievedOrderNr. </summary>
		LastRetrievedOrderNr,
		///<summary>LastSyncDate. </summary>
		LastSyncDate,
		///<summary>Data. </summary>
		Data,
		/// <summary></summary>
		AmountOfFields
	}
}
