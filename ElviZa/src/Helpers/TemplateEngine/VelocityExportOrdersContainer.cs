/*
 * Turns a list of order IDs into VelocityOrderInfo export rows, one block at a time. The base
 * container passes slices of the ID list to LoadBlock, which fetches the matching documents with
 * their buyer and seller address. The controller then wraps each document in a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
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

		protected override int LoadRowsCount
		{
			get
			{
				// Counts every row of the document table, not just the IDs given to this
				// container.
				return VelocityDataController.Instance.GetEntityCollectionCount<DocumentEntity>();
			}
		}

		protected override List<VelocityOrderInfo> LoadBlock(List<int> x_DBIDs)
		{
			// An empty slice returns null, and the base container skips a null block.
			if (x_DBIDs.Count < 1)
			{
				return null;
			}

			PredicateExpression orderPredicate = new PredicateExpression();
			orderPredicate.Add(DocumentFields.ApAppId == x_DBIDs);

			// The orders are the order documents; the buyer's currencies are the document's own
			// currency columns (CurrencyCode, CurrencyRate_Home...), fetched with it.
			PrefetchPath2 orderPrefetchPath = new PrefetchPath2(EntityType.DocumentEntity);
			orderPrefetchPath.Add(DocumentEntity.PrefetchPathBuyer);
			orderPrefetchPath.Add(DocumentEntity.PrefetchPathSellerAddress);

			// Rows come back in ascending ApAppId order, not in the list's order: IDs [7, 3] yield
			// rows 3 and 7.
			SortExpression sortExpression = new SortExpression(new SortClause(DocumentFields.ApAppId, SortOperator.Ascending));

			return VelocityDataController.Instance.LoadEntityCollection
				<Helpers.TemplateEngine.VelocityOrderInfo,
				EntityCollection<DocumentEntity>,
				DocumentEntity,
				DocumentFields>(orderPredicate, orderPrefetchPath, sortExpression);
		}
	}
}
