namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwImageInfoWithThumbnailsEntity</summary>
	public enum VwImageInfoWithThumbnailsFieldIndex
	{
		///<summary>ApImageId. </summary>
		ApImageId,
		///<summary>RelativePath. </summary>
		RelativePath,
		///<summary>Filename. </summary>
		Filename,
		///<summary>Hash. </summary>
		Hash,
		///<summary>Width. </summary>
		Width,
		///<summary>Height. </summary>
		Height,
		///<summary>Size. </summary>
		Size,
		///<summary>Comment. </summary>
		Comment,
		///<summary>Url. </summary>
		Url,
		///<summary>ParentId. </summary>
		ParentId,
		///<summary>Type. </summary>
		Type,
		///<summary>ThumbnailData. </summary>
		ThumbnailData,
		/// <summary>
		/// Holds the field count, 12. The positions are the same as VwImageInfoFieldIndex, member
		/// for member, and must stay in step with this view's own mapping.
		/// </summary>
		AmountOfFields
	}
}
