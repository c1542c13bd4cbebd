namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: Resourcetranslationtypes.</summary>
	public enum ResourcetranslationtypesFieldIndex
	{
		///<summary>ResourceTranslationTypeId. </summary>
		ResourceTranslationTypeId,
		///<summary>Translationtype. </summary>
		Translationtype,
		/// <summary></summary>
		AmountOfFields
	}
}
