using System;
using System.Collections.Generic;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;

namespace ElviZa.BLL
{
	/// <summary>
	/// Business calls of the settings panes (ElviZa Controls/Admin/NumberRangeList).
	/// </summary>
	public static partial class BL_AuctionStudioBase
	{
		/// <summary>
		/// The number ranges of the session that documents already drew numbers from, by range Uid, with the
		/// last number drawn (NumberRangeManager keeps it in the local settings under its "RobustNumberRange_"
		/// key). Empty without a session.
		/// </summary>
		public static Dictionary<Guid, int> GetUsedNumberRangeTypeLatestNumbers()
		{
			Dictionary<Guid, int> l_Used = new Dictionary<Guid, int>();
			NumberRangeManager l_Mgr = ElviZa.Web.GlobalApp.SessionManager == null ? null : ElviZa.Web.GlobalApp.SessionManager.NumberRangeMgr;
			if (l_Mgr == null)
				return l_Used;

			foreach (NumberRangeSetting l_Setting in l_Mgr.LoadNumberRanges())
			{
				int l_Last = LongCast.IntCast(Settings.Instance.GetValue("RobustNumberRange_" + l_Mgr.GetNumberRangeTypeCaption(l_Setting.Type) + "_" + l_Setting.DBUserID + "_" + l_Setting.Country + "_Last"));
				if (l_Last > 0)
					l_Used[l_Setting.Uid] = l_Last;
			}
			return l_Used;
		}
	}
}
