namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The configuration of the current marketplace environment a session works with (EbaySessionManager.EbayConfig).
	/// </summary>
	public class EbayConfiguration
	{
	}
}
