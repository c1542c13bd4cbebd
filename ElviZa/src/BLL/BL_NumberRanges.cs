using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;

namespace ElviZa.BLL
{
	/// <summary>
	/// The number ranges as the settings panes read them (ElviZa Controls/Admin/NumberRangeList).
	/// </summary>
	public static partial class BL_Config
	{
		/// <summary>
		/// The session's number ranges (NumberRangeManager.LoadNumberRanges: the stored ones, else those of the
		/// older settings). x_IncludeDefaults is what the list passes; the manager always adds the older settings'
		/// ranges when none is stored.
		/// </summary>
		public static List<NumberRangeSetting> GetNumberRangeSettings(bool x_IncludeDefaults)
		{
			return ElviZa.Web.GlobalApp.SessionManager.NumberRangeMgr.LoadNumberRanges();
		}
	}

	/// <summary>
	/// Saves and deletes single number ranges in the stored list the manager loads (Settings.NumberRangesAsXml,
	/// the form XStreamSettings reads). Used by ElviZa Controls/Admin/NumberRangeList.
	/// </summary>
	public static partial class BL_NumberRanges
	{
		/// <summary>
		/// Stores the range in place of the stored one with its Uid, or adds it.
		/// </summary>
		public static void SaveNumberRangeSetting(NumberRangeSetting x_Setting)
		{
			List<NumberRangeSetting> l_Settings = ElviZa.Web.GlobalApp.SessionManager.NumberRangeMgr.LoadNumberRanges();
			int l_Index = l_Settings.FindIndex(s => s.Uid == x_Setting.Uid);
			// Freezes the Uid (made from type, user and country while none is set), so later edits keep it.
			x_Setting.Uid = x_Setting.Uid;
			if (l_Index >= 0)
				l_Settings[l_Index] = x_Setting;
			else
				l_Settings.Add(x_Setting);
			x_Setting.IsNew = false;
			Store(l_Settings);
		}

		/// <summary>
		/// Drops the range from the stored list and its last drawn number from the settings.
		/// </summary>
		public static void DeleteNumberRangeSetting(NumberRangeSetting x_Setting)
		{
			NumberRangeManager l_Mgr = ElviZa.Web.GlobalApp.SessionManager.NumberRangeMgr;
			List<NumberRangeSetting> l_Settings = l_Mgr.LoadNumberRanges();
			l_Settings.RemoveAll(s => s.Uid == x_Setting.Uid);
			Store(l_Settings);
			l_Mgr.DeleteLastSerialNumber(new List<NumberRangeSetting> { x_Setting });
		}

		private static void Store(List<NumberRangeSetting> x_Settings)
		{
			StringWriter l_Xml = new StringWriter();
			using (XmlWriter l_Writer = XmlWriter.Create(l_Xml))
				new NetDataContractSerializer().WriteObject(l_Writer, x_Settings);
			Settings.Instance.NumberRangesAsXml = l_Xml.ToString();
		}
	}
}
