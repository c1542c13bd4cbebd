namespace ElviZa.DAL.EntityClasses
{
	/// <summary>The older listing model's revise state, as ElviZa Helpers/ebay/ReviseItemHelper reads and writes it: this DAL
	/// has no column for any of it, so it is kept in memory (no pending change, no content template, auto-revise off).</summary>
	public partial class ItemsEntity
	{
		public enum AutoReviseStatesEnum
		{
			Off
		}

		public bool IsWaitingForChange { get; set; }
		public int? CreateContentTemplateID { get; set; }
		public bool MasterItem { get; set; }
		public bool? HasChangedCatalog { get; set; }
		public bool? AutoReviseWhenChangedCatalogInformation { get; set; }
		public bool? AutoReviseDeactivated { get; set; }
		public AutoReviseStatesEnum CurrentAutoReviseMode { get; set; }
		public bool? AutoReviseBySchedule { get; set; }
		public int? AutoReviseByScheduleByUserDBID { get; set; }
	}
}
