using System;
using System.Collections.Generic;
using System.Linq;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.TemplateEngine
{
	public partial class VelocityExportOrdersContainer : VelocityExportDataContainerBase<VelocityOrderInfo>
	{
		public VelocityExportOrdersContainer(List<int> x_DBIDsToExport)
			: base(x_DBIDsToExport)
		{
		}

		/// <summary>
		/// Count of all order rows in the table, independent of the IDs being exported.
		/// </summary>
		protected override int LoadRowsCount
		{
			get
			{
				return VelocityDataController.Instance.GetEntityCollectionCount<OrdersEntity>();
			}
		}

		/// <summary>
		/// An empty ID list returns null, which the base class treats as no rows. Orders come back
		/// sorted by ID ascending, with buyer, buyer currencies and seller prefetched.
		/// </summary>
		protected override List<VelocityOrderInfo> LoadBlock(List<int> x_DBIDs)
		{
			if (x_DBIDs.Count < 1)
			{
				return null;
			}

			PredicateExpression orderPredicate = new PredicateExpression();
			orderPredicate.Add(OrdersFields.ID == x_DBIDs);

			PrefetchPath2 orderPrefetchPath = new PrefetchPath2(EntityType.OrdersEntity);
			orderPrefetchPath.Add(OrdersEntity.PrefetchPathBuyerEntity)
				.SubPath.Add(BuyerEntity.PrefetchPathBuyerCurrenciesEntity);
			orderPrefetchPath.Add(OrdersEntity.PrefetchPathSellerEntity);

			SortExpression sortExpression = new SortExpression(new SortClause(OrdersFields.ID, SortOperator.Ascending));

			return VelocityDataController.Instance.LoadEntityCollection
				<Helpers.TemplateEngine.VelocityOrderInfo,
				OrdersCollection,
				OrdersEntity,
				OrdersFields>(orderPredicate, orderPrefetchPath, sortExpression);
		}
	}
}
