using System;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Written from SmartCategoryResolveHelper's calls: the call wrapper it resolves a smart category's eBay category through.
	/// The server it would ask and the call it would make are spelled nowhere in the tree, so it resolves none (0, the value
	/// the helper caches for "not resolved"); it holds nothing to dispose.
	/// </summary>
	public class NonWcfCallWrapperManager : IDisposable
	{
		public int ResolveSmartKategory(SiteCodeType x_Site, int x_SmartCategoryID)
		{
			return 0;
		}

		public void Dispose()
		{
		}
	}

	public partial class EbaySessionManager
	{
		public NonWcfCallWrapperManager GetNonWcfCallWrapperManager()
		{
			return new NonWcfCallWrapperManager();
		}
	}
}
