// The names FPickListWorkflowAndStockSelectorViewModel's Load and LoadAsync call (the older management
// layer's workflow and stock lists, its background process, the local user).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Management
{
	/// <summary>
	/// The pick-list workflows a user may pick from.
	/// </summary>
	public static class PickListWorkflow
	{
		/// <summary>
		/// The workflows by caption (PickListManager.LoadWorkflows). The workflows belong to no user
		/// (PickListWorkflow has no user column), so every user is given all of them.
		/// </summary>
		public static List<PickListWorkflowEntity> LoadPickListWorkflowEntityList(int x_UserId)
		{
			return new ElviZa.BLL.Managers.PickListManager(null).LoadWorkflows().ToList();
		}
	}

	/// <summary>
	/// The stocks (warehouses) a pick list can be made in.
	/// </summary>
	public static class Stock
	{
		/// <summary>
		/// All stocks by name (as StockManager.LoadAllStocks), each with its address, which the selector shows.
		/// </summary>
		public static List<StockEntity> LoadStockEntityList()
		{
			IPrefetchPath2 prefetchPath = new PrefetchPath2(EntityType.StockEntity);
			prefetchPath.Add(StockEntity.PrefetchPathAddress);

			SortExpression sort = new SortExpression(StockFields.Name | SortOperator.Ascending);

			using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
			{
				return adapter.FetchEntityCollection<StockEntity>(new RelationCollection(), new RelationPredicateBucket(), sort, prefetchPath).ToList();
			}
		}
	}
}

namespace ElviZa.Management.Backgroundprocess
{
	/// <summary>
	/// The background process of the WPF windows.
	/// </summary>
	public class BGP
	{
		private static readonly BGP _Instance = new BGP();

		public static BGP Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// Queues the work on the dispatcher of the calling (window) thread at background priority and returns at once: it
		/// runs once the window has done its pending work, and the collections it changes are the ones its bindings watch.
		/// </summary>
		public void DoWithApplyingChangesAsync(Action x_Work)
		{
			Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, x_Work);
		}
	}
}

namespace Utils.LocalDB
{
	/// <summary>
	/// The user working at this computer.
	/// </summary>
	public class NexusUser
	{
		private static readonly NexusUser _It = new NexusUser();

		public static NexusUser It
		{
			get { return _It; }
		}

		/// <summary>
		/// The logged-in application user's ID (AppUsersManager.CurrentUserDBID); DBConstants.C_INT_NULL while no
		/// session is open.
		/// </summary>
		public int UserId
		{
			get { return ElviZa.Global.EbaySessionMgr == null ? ElviZa.BLL.DBConstants.C_INT_NULL : ElviZa.Global.EbaySessionMgr.AppUsersMgr.CurrentUserDBID; }
		}
	}
}
