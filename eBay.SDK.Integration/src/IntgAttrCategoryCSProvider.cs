/*
 * Supplies attribute code with the characteristic set id for an eBay category by loading the
 * category through the session's environment for the configured site.
 */
using System;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IntgAttrCategoryCSProvider.
	/// </summary>
	public class IntgAttrCategoryCSProvider : eBay.SDK.Attributes.ICategoryCSProvider
	{
		private IEBaySession			mESN;
		private eBay.SDK.Model.SiteIdEnum		mSiteId;

		public IEBaySession EbaySession
		{
			set { mESN = value; }
			get { return mESN; }
		}

		public eBay.SDK.Model.SiteIdEnum SiteId
		{
			set {mSiteId = value; }
			get { return mSiteId; }
		}


		public IntgAttrCategoryCSProvider()
		{
		}

		public IntgAttrCategoryCSProvider(IEBaySession esn, eBay.SDK.Model.SiteIdEnum siteId)
		{
			mESN = esn;
			mSiteId = siteId;
		}

		/// <summary>
		/// Returns 0 when the category cannot be loaded. EbaySession must be set first, or the call
		/// throws NullReferenceException.
		/// </summary>
		public int GetVCSId(int categoryId)
		{
			int CSId = 0;

			eBay.SDK.Model.ICategory cat  = mESN.Environment.LoadCategory(mSiteId,categoryId);
			if (cat != null)
				CSId = cat.CS.CSId;

			return CSId;
		}
	}
}
