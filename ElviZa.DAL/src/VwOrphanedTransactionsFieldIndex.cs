namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwOrphanedTransactionsEntity</summary>
	public enum VwOrphanedTransactionsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ST_CompleteStatus. </summary>
		ST_CompleteStatus,
		///<summary>BuyerDBID. </summary>
		BuyerDBID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>Archived. </summary>
		Archived,
		///<summary>SourceType. </summary>
		SourceType,
		///<summary>CreatedDate. </summary>
		CreatedDate,
		///<summary>DbUserID. </summary>
		DbUserID,
		/// <summary>
		/// Holds the field count, 8, with DbUserID at 7. Keep it after all real fields.
		/// </summary>
		AmountOfFields
	}
}
