using ElviZa.BLL;
using ElviZa.Config;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// The installation's configuration as the settings panes switch it. EnableScheduler is the setting
	/// "UsingScheduler" of the local settings, which the scheduler reads (ApplicationCfg.GetUsingScheduler).
	/// Used by the settings panes in Controls/Admin.
	/// </summary>
	public class CustomerConfiguration
	{
		private static readonly CustomerConfiguration _Default = new CustomerConfiguration();

		public static CustomerConfiguration Default
		{
			get { return _Default; }
		}

		public bool EnableScheduler
		{
			get { return ApplicationCfg.GetUsingScheduler; }
			set { Settings.Instance.SetValue("UsingScheduler", value.ToString()); }
		}

		/// <summary>
		/// The local settings keep a value from the moment it is set, so nothing is left to write here.
		/// </summary>
		public void Save()
		{
		}
	}
}
