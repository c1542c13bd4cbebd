namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: DocumentStatus.</summary>
	public enum DocumentStatusFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>DocumentDBID. </summary>
		DocumentDBID,
		///<summary>DocumentStatusTypeID. </summary>
		DocumentStatusTypeID,
		///<summary>RefCode. </summary>
		RefCode,
		///<summary>DocStatTxtField2. </summary>
		DocStatTxtField2,
		///<summary>DocStatDateField2. </summary>
		DocStatDateField2,
		/// <summary></summary>
		AmountOfFields
	}
}
