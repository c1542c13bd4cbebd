namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The group a tag belongs to (Tag.TagGroupType, a byte).
	/// </summary>
	public enum TagGroupType : byte
	{
		DocumentsPrintedLastPrintjobOperation = 1,
	}
}
