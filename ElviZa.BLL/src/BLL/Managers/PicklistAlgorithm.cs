namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// How many items a single-product pick list takes (PickListWorkflow.Algorithm). Stored as int,
	/// so the numbers must not change.
	/// </summary>
	public enum PicklistAlgorithm
	{
		SingleProductPicklistPick20Items = 0,
		SingleProductPicklistPick50Items,
		SingleProductPicklistPick100Items
	}
}
