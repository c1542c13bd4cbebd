namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: CustomProperty.</summary>
	public enum CustomPropertyFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>StockItemDBID. </summary>
		StockItemDBID,
		///<summary>Fieldname. </summary>
		Fieldname,
		///<summary>Value. </summary>
		Value,
		/// <summary></summary>
		AmountOfFields
	}
}
