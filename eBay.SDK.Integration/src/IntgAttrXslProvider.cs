/*
 * Supplies the attribute XSL for the configured site by asking the session's environment each time
 * XslText is read. Nothing is cached here, and EbaySession must be set first.
 */
using System;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IntgAttrXslProvider.
	/// </summary>
	public class IntgAttrXslProvider : eBay.SDK.Attributes.IAttributesXslProvider
	{
		private IEBaySession		mESN;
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

		public IntgAttrXslProvider()
		{
		}
		public IntgAttrXslProvider(IEBaySession esn, eBay.SDK.Model.SiteIdEnum siteId)
		{
			mESN = esn;
			mSiteId = siteId;
		}

		public string XslText
		{
			get { return mESN.Environment.LoadAttributesXSL(mSiteId); }
		}

	}
}
