/*
 * Reads, creates and updates environment rows and their eBay sites through LLBLGen adapters.
 * Lookups either fetch every environment and pick one in memory, or filter on type, production
 * flag and default flag with the sites prefetched. CreateDefaultEnvironment either inserts a
 * default eBay environment and stores its ID in the configuration, or completes the first matching
 * environment's site list from LoadNewSites and adjusts its United States site settings.
 * CreateNeweEnvironment returns new environments unsaved, and the caller saves them through Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using eBay.Service.Call;
using eBay.Service.Core.Soap;


using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.DatabaseSpecific;

using ElviZa.Config;



namespace ElviZa.BLL.Managers
{
	/// <summary>class to manager Environment objects</summary>
	public partial class EnvironmentManager
	{
		/// <summary>Ctor</summary>
		public EnvironmentManager() { }

		/// <summary>The environment the session works in (EbaySessionManager.EnvId reads it).</summary>
		public EnvironmentEntity EnvironmentItem { get; set; }



		/// <summary>Loads the given Environment.</summary>
		public EnvironmentEntity LoadEnvironment(int x_Id)
		{
			// The whole table is fetched and filtered in memory, so an unknown ID yields null
			// rather than an exception.
			return (EnvironmentEntity)(LoadEnvironments().Cast<EnvironmentEntity>().FirstOrDefault(x => x.ID == x_Id));
		}

		/// <summary>Loads the EnvironmentCollection.</summary>
		public EntityCollection LoadEnvironments()
		{
			EntityCollection e = new EntityCollection(new EnvironmentEntityFactory());
			// With no filter bucket and no prefetch path, every environment row is fetched, but
			// not its sites.
			new DataAccessAdapter().FetchEntityCollection(e, null, 0, null);

			return e;
		}



		/// <summary>Loads the default environment.</summary>
		public EnvironmentEntity LoadDefaultEnvironment()
		{
			var filter = new PredicateExpression(EnvironmentFields.EnvironmentType == (int)EnvironmentTypeTypeCode.Ebay);
			// Production must equal whether the trading settings point at the live environment, so
			// any other sign-in environment gets the non-production default.
			filter.Add(EnvironmentFields.Production == (Globals.Init.gApplicationManager.Trading.EnvironmentSettings.Environment == ESignInEnvironment.Live));
			filter.Add(EnvironmentFields.IsDefaultEnvironment == 1);
			IPrefetchPath2 pp = new PrefetchPath2((int)EntityType.EnvironmentEntity);
			// Sites are prefetched so the returned environment carries its site list; if several
			// rows match, the first fetched wins, and no match yields null.
			pp.Add(EnvironmentEntity.PrefetchPathSites);

			EntityCollection<EnvironmentEntity> colEnvironments = new EntityCollection<EnvironmentEntity>();
			new DataAccessAdapter().FetchEntityCollection(colEnvironments, new RelationPredicateBucket(filter), 0, null, pp);

			return colEnvironments.FirstOrDefault();
		}

		#region SAVE

		/// <summary>Saves the given Environment object.</summary>
		public void Save(EnvironmentEntity x_Environment, bool x_bRefetch)
		{
			Globals.Init.gApplicationManager.SaveEntity(x_Environment, x_bRefetch);
		}



		/// <summary>Creates a default Environment (or gets and updates if already existing).</summary>
		public EnvironmentEntity CreateDefaultEnvironment()
		{
			PredicateExpression pred = new PredicateExpression(EnvironmentFields.EnvironmentType == 0);
			EntityCollection<EnvironmentEntity> e = new EntityCollection<EnvironmentEntity>();
			new DataAccessAdapter().FetchEntityCollection(e, new RelationPredicateBucket(pred));
			// When no row with type value 0 exists, a new default eBay environment is inserted;
			// otherwise only the first fetched row is completed and returned.
			if (e.Count == 0)
			{
				EnvironmentEntity uEnv = new EnvironmentEntity()
				{
					EnvironmentType = (int)EnvironmentTypeTypeCode.Ebay,
					ApiServerUrl = @"https://api.ebay.com/wsapi",
					RuName = "",
					ApiApplication = "",
					ApiCertificate = "",
					ApiDeveloper = "",
					HomeSiteId = (int)EnvironmentDefaultsiteid.UnitedStates,
					SigInUrl = @"https://signin.ebay.com/ws/eBayISAPI.dll?SignIn&RUName={0}&SessID={1}",
					IsDefaultEnvironment = true,
					Production = false,
				};

				// The save refetches so the database-assigned ID is filled in before it is written
				// to the configuration.
				Save(uEnv, true);

				Config.DefaultConfiguration.DefaultEbayEnvironmentId = uEnv.ID;

				return uEnv;
			}
			else
			{
				if (e[0].Sites.Count == 0)
				{
					e[0].Sites.AddRange(LoadNewSites((EnvironmentTypeTypeCode)e[0].EnvironmentType));
					new DataAccessAdapter().SaveEntityCollection(e[0].Sites);
				}
				else
				{
					// Only sites whose SiteId is not present yet are added, so repeated calls
					// create no duplicate sites and existing sites keep their settings.
					foreach (SiteEntity uSite in LoadNewSites((EnvironmentTypeTypeCode)e[0].EnvironmentType))
					{
						if (e[0].Sites.Where(delegate(SiteEntity x) { return x.SiteId == uSite.SiteId; }).Count() == 0)
						{
							e[0].Sites.Add(uSite);
						}
					}
					new DataAccessAdapter().SaveEntityCollection(e[0].Sites);
				}

				// This stays -1 unless some United States site is adjusted below, and only then is
				// the final save issued.
				int iFirstEbayEnvironmentDBID = -1;

				foreach (EnvironmentEntity uEnvironment in e.Where(delegate (EnvironmentEntity x) { return x.IsEnvironmentSite; }))
				{
					foreach (SiteEntity uSite in uEnvironment.Sites.Where(delegate (SiteEntity x) { return x.SiteId == (int)EnvironmentDefaultsiteid.UnitedStates; }))
					{
						// Each United States site of an environment flagged IsEnvironmentSite gets
						// its fixed EbayAuctionStartTime through its site settings entity.
						HelpClass.FunctionalUpdateObject<EnvironmentsiteEntity>(uSite.Environmentsite, x => { x.EbayAuctionStartTime = 18; });
						iFirstEbayEnvironmentDBID = uEnvironment.ID;
					}
				}

				if (iFirstEbayEnvironmentDBID != -1)
				{
					// The recursive save of the first environment writes its changed sites and
					// site settings along with it, without a refetch.
					new DataAccessAdapter().SaveEntity(e[0], false, true);
				}

				return e[0];
			}
		}

		#endregion


		/// <summary>
		/// A new, unsaved site with its site settings for every eBay site (SiteIdEnum, as eBay
		/// numbers them); the environment type does not narrow the list.
		/// </summary>
		private List<SiteEntity> LoadNewSites(EnvironmentTypeTypeCode x_EnvType)
		{
			var sites = new List<SiteEntity>();
			// Enum.GetValues returns aliased members once per alias, so Distinct keeps one site
			// per number; negative values are left out.
			foreach (int iSiteId in Enum.GetValues(typeof(eBay.SDK.Model.SiteIdEnum)).Cast<int>().Distinct().Where(i => i >= 0))
			{
				// Each site gets its own settings entity with the same SiteId; nothing is saved
				// here.
				sites.Add(new SiteEntity()
				{
					SiteId = iSiteId,
					Name = Enum.GetName(typeof(eBay.SDK.Model.SiteIdEnum), iSiteId),
					Environmentsite = new EnvironmentsiteEntity() { SiteId = iSiteId }
				});
			}
			return sites;
		}

		/// <summary>Creates a new Environment with initial values</summary>
		public EnvironmentEntity CreateNeweEnvironment(EnvironmentTypeTypeCode x_EnvType)
		{
			// Only eBay environments default to the German home site, and other types get None;
			// texts start empty and the entity is not saved.
			return new EnvironmentEntity()
			{
				GroupsaleTitle = Config.DefaultConfiguration.EnvironmentDefaultGroupsaleTitle,
				GroupsaleDescription = Config.DefaultConfiguration.EnvironmentDefaultGroupsaleDescription,
				EnvironmentType = (int)x_EnvType,
				LastUpdate = DateTime.Now,
				RuName = "",
				ApiServerUrl = "",
				Offerapiurl = "",
				ApiApplication = "",
				ApiCertificate = "",
				ApiDeveloper = "",
				SigInUrl = "",
				IsDefaultEnvironment = false,
				Production = false,
				HomeSiteId = x_EnvType == EnvironmentTypeTypeCode.Ebay ? (int)EnvironmentDefaultsiteid.Germany : (int)EnvironmentDefaultsiteid.None
			};
		}

		/// <summary>Updates the RUName of the given environment.</summary>
		public int UpdateRuname(int x_EnvId, string x_Runame)
		{
			// Only the RuName column of the row with that ID is updated, without loading it; the
			// result is the affected row count, 0 for an unknown ID.
			return new DataAccessAdapter().UpdateEntitiesDirectly(new EnvironmentEntity() { RuName = x_Runame }, new RelationPredicateBucket(EnvironmentFields.ID == x_EnvId));
		}
	}
}
