using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using eBay.SDK.Model;
using ElviZa.BLL.Wrapper;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The configuration of the current marketplace environment a session works with (EbaySessionManager.EbayConfig).
	/// </summary>
	public class EbayConfiguration
	{
		/// <summary>The environment LoadBasicConfiguration loaded; null before.</summary>
		public EnvironmentEntity Environment { get; private set; }

		/// <summary>The eBay side of the environment's current DbUser (the one it was last used with, else its first); null when it has none.</summary>
		public EbayUserSession EbayUser { get; private set; }

		/// <summary>The environment's current DbUser; null when it has none.</summary>
		public DbUserWrapper DbUser
		{
			get { return this.EbayUser == null ? null : this.EbayUser.DbUser; }
		}

		/// <summary>The site the user works on (the environment's last site, SetCurrentSite changes it).</summary>
		public SiteIdEnum CurrentSite { get; private set; }

		/// <summary>True when the environment shown is the one that is to be active first (the default environment).</summary>
		public bool LocationFirstIsActive
		{
			get { return this.Environment != null && this.Environment.IsDefaultEnvironment; }
		}

		/// <summary>
		/// Loads the environment x_EnvId with its DbUsers (the deleted ones left out) through the given adapter.
		/// False when the environment does not exist.
		/// </summary>
		public bool LoadBasicConfiguration(int x_EnvId, DataAccessAdapter x_Adapter)
		{
			EnvironmentEntity env = new EnvironmentEntity();
			if (!x_Adapter.FetchEntity(env, new RelationPredicateBucket(EnvironmentFields.ID == x_EnvId)))
				return false;
			this.Environment = env;
			this.CurrentSite = env.LastSiteIdEnum;

			EntityCollection<DbuserEntity> users = new EntityCollection<DbuserEntity>();
			x_Adapter.FetchEntityCollection(users, new RelationPredicateBucket(DbuserFields.EnvironmentID == x_EnvId), 0, new SortExpression(DbuserFields.ID | SortOperator.Ascending));
			// IsDeleted is unset (NULL) on users made without it: only a set flag leaves a user out.
			DbuserEntity[] active = users.Where(u => !u.IsDeleted).ToArray();
			DbuserEntity user = active.FirstOrDefault(u => u.ID == env.LastDbUserId) ?? active.FirstOrDefault();
			this.EbayUser = user == null ? null : new EbayUserSession(user.ID) { DbUser = new DbUserWrapper(user) };
			return true;
		}

		/// <summary>The site the user works on from now on; UpdateAppSettings stores it.</summary>
		public void SetCurrentSite(SiteIdEnum x_SiteId)
		{
			this.CurrentSite = x_SiteId;
		}

		/// <summary>
		/// Stores the current site and DbUser in the database as the environment's last ones, which the next
		/// LoadBasicConfiguration starts with.
		/// </summary>
		public void UpdateAppSettings()
		{
			if (this.Environment == null)
				return;
			this.Environment.LastSiteIdEnum = this.CurrentSite;
			if (this.DbUser != null)
				this.Environment.LastDbUserId = this.DbUser.User.ID;
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.SaveEntity(this.Environment, true);
		}
	}

	/// <summary>
	/// What a DbUser may do on eBay's REST API: its OAuth token and the application's sign-in data (RuName,
	/// client id and secret of its environment).
	/// </summary>
	public class SellerPermissions
	{
		public string AuthToken { get; set; }
		public string RuName { get; set; }
		public string ClientId { get; set; }
		public string ClientSecret { get; set; }
	}
}
