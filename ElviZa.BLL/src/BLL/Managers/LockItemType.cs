namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The kind of record LockManager.LockItem locks (the lock key is made of it and the record's DBID).
	/// </summary>
	public enum LockItemType
	{
	}
}
