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
	/// The number ranges as the settings panes read them. Written from its callers (016 Controls/Admin/NumberRangeList).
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
	/// the form XStreamSettings reads). Written from its callers (016 Controls/Admin/NumberRangeList).
	/// </summary>
	public static partial class BL_NumberRanges
	{
		/// <summary>
		/// Stores the range in place of its stored one (IndexOf), or adds it; a range without a Uid gets one.
		/// </summary>
		public static void SaveNumberRangeSetting(NumberRangeSetting x_Setting)
		{
			List<NumberRangeSetting> l_Settings = ElviZa.Web.GlobalApp.SessionManager.NumberRangeMgr.LoadNumberRanges();
			int l_Index = IndexOf(l_Settings, x_Setting);
			if (x_Setting.Uid == Guid.Empty)
				x_Setting.Uid = Guid.NewGuid();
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
			int l_Index = IndexOf(l_Settings, x_Setting);
			if (l_Index >= 0)
				l_Settings.RemoveAt(l_Index);
			Store(l_Settings);
			l_Mgr.DeleteLastSerialNumber(new List<NumberRangeSetting> { x_Setting });
		}

		/// <summary>
		/// The stored range with the setting's Uid; for one without a Uid (the older settings' ranges) the one
		/// of its type, user and country, the identity NumberRangeManager keeps the last number by.
		/// </summary>
		private static int IndexOf(List<NumberRangeSetting> x_Settings, NumberRangeSetting x_Setting)
		{
			if (x_Setting.Uid != Guid.Empty)
				return x_Settings.FindIndex(s => s.Uid == x_Setting.Uid);
			return x_Settings.FindIndex(s => s.Type == x_Setting.Type && s.DBUserID == x_Setting.DBUserID && s.Country == x_Setting.Country);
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
