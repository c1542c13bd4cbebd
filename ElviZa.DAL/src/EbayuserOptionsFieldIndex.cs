namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: EbayuserOptions.</summary>
	public enum EbayuserOptionsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>AutoSendOrderStatus. </summary>
		AutoSendOrderStatus,
		/// <summary></summary>
		AmountOfFields
	}
}
