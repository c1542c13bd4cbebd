namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ApOrderFullFillmentDetails.</summary>
	public enum ApOrderFullFillmentDetailsFieldIndex
	{
		///<summary>ApOrderId. </summary>
		ApOrderId,
		///<summary>TemplateUsed. </summary>
		TemplateUsed,
		///<summary>FileUsed. </summary>
		FileUsed,
		///<summary>PagesPrinted. </summary>
		PagesPrinted,
		///<summary>PostalCode. </summary>
		PostalCode,
		///<summary>FFCity. </summary>
		FFCity,
		/// <summary></summary>
		AmountOfFields
	}
}
