/*
 * Stores an environment with two DbUsers and a last site, loads it into an EbayConfiguration and
 * builds an EbaySessionManager from that configuration. The test then checks which environment,
 * user and site the session starts with, and how it switches users. The same configuration object
 * is changed and written back through UpdateAppSettings. A fresh EbayConfiguration loaded
 * afterwards must see the new site and still the last user.
 */
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.DAL;
using eBay.SDK.Model;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>The start's session: an EbaySessionManager made from the loaded configuration of an environment.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class EbaySessionManagerTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public EbaySessionManagerTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void SessionWorksInTheLoadedEnvironmentAsItsLastUserAndKeepsTheSiteForTheNextStart()
		{
			int envId, lastUser, firstUser;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/api", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var first = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "first" };
				adapter.SaveEntity(first, true);
				firstUser = first.ID;
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "last" };
				adapter.SaveEntity(user, true);
				// LastDbUserId can be set only after the user is saved, because the user's ID is
				// generated on save; the second SaveEntity writes it to the environment row.
				env.LastDbUserId = user.ID;
				adapter.SaveEntity(env);
				envId = env.ID; lastUser = user.ID;
			}

			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			var esm = new EbaySessionManager(null, _db.ConnectionString, config, null);
			Assert.Equal(envId, esm.EnvId);
			Assert.Equal(lastUser, esm.ActiveDBUserID);
			// The stored LastSiteId 77 is expected to load as SiteIdEnum.Germany.
			Assert.Equal(SiteIdEnum.Germany, config.CurrentSite);
			Assert.NotNull(esm.AppUsersMgr);

			// The session switches to a DbUser that exists and keeps its user for one that does not.
			Assert.True(esm.SwitchUser(firstUser));
			// An ID 100 above an existing one names no DbUser, so the switch fails and the active
			// user stays firstUser.
			Assert.False(esm.SwitchUser(firstUser + 100));
			Assert.Equal(firstUser, esm.ActiveDBUserID);

			config.SetCurrentSite(SiteIdEnum.Austria);
			config.UpdateAppSettings();
			var next = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Assert.True(next.LoadBasicConfiguration(envId, adapter));
				// Loading an environment ID that does not exist returns false.
				Assert.False(new EbayConfiguration().LoadBasicConfiguration(envId + 100, adapter));
			}
			Assert.Equal(SiteIdEnum.Austria, next.CurrentSite);
			Assert.Equal(lastUser, next.DbUser.User.ID);
		}
	}
}
