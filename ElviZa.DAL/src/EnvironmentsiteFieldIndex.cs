namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Environmentsite.</summary>
	public enum EnvironmentsiteFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>EnvironmentID. </summary>
		EnvironmentID,
		///<summary>SiteId. </summary>
		SiteId,
		///<summary>EbayAuctionStartTime. </summary>
		EbayAuctionStartTime,
		/// <summary></summary>
		AmountOfFields
	}
}
