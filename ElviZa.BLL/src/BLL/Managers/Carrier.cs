using System;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Carriers a pick list workflow leaves out (PickListWorkflow.IgnoredCarriers, a set of flags).
	/// </summary>
	[Flags]
	public enum Carrier
	{
		None = 0
	}
}
