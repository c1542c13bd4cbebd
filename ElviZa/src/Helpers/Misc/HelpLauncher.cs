/*
 * Opens help for a Windows Forms control, trying the local CHM file first. When Help.ShowHelp
 * throws, it publishes a status message and opens an online URL in the default browser instead.
 * Control help keys are built from the control's namespace and type name. They are shortened step
 * by step at '_' until a key in the mapping table matches. The mapping table is loaded in the
 * constructor and holds only the "HelpTopic_main" entry. One shared instance is created lazily
 * through Instance.
 */
using ElviZa.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElviZa.Helpers.Misc
{
	public class HelpLauncher
	{
		private static HelpLauncher _Instance;
		private bool _IsInEditMode;
		private Dictionary<string, string> _HelpTopicUrlsByKey;

		public static HelpLauncher Instance
		{
			get
			{
				if (HelpLauncher._Instance == null)
				{
					HelpLauncher._Instance = new HelpLauncher();
				}

				return HelpLauncher._Instance;
			}
		}
		public HelpLauncher()
		{
			// Edit mode is always set on construction, and IsEditMode only reads it back.
			this._IsInEditMode = true;
			this._HelpTopicUrlsByKey = this.LoadHelpTopicMappings();
		}

		public bool IsEditMode
		{
			get { return this._IsInEditMode; }
		}
		public bool ShouldShowHelpLink(Control x_Owner, string x_ChmHelpTopicUrl = "")
		{
			// An explicit topic is accepted without a table lookup.
			if (!string.IsNullOrEmpty(x_ChmHelpTopicUrl))
			{
				return true;
			}

			string key = this.GetExistingParentHtmlHelpKey(this.GetHtmlHelpKey(x_Owner));
			return !string.IsNullOrEmpty(key);
		}
		public bool LaunchHelp(Control x_Owner, string x_ChmHelpTopicUrl = "")
		{
			// This resolution runs before the try block, so a failure here is not caught by the
			// fallback below.
			string helpTopicUrl = this.ResolveChmHelpTopicUrl(x_ChmHelpTopicUrl);
			try
			{
				Help.ShowHelp(null, Settings.Default.ChmHelpFileName, helpTopicUrl);
				return true;
			}
			catch (Exception ex)
			{
				Utils.Sys.StatusPublisherHelper sph = new Utils.Sys.StatusPublisherHelper();
				sph.Publish("Opening local CHM help failed. Opening online help. " + ex.Message);
			}

			string key = this.GetHtmlHelpKey(x_Owner);
			if (string.IsNullOrEmpty(key))
			{
				// With no control key, the topic text before its first '.' or '_' is used, so
				// "Settings_General.x" gives "Settings".
				key = string.IsNullOrEmpty(x_ChmHelpTopicUrl) ? "" : x_ChmHelpTopicUrl.Split(new char[] { '.', '_' })[0];
			}

			string url = this.GetHtmlHelpUrl(key);
			Utils.Network.WebHelper.CallWebsiteURLInDefaultBrowser(url);
			return true;
		}
		private string ResolveChmHelpTopicUrl(string x_ChmHelpTopicUrl)
		{
			string key = "";
			string value = "";
			// A topic with a '.' has its prefix replaced by the mapped value and FILE_HTML
			// appended, so the prefix must exist in the table. Without a '.', the main index page
			// is used.
			string[] keyValue = x_ChmHelpTopicUrl.Split('.');
			if (keyValue.Length > 1)
			{
				key = keyValue[0];
				value = x_ChmHelpTopicUrl.Replace(key, this._HelpTopicUrlsByKey[key]);
				value += Utils.Constants.ConstData.FILE_HTML;
			}
			else
			{
				value = Utils.Constants.ConstData.MAIN_INDEX_HTML;
			}
			return value;
		}

		public string GetHtmlHelpKey(Control x_Owner)
		{
			Type type = x_Owner.GetType();
			// For a control of type MainForm in namespace A.B, the key is "A.B_MainForm".
			string key = type.Namespace + "_" + type.Name;
			return key;
		}
		private string GetExistingParentHtmlHelpKey(string x_Key)
		{
			string keyResult = "";
			string key = x_Key;
			bool bFound = false;
			// Stops at the first key found in the table, or with "" once trimming empties the key.
			while (!bFound && !String.IsNullOrEmpty(key))
			{
				if (this._HelpTopicUrlsByKey.ContainsKey(key))
				{
					keyResult = key;
					bFound = true;
				}
				key = Utils.DataManipulation.UtilityFunctions.GetEverythingBeforeSpecificChar(key, "_", false);
			}
			return keyResult;
		}
		private string GetHtmlHelpUrl(string x_Key)
		{
			string url;
			string key = this.GetExistingParentHtmlHelpKey(x_Key);
			// An empty key is not in the table, so unmatched controls get the main index page.
			if (this._HelpTopicUrlsByKey.ContainsKey(key))
			{
				url = this._HelpTopicUrlsByKey[key];
			}
			else
			{
				url = Utils.Constants.ConstData.MAIN_INDEX_HTML;
			}
			return url;
		}

		private Dictionary<string, string> LoadHelpTopicMappings()
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			dictionary.Add("HelpTopic_main", Utils.Constants.ConstData.MAIN_INDEX_HTML);
			return dictionary;
		}
	}
}
