namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: DeliveryTermin.</summary>
	public enum DeliveryTerminFieldIndex
	{
		///<summary>DBID. </summary>
		DBID,
		///<summary>PickListWorkflowDBID. </summary>
		PickListWorkflowDBID,
		///<summary>TimeSlotDBID. </summary>
		TimeSlotDBID,
		/// <summary></summary>
		AmountOfFields
	}
}
