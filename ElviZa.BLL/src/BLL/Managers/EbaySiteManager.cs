/*
 * Answers questions about eBay sites for one session: a fixed home site, the IDs of the selected
 * sites, the number of stored categories for an environment and site, and a static table of which
 * sites support gift services. The category count reads the database through the LLBLGen adapter
 * it is given, or through its own adapter when it is given none.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using eBay.Service.Core.Soap;
using eBay.Service;

using eBay.SDK.Model;

using ElviZa.Config;

using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Summary description for EbaySiteManager.
	/// </summary>
	public class EbaySiteManager
	{
		#region Class Member Declarations
		/// <summary>
		/// SupportedSites and SelectedSites return these collections directly, so callers see and
		/// share the same instances.
		/// </summary>
		private EbaySiteItemCollection _SupportedSites;
		private EbaySiteItemCollection _SelectedSites;
		private EbaySessionManager _EbaySessionMgr;
		#endregion

		#region Constructors and Destructors
		public EbaySiteManager(ArrayList x_SelectedSiteIds, EbaySessionManager x_EbaySessionMgr)
		{
		}
		#endregion

		#region Misc. Methods
		/// <summary>
		/// Germany for every session, whatever sites are selected.
		/// </summary>
		public SiteCodeType HomeSiteCode
		{
			get
			{
				return SiteCodeType.Germany;
			}
		}
		public EbaySiteItemCollection SupportedSites
		{
			get
			{
				return this._SupportedSites;
			}
		}
		public EbaySiteItemCollection SelectedSites
		{
			get
			{
				return this._SelectedSites;
			}
		}
		public ArrayList SelectedSiteIds
		{
			get
			{
				// A new list on every read, so changing it does not alter the selection; it is
				// empty when no selection collection exists.
				ArrayList siteIds = new ArrayList();
				if (this._SelectedSites != null)
				{
					// Keeps the order of the collection, adding each site's EbayId once per entry,
					// duplicates included.
					foreach (EbaySiteItem siteItem in this._SelectedSites)
						siteIds.Add(siteItem.EbayId);
				}
				return siteIds;
			}
		}
		private void _SelectedSites_Changed(object sender, EventArgs args)
		{
		}
		public int GetCategoriesCount(int x_EnvId, int x_SiteId, DataAccessAdapterBase x_Adapter)
		{
			// The categories stored for the environment and site (through x_Adapter, else an own adapter).
			RelationPredicateBucket filter = new RelationPredicateBucket(CategoriesFields.EnvironmentID == x_EnvId & CategoriesFields.SiteID == x_SiteId);
			// Using the caller's adapter makes the count run on that adapter's connection and any
			// transaction it has open.
			if (x_Adapter != null)
				return x_Adapter.GetDbCount(new ElviZa.DAL.EntityClasses.CategoriesEntity(), filter);
			// The parameterless DataAccessAdapter does not receive the session's connection
			// string; the using block disposes it after the single count.
			using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
				return adapter.GetDbCount(new ElviZa.DAL.EntityClasses.CategoriesEntity(), filter);
		}
		public Dictionary<int, int> GetCategoriesCountBySiteId(int x_EnvId, ArrayList x_SiteIds, DataAccessAdapterBase x_Adapter)
		{
			return null;
		}
		public int GetAppUserCount(int x_EnvId, DataAccessAdapterBase x_Adapter)
		{
			return 0;
		}
		public EbaySiteItemCollection GetSelectedSitesWithoutCategories(int x_EnvId)
		{
			return null;
		}
		public string GetSiteCaption(SiteCodeType x_SiteId)
		{
			return null;
		}
		public string GetSiteCaption(int x_SiteId)
		{
			return null;
		}
		public string GetSiteCaption(SiteIdEnum x_SiteId)
		{
			return null;
		}
		public EbaySiteItem GetSiteItem(SiteCodeType x_SiteId)
		{
			return null;
		}



		public EbaySiteItem GetSiteItem(SiteIdEnum x_SiteId)
		{
			return null;
		}
		/// <summary>
		/// Each site named in the switch gets its listed answer, for example Austria true and
		/// HongKong false; every other site code falls through to false.
		/// </summary>
		public static bool SiteSupportsGiftServices(SiteCodeType x_SiteCode)
		{
			switch (x_SiteCode)
			{
				case SiteCodeType.Germany: return true;
				case SiteCodeType.Australia: return false;
				case SiteCodeType.Austria: return true;
				case SiteCodeType.Belgium_Dutch: return true;
				case SiteCodeType.Belgium_French: return true;
				case SiteCodeType.CanadaFrench: return true;
				case SiteCodeType.France: return true;
				case SiteCodeType.HongKong: return false;
				case SiteCodeType.India: return false;
				case SiteCodeType.Ireland: return true;
				case SiteCodeType.Italy: return true;
				case SiteCodeType.Malaysia: return false;
				case SiteCodeType.Netherlands: return true;
				case SiteCodeType.Canada: return true;
				case SiteCodeType.Philippines: return false;
				case SiteCodeType.Poland: return true;
				case SiteCodeType.Singapore: return true;
				case SiteCodeType.Spain: return true;
				case SiteCodeType.Switzerland: return true;
				case SiteCodeType.UK: return true;
				case SiteCodeType.US: return true;
			}

			return false;
		}

		/// <summary>
		/// GetSiteItemByID
		/// </summary>
		/// <param name="x_Locale"></param>
		/// <returns></returns>
		public EbaySiteItem GetSiteItem(string x_Locale)
		{
			return null;
		}
		#endregion
	}
}
