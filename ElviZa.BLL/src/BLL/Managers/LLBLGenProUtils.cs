using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Counts for the folder lists.
	/// </summary>
	public static class LLBLGenProUtils
	{
		/// <summary>
		/// Number of rows the folder filter selects, of the entity its first field comparison names;
		/// 0 for a filter that compares no field.
		/// </summary>
		public static long GetEntitiesCountFromFolder(DataAccessAdapterBase x_Adapter, IRelationPredicateBucket x_Filter)
		{
			IEntityFieldCore field = FirstField(x_Filter.PredicateExpression);
			if (field == null)
				return 0;

			IEntity2 entity = GeneralEntityFactory.Create((EntityType)System.Enum.Parse(typeof(EntityType), field.ContainingObjectName));
			return x_Adapter.GetDbCount(entity, x_Filter);
		}

		private static IEntityFieldCore FirstField(IPredicate x_Predicate)
		{
			IFieldPredicate fieldPredicate = x_Predicate as IFieldPredicate;
			if (fieldPredicate != null)
				return fieldPredicate.FieldCore;

			IPredicateExpression expression = x_Predicate as IPredicateExpression;
			if (expression != null)
			{
				for (int i = 0; i < expression.Count; i++)
				{
					IEntityFieldCore field = FirstField(expression[i].Contents);
					if (field != null)
						return field;
				}
			}
			return null;
		}
	}
}
