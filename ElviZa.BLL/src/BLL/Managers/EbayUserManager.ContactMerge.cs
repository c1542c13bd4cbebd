using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Infragistics.Win.UltraWinGrid;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.BLL.Managers
{
	/// <summary>The eBay user manager as the contact merge (ElviZa FContactMerge) resolves it.</summary>
	public interface IEbayUserManager
	{
		EbayuserEntity GetEbayUserEntityByEbayUsername(string x_EbayUsername, LoadEbayUserOptions x_Options);
		List<int> EnumerateEbayUserDBIDsFromGrid(UltraGrid x_Grid);
	}

	public partial class EbayUserManager : IEbayUserManager
	{
		/// <summary>The eBay user with the given eBay user name (UserID), or null.</summary>
		public EbayuserEntity GetEbayUserEntityByEbayUsername(string x_EbayUsername, LoadEbayUserOptions x_Options)
		{
			return LoadEbayUsersByUserId(new List<string>(new[] { x_EbayUsername }), x_Options).FirstOrDefault();
		}

		/// <summary>The Db-IDs (column "ID") of the grid rows whose "Active" cell is checked.</summary>
		public List<int> EnumerateEbayUserDBIDsFromGrid(UltraGrid x_Grid)
		{
			List<int> ids = new List<int>();
			foreach (UltraGridRow row in x_Grid.Rows)
				if (System.Convert.ToBoolean(row.Cells["Active"].Value))
					ids.Add(System.Convert.ToInt32(row.Cells["ID"].Value));
			return ids;
		}

		/// <summary>
		/// Moves the orders, sales, addresses and history of the given eBay users onto x_MainEbayUser
		/// and deletes them afterwards, in one transaction. The main user's own Db-ID is skipped.
		/// </summary>
		public static void MergeEbayUsers(EbayuserEntity x_MainEbayUser, List<int> x_EbayUserDBIDsToMerge)
		{
			List<int> ids = x_EbayUserDBIDsToMerge.Where(id => id != x_MainEbayUser.ID).ToList();
			if (ids.Count == 0)
				return;

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.StartTransaction(IsolationLevel.ReadCommitted, "MergeEbayUsers");
				try
				{
					adapter.UpdateEntitiesDirectly(new DocumentEntity { BuyerDbID = x_MainEbayUser.ID }, new RelationPredicateBucket(DocumentFields.BuyerDbID == ids));
					adapter.UpdateEntitiesDirectly(new TransactionsEntity { BuyerDBID = x_MainEbayUser.ID }, new RelationPredicateBucket(TransactionsFields.BuyerDBID == ids));
					adapter.UpdateEntitiesDirectly(new AddressEntity { EBayUserDBID = x_MainEbayUser.ID }, new RelationPredicateBucket(AddressFields.EBayUserDBID == ids));
					adapter.UpdateEntitiesDirectly(new HistoryEntity { EbayUserDBID = x_MainEbayUser.ID }, new RelationPredicateBucket(HistoryFields.EbayUserDBID == ids));
					adapter.DeleteEntitiesDirectly(typeof(EbayuserEntity), new RelationPredicateBucket(EbayuserFields.ID == ids));
					adapter.Commit();
				}
				catch
				{
					adapter.Rollback();
					throw;
				}
			}
		}

		/// <summary>
		/// One row per order (BuyerDbID, TotalCost) of the given eBay users that belongs to the Db-user
		/// x_UserDBID.
		/// </summary>
		public static DataTable GetOrderInfosForEbayUserDBIDs(List<int> x_EbayUserDBIDs, int x_UserDBID)
		{
			DataTable table = new DataTable("OrderInfos");
			table.Columns.Add("BuyerDbID", typeof(int));
			table.Columns.Add("TotalCost", typeof(decimal));

			EntityCollection<DocumentEntity> orders = new EntityCollection<DocumentEntity>();
			IncludeFieldsList fields = new IncludeFieldsList();
			fields.Add(DocumentFields.BuyerDbID);
			fields.Add(DocumentFields.TotalCost);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntityCollection(orders, new RelationPredicateBucket((DocumentFields.BuyerDbID == x_EbayUserDBIDs) & (DocumentFields.DbUserID == x_UserDBID)), 0, null, null, fields);

			foreach (DocumentEntity order in orders)
				table.Rows.Add(order.BuyerDbID, order.TotalCost);
			return table;
		}
	}

	public partial class LoadEbayUserOptions
	{
		/// <summary>The eBay user alone, without its addresses.</summary>
		public static LoadEbayUserOptions EbayUserEntityFetchOnly
		{
			get { return new LoadEbayUserOptions(false); }
		}

		/// <summary>The eBay user with its addresses (this model keeps the buyer's data on the eBay user itself).</summary>
		public static LoadEbayUserOptions EbayUserEntityFetchWithBuyerInfo
		{
			get { return new LoadEbayUserOptions(true); }
		}
	}
}
