using System;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The call wrapper SmartCategoryResolveHelper resolves a smart category's eBay category through.
	/// It names no server and makes no call, so it resolves none (0, the value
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
