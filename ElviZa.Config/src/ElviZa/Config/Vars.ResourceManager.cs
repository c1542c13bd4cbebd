namespace ElviZa.Config
{
	public partial class Vars
	{
		/// <summary>
		/// Folder (below the program's folder) of the per-site resource folders, and the data file
		/// each of them holds (ElviZa.BLL ResourceManager.LoadResourceData).
		/// </summary>
		public static string ResourceManager_ResourceRootPath = "Resources";
		public static string ResourceManager_ResourceDataFile = "Resources.dat";
	}
}
