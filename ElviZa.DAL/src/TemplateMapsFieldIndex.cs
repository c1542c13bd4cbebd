namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: TemplateMaps.</summary>
	public enum TemplateMapsFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>TemplateNumber. </summary>
		TemplateNumber,
		///<summary>MappedTemplateNumber. </summary>
		MappedTemplateNumber,
		///<summary>OrderBy. </summary>
		OrderBy,
		///<summary>ActionTypeApplied. </summary>
		ActionTypeApplied,
		///<summary>MinPagesCount. </summary>
		MinPagesCount,
		///<summary>MaxPagesCount. </summary>
		MaxPagesCount,
		///<summary>MinAmount. </summary>
		MinAmount,
		///<summary>MaxAmount. </summary>
		MaxAmount,
		///<summary>CostPerStampUsd. </summary>
		CostPerStampUsd,
		///<summary>CostPerStampUkl. </summary>
		CostPerStampUkl,
		///<summary>CostPerStampUd. </summary>
		CostPerStampUd,
		///<summary>TemplateActionType. </summary>
		TemplateActionType,
		///<summary>IsDeleted. </summary>
		IsDeleted,
		///<summary>IsAuctionStudioData. </summary>
		IsAuctionStudioData,
		/// <summary></summary>
		AmountOfFields
	}
}
