using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Adapter calls the managers make that the adapter itself does not offer.
	/// </summary>
	public static class DataAccessAdapterExtensions
	{
		/// <summary>
		/// The first entity the filter (joined over the relations) selects in the sort order, or
		/// null when there is none. Without a sort the entities are taken in the order of x_Field.
		/// x_EntityType names the entity T stands for; x_Context is not used by this adapter.
		/// </summary>
		public static T FetchFirst<T>(this DataAccessAdapterBase x_Adapter, IEntityField2 x_Field, IRelationPredicateBucket x_Filter, ISortExpression x_Sort,
			EntityType x_EntityType, RelationCollection x_Relations, IPrefetchPath2 x_Prefetch, object x_Context = null, ExcludeIncludeFieldsList x_Fields = null)
			where T : EntityBase2, IEntity2, new()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();
			if (x_Filter != null)
			{
				filter.PredicateExpression.Add(x_Filter.PredicateExpression);
				foreach (IRelation relation in x_Filter.Relations)
					filter.Relations.Add(relation);
			}
			if (x_Relations != null)
				foreach (IRelation relation in x_Relations)
					filter.Relations.Add(relation);

			ISortExpression sort = x_Sort;
			if ((sort == null || sort.Count == 0) && x_Field != null)
				sort = new SortExpression(new SortClause(x_Field, null, SortOperator.Ascending));

			EntityCollection<T> entities = new EntityCollection<T>();
			x_Adapter.FetchEntityCollection(entities, filter, 1, sort, x_Prefetch, x_Fields);
			return entities.FirstOrDefault();
		}

		/// <summary>
		/// The field as the entity field the adapter calls take.
		/// </summary>
		public static IEntityField2 ToEntityField(this EntityField2 x_Field)
		{
			return x_Field;
		}
	}
}
