namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: TimeSlot.</summary>
	public enum TimeSlotFieldIndex
	{
		///<summary>DBID. </summary>
		DBID,
		///<summary>Caption. </summary>
		Caption,
		/// <summary></summary>
		AmountOfFields
	}
}
