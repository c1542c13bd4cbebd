namespace ElviZa.DAL
{

	/// <summary>Enumeration to define the DatabaseGeneric Schema Field Indexes of the hierarchy starting with VwMemberMessagesEntity</summary>
	public enum VwMemberMessagesFieldIndex
	{
		///<summary>ID. </summary>
		ID,
		///<summary>ItemID. </summary>
		ItemID,
		///<summary>ItemDBID. </summary>
		ItemDBID,
		///<summary>ParentMsgDBID. </summary>
		ParentMsgDBID,
		///<summary>Type. </summary>
		Type,
		///<summary>QuestionType. </summary>
		QuestionType,
		///<summary>Status. </summary>
		Status,
		///<summary>SenderUserID. </summary>
		SenderUserID,
		///<summary>SenderEmail. </summary>
		SenderEmail,
		///<summary>Subject. </summary>
		Subject,
		///<summary>DateCreated. </summary>
		DateCreated,
		///<summary>LastModified. </summary>
		LastModified,
		///<summary>Title. </summary>
		Title,
		///<summary>EndTime. </summary>
		EndTime,
		///<summary>DbUserID. </summary>
		DbUserID,
		///<summary>EnvID. </summary>
		EnvID,
		///<summary>DateSent. </summary>
		DateSent,
		///<summary>FolderID. </summary>
		FolderID,
		///<summary>Read. </summary>
		Read,
		///<summary>Replied. </summary>
		Replied,
		///<summary>HighPriority. </summary>
		HighPriority,
		///<summary>Flagged. </summary>
		Flagged,
		///<summary>ExpirationDate. </summary>
		ExpirationDate,
		/// <summary>
		/// Holds the field count, 23, with ExpirationDate at 22. Keep it last. Adding a field
		/// before it moves the flags Read, Replied, HighPriority and Flagged to other positions.
		/// </summary>
		AmountOfFields
	}
}
