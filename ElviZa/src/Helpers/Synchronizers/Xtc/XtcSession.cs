using System.Collections.Generic;
using System.Xml;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
	/// <summary>
	/// The older session manager's xt:Commerce state: how the script takes the password, whether it answers
	/// challenges, the shop's languages, the last order page and product count. The older session manager was one
	/// per program, so this is kept in memory once per process. No file or setting of the program names the latest
	/// script version: it stays null unless set.
	/// </summary>
	public class XtcSession
	{
		public XtcPasswordHashType PasswordHashType { get; set; }
		public bool ChallengeResponseSupported { get; set; }
		public string ScriptLatestVersion { get; set; }
		public Dictionary<int, int> LanguageIdBySiteId { get; set; }
		public int LastDownloadedOrderNr { get; set; }
		public int ProductsTotalCount { get; set; }
	}

	public class XtcCategoryImporter
	{
		public XtcCategoryMappingUtil XtcCategoryMappingUtil { get; } = new XtcCategoryMappingUtil();
	}

	/// <summary>
	/// The older product import of the shop's products XML. Its import definition (Config.Files'
	/// ImportDefinition_*_XTC) and the XSL it reads do not exist, so it imports nothing and says so.
	/// </summary>
	public class XtcProductImporter
	{
		public StatusPublisherHelper StatusHelper { get; } = new StatusPublisherHelper(typeof(XtcProductImporter));

		public void ImportStockitems(string x_ProductsXml, StockItemImportOptions x_ImportOptions, EbaySessionManager x_Esm, CancelableObject x_CancelObject, StatusPublisherHelper x_Sph)
		{
			x_Sph.StatusBarWarning("XtcSynchronizer_ErrNoImportDefinition");
		}

		/// <summary>
		/// The shop's language IDs would become site IDs in the transformed XML; with no transform here
		/// the XML stays as it is.
		/// </summary>
		public string AdjustSiteIDsInProductsXml(string x_Xml, XtcCategoryMappingUtil x_CategoryMappingUtil)
		{
			return x_Xml;
		}
	}

	/// <summary>
	/// The older order import of the transformed order pages; its import definition (Config.Files'
	/// ImportDefinition_Orders_*) does not exist, so it imports nothing and says so.
	/// </summary>
	public class XtcOrderImporter
	{
		public void ImportStockitems(string x_OrdersXml, int x_SiteID, bool x_IsOrderImport, object x_Options, StatusPublisherHelper x_Sph)
		{
			x_Sph.StatusBarWarning("XtcSynchronizer_ErrNoImportDefinition");
		}
	}

	public static class XtcSessionManagerExtensions
	{
		private static readonly XtcSession s_XtcSession = new XtcSession();
		private static readonly XtcCategoryImporter s_XtcCategoryImporter = new XtcCategoryImporter();
		private static readonly XtcProductImporter s_XtcProductImporter = new XtcProductImporter();
		private static readonly XtcOrderImporter s_XtcOrderImporter = new XtcOrderImporter();

		extension(EbaySessionManager x_Esm)
		{
			public XtcSession XtcSession => s_XtcSession;
			public XtcCategoryImporter XtcCategoryImporter => s_XtcCategoryImporter;
			public XtcProductImporter XtcProductImporter => s_XtcProductImporter;
			public XtcOrderImporter XtcOrderImporter => s_XtcOrderImporter;
		}

		/// <summary>
		/// No commodity group is recorded for a shop category (the util's group lookups return 0 in the first
		/// commit), so no product gets one.
		/// </summary>
		public static void AddCommodityGroupIDsToProductsXml(this XtcCategoryMappingUtil x_Util, XmlDocument x_ProductsXml, bool x_OwnCategories)
		{
		}
	}
}
