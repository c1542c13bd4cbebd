using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinTree;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.GUI.TVU
{
	/// <summary>
	/// Fills a tree with the entities of one type (CommodityGroupSelection): one root node keyed "-1"
	/// and under it a node per entity, keyed by its key field, showing its text field, with the
	/// entity as Tag, in the order of the sort field.
	/// </summary>
	public static class TreeViewUtils
	{
		public static void FillTreeView(UltraTree x_Tree, EntityType x_EntityType, string x_TextField, string x_KeyField, IEntityField2 x_SortField, SortOperator x_SortOperator)
		{
			EntityCollection entities = new EntityCollection(EntityFactoryFactory.GetFactory(x_EntityType));
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(entities, null, 0, new SortExpression(new SortClause(x_SortField, x_SortOperator)));
			}

			x_Tree.BeginUpdate();
			x_Tree.Nodes.Clear();
			UltraTreeNode root = x_Tree.Nodes.Add("-1");
			foreach (IEntity2 entity in entities)
			{
				UltraTreeNode node = root.Nodes.Add(entity.Fields[x_KeyField].CurrentValue.ToString(), (string)entity.Fields[x_TextField].CurrentValue);
				node.Tag = entity;
			}
			x_Tree.EndUpdate();
		}
	}
}
