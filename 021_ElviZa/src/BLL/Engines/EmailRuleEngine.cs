using ElviZa.BLL.Managers;

namespace ElviZa.BLL.Engines
{
	/// <summary>
	/// The session's e-mail rule engine (EbaySessionManager.EmailRuleEngine).
	/// </summary>
	public class EmailRuleEngine
	{
		private EbaySessionManager _EbaySessionMgr;

		public EmailRuleEngine(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}
	}
}
