using ElviZa.Config;

namespace ElviZa.Forms.NonMDI.Item
{
	/// <summary>
	/// The options of one run of the listing generator (FItemGenerator.GetOptions/DoCreateItems):
	/// how many listings it creates at most and the group type it groups them by (null: none).
	/// </summary>
	public class GenerateItemsOptions
	{
		public int MaxItemsToCreate { get; set; }
		public GroupTypeCode? GroupType { get; set; }
	}
}
