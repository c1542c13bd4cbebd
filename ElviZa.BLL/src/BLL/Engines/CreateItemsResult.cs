using System.Collections.Generic;

namespace ElviZa.BLL.Engines
{
	public class CreateItemsResult
	{
		public List<int> CreatedItemDBIDs;   // ItemDBIDs that were created by the operation
		/// <summary>
		/// Holds user DBIDs produced alongside the created items.
		/// </summary>
		public List<int> DbUserIds;
	}
}
