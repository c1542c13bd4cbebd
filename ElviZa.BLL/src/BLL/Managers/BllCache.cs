using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Entities the business layer reads often, kept after the first read. Instance is the one
	/// cache of the process.
	/// </summary>
	public class BllCache
	{
		private static readonly BllCache _Instance = new BllCache();
		private readonly Dictionary<int, DbuserEntity> _DbUsers = new Dictionary<int, DbuserEntity>();

		public static BllCache Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// The DbUser with the given Db-ID, or null if there is none. x_FromCache false reads it
		/// again from the database (and keeps the fresh copy).
		/// </summary>
		public DbuserEntity GetDbUser(int x_DbUserID, bool x_FromCache)
		{
			lock (_DbUsers)
			{
				DbuserEntity user;
				if (x_FromCache && _DbUsers.TryGetValue(x_DbUserID, out user))
					return user;

				var users = new EntityCollection<DbuserEntity>();
				using (DataAccessAdapter adapter = new DataAccessAdapter())
					adapter.FetchEntityCollection(users, new RelationPredicateBucket(DbuserFields.ID == x_DbUserID));
				if (users.Count == 0)
					return null;
				user = users[0];
				_DbUsers[x_DbUserID] = user;
				return user;
			}
		}
	}
}
