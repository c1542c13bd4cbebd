using ElviZa.BLL.Managers;

namespace ElviZa.Common
{
	/// <summary>
	/// Fixed names and values of the application: app-setting keys, folders and the
	/// built-in admin account.
	/// </summary>
	public static partial class AppConstants
	{
		/// <summary>
		/// App-setting key: ask for the tracking number when an order is shipped.
		/// </summary>
		public const string AskForTrackingNumber = "AskForTrackingNumber";

		/// <summary>
		/// Value seeded for a missing setting when the last order holds none; the tree holds no
		/// value for it, so it stays empty.
		/// </summary>
		public const string AskForTrackingNumberDefault = "";

		/// <summary>
		/// App-setting key: the shipping address must be validated before an order goes out.
		/// </summary>
		public const string ForceValidationShippingAddress = "ForceValidationShippingAddress";

		/// <summary>
		/// Sub folder of the data folder that holds the log files.
		/// </summary>
		public const string FolderLog = "Logs";

		public const string UserNameAdmin = AppUsersManager.MasterAdminUserName;

		/// <summary>
		/// The admin password of the test system: its value is not given (blank) and stays
		/// unknown, so a login with it passes only where the admin account has no password.
		/// </summary>
		public const string Password000 = "";
	}
}
