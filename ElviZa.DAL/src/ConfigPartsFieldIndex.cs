namespace ElviZa.DAL
{
	/// <summary>Index enum to fast-access EntityFields in the IEntityFields collection for the entity: ConfigParts.</summary>
	public enum ConfigPartsFieldIndex
	{
		///<summary>DBID. </summary>
		DBID,
		/// <summary></summary>
		AmountOfFields
	}
}
