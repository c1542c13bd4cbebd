namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: NumberRangeIntermediate.</summary>
	public enum NumberRangeIntermediateFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>DBUserID. </summary>
		DBUserID,
		///<summary>Country. </summary>
		Country,
		///<summary>Prefix. </summary>
		Prefix,
		///<summary>Postfix. </summary>
		Postfix,
		///<summary>Borders. </summary>
		Borders,
		///<summary>Type. </summary>
		Type,
		///<summary>UseYearMonth. </summary>
		UseYearMonth,
		///<summary>LastSerialNumber. </summary>
		LastSerialNumber,
		/// <summary></summary>
		AmountOfFields
	}
}
