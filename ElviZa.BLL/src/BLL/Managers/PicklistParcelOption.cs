namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Whether a pick list run builds shipping notes and parcels for its orders
	/// (PickListWorkflow.ParcelOption). Stored as int, so the numbers must not change.
	/// </summary>
	public enum PicklistParcelOption
	{
		Never = 0,
		AccordingToOrder,
		AlwaysCalculatoer,
		AlwaysCreate
	}
}
