/*
 * Gives ImageManager a parameterless constructor and one that keeps the given EbaySessionManager
 * in a private field.
 */
namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The session's ImageManager (EbaySessionManager.ImageMgr).
	/// </summary>
	public partial class ImageManager
	{
		private EbaySessionManager _EbaySessionMgr;

		public ImageManager() { }

		public ImageManager(EbaySessionManager x_EbaySessionMgr)
		{
			_EbaySessionMgr = x_EbaySessionMgr;
		}
	}
}
