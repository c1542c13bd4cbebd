namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// The application settings of an eBay session, handed out by IeBaySession.GetAppSettingsMgr();
	/// nothing in the program reads a setting through it.
	/// </summary>
	public class AppSettingsMgr
	{
	}
}
