namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwMailAttachmentInfosEntity</summary>
	public enum VwMailAttachmentInfosFieldIndex
	{
		///<summary>AID. </summary>
		AID,
		///<summary>MessageId. </summary>
		MessageId,
		///<summary>MOID. </summary>
		MOID,
		///<summary>Filename. </summary>
		Filename,
		///<summary>Filesize. </summary>
		Filesize,
		/// <summary>
		/// Holds the field count, 5, as Filesize is 4. Keep it as the last member.
		/// </summary>
		AmountOfFields
	}
}
