using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ElviZa.DAL.DatabaseSpecific;
using System.Data.SqlClient;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Properties;
using System.ComponentModel;
using ElviZa.Helpers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.OleDb;
using ElviZa.BLL.Misc.Helpers;

namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// Event signature used to report entity count loading.
	/// </summary>
	public delegate void LoadEntityCountEventHandler(object x_Sender, EventArgs e);

	public partial class VelocityDataController : Component
	{
		static VelocityDataController _Instance;

		/// <summary>
		/// The one controller the Velocity export rows and containers load their data through.
		/// </summary>
		public static VelocityDataController Instance
		{
			get { return _Instance ?? (_Instance = new VelocityDataController()); }
		}

		/// <summary>
		/// Number of rows of the entity's table.
		/// </summary>
		public int GetEntityCollectionCount<TEntity>() where TEntity : EntityBase2, IEntity2, new()
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return adapter.GetDbCount(new EntityCollection<TEntity>(), null);
			}
		}

		/// <summary>
		/// The entities the filter selects, in the sort's order with the prefetched relations, each
		/// wrapped in an export row: the row's constructor that takes the entity first gets it, its
		/// other parameters their defaults.
		/// </summary>
		public List<TRow> LoadEntityCollection<TRow, TColl, TEntity, TFields>(IPredicateExpression x_Filter, IPrefetchPath2 x_PrefetchPath, ISortExpression x_Sort)
			where TColl : EntityCollection<TEntity>, new()
			where TEntity : EntityBase2, IEntity2, new()
		{
			TColl entities = new TColl();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(entities, new RelationPredicateBucket(x_Filter), 0, x_Sort, x_PrefetchPath);
			}
			ConstructorInfo ctor = typeof(TRow).GetConstructors().First(c => c.GetParameters().Length > 0 && c.GetParameters()[0].ParameterType.IsAssignableFrom(typeof(TEntity)));
			return entities.Select(e => (TRow)ctor.Invoke(ctor.GetParameters().Select((p, i) => i == 0 ? e : (p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null)).ToArray())).ToList();
		}

		/// <summary>
		/// The stock item's detail row of the site (null when it has none).
		/// </summary>
		public StockItemDetailEntity GetStockItemDetailEntity(int x_StockItemDBID, int x_SiteId)
		{
			EntityCollection<StockItemDetailEntity> details = new EntityCollection<StockItemDetailEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(details, new RelationPredicateBucket((StockItemDetailFields.StockItemDBID == x_StockItemDBID) & (StockItemDetailFields.SiteID == x_SiteId)), 1);
			}
			return details.FirstOrDefault();
		}

		/// <summary>
		/// The stock bookings of the stock item (one per TransactionBookStatus row) for the templates.
		/// </summary>
		public List<BookStockInfo> GetBookStockInfoForStockItem(int x_StockItemDBID)
		{
			EntityCollection<TransactionBookStatusEntity> bookings = new EntityCollection<TransactionBookStatusEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(bookings, new RelationPredicateBucket(TransactionBookStatusFields.StockItemDBID == x_StockItemDBID));
			}
			return bookings.Select(b => new BookStockInfo(b)).ToList();
		}
	}
}
