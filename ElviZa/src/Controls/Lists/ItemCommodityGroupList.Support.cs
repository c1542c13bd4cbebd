using System;
using System.Collections.Generic;
using System.Data;
using ElviZa.Config;
using ElviZa.Controls.Selectors;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// Names ItemCommodityGroupList (an older, self-servicing generation) calls, joined to the program's data model:
// a group assignment is a StockItemCommodityGroupMapping row, saved through the adapter.

namespace ElviZa.Controls.Lists
{
	/// <summary>The connectors' text resources; the tree holds no .resx, so a text is null as with the other resource wrappers.</summary>
	public class ResourceManager_Connectors
	{
		public string GetTextResource(int x_ID)
		{
			return null;
		}
	}

	public static class ItemCommodityGroupListSelectorExtensions
	{
		public static void Init(this GroupSelector x_Selector, string x_Caption, bool x_AllowEdit)
		{
			x_Selector.Caption = x_Caption;
			x_Selector.AllowEdit = x_AllowEdit;
			x_Selector.Init();
		}

		/// <summary>The tree of the stock items' commodity groups.</summary>
		public static void CreateTreeForCommodityGroups(this GroupSelector x_Selector)
		{
			x_Selector.GroupType = GroupTypeCode.StockItem_CommodityGroup;
			x_Selector.RefreshTreeview();
		}

		extension(GroupSelector.GroupAssignmentChangedEventArgs e)
		{
			/// <summary>The moved stock items' mappings to other commodity groups.</summary>
			public ItemCommodityGroupAssignmentCollection DeletedAssignments
			{
				get
				{
					if (e.IDs == null || e.IDs.Count == 0) { return null; }
					EntityCollection<StockItemCommodityGroupMappingEntity> rows = new EntityCollection<StockItemCommodityGroupMappingEntity>();
					RelationPredicateBucket filter = new RelationPredicateBucket(StockItemCommodityGroupMappingFields.StockItemDBID == e.IDs.ToArray());
					filter.PredicateExpression.Add(StockItemCommodityGroupMappingFields.GroupDBID != e.NewGroupDBID);
					using (DataAccessAdapter adapter = new DataAccessAdapter())
					{
						adapter.FetchEntityCollection(rows, filter);
					}
					ItemCommodityGroupAssignmentCollection coll = new ItemCommodityGroupAssignmentCollection();
					foreach (StockItemCommodityGroupMappingEntity row in rows) { coll.Add(new ItemCommodityGroupAssignmentEntity(row)); }
					return coll;
				}
			}

			/// <summary>One new mapping of each moved stock item to the target group.</summary>
			public ItemCommodityGroupAssignmentCollection NewAssignments
			{
				get
				{
					if (e.IDs == null || e.IDs.Count == 0 || e.NewGroupDBID <= 0) { return null; }
					ItemCommodityGroupAssignmentCollection coll = new ItemCommodityGroupAssignmentCollection();
					foreach (int id in e.IDs)
					{
						coll.Add(new ItemCommodityGroupAssignmentEntity(new StockItemCommodityGroupMappingEntity { StockItemDBID = id, GroupDBID = e.NewGroupDBID }));
					}
					return coll;
				}
			}
		}
	}
}

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>A stock item's commodity group assignment, saved or deleted on its own (inside a running ElviZa.Config.Transaction when there is one).</summary>
	public class ItemCommodityGroupAssignmentEntity
	{
		public ItemCommodityGroupAssignmentEntity(StockItemCommodityGroupMappingEntity x_Mapping)
		{
			Mapping = x_Mapping;
		}

		public StockItemCommodityGroupMappingEntity Mapping { get; }

		public bool Save()
		{
			return Run(a => a.SaveEntity(Mapping));
		}

		public bool Delete()
		{
			return Run(a => a.DeleteEntity(Mapping));
		}

		private static bool Run(Func<DataAccessAdapter, bool> x_Action)
		{
			if (ElviZa.Config.Transaction.Current != null) { return x_Action(ElviZa.Config.Transaction.Current.Adapter); }
			using (DataAccessAdapter adapter = new DataAccessAdapter()) { return x_Action(adapter); }
		}
	}
}

namespace ElviZa.DAL.HelperClasses
{
	public class ItemCommodityGroupAssignmentCollection : List<ItemCommodityGroupAssignmentEntity>
	{
	}
}

namespace ElviZa.Config
{
	public static class DbProviderFactory
	{
		public static Transaction GetPersistentTransaction(IsolationLevel x_IsolationLevel, string x_Name)
		{
			return new Transaction(x_IsolationLevel, x_Name);
		}
	}

	/// <summary>An adapter transaction that the entities saved on this thread join until it is disposed; not committed means rolled back.</summary>
	public sealed class Transaction : IDisposable
	{
		[ThreadStatic]
		private static Transaction _Current;

		private bool _Done;

		public Transaction(IsolationLevel x_IsolationLevel, string x_Name)
		{
			Adapter = new DataAccessAdapter();
			Adapter.StartTransaction(x_IsolationLevel, x_Name);
			_Current = this;
		}

		public static Transaction Current { get { return _Current; } }

		public DataAccessAdapter Adapter { get; }

		public void Commit()
		{
			Adapter.Commit();
			_Done = true;
		}

		public void Rollback()
		{
			Adapter.Rollback();
			_Done = true;
		}

		public void Dispose()
		{
			if (!_Done) { Adapter.Rollback(); }
			if (_Current == this) { _Current = null; }
			Adapter.Dispose();
		}
	}
}
