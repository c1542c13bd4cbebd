/*
 * Exposes LLBLGen entities and typed views to the report engine as tables and relations. A caller
 * first sets one master entity with its filter, then adds related entities or views. Each added
 * table reuses the master filter. Each relation is recorded for the report engine and also becomes
 * an inline join on the child table's query. Lookups by table or relation name use Single, so a
 * missing or duplicated name throws.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using combit.Reporting.DataProviders;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;

namespace ElviZa.Helpers.ListLabelDataProvider
{
    public class LLBLGenListLabelDataProvider : IDataProvider
    {
        List<ITableRelation> _Relations = new List<ITableRelation>();
        List<ITable> _Tables = new List<ITable>();
        /// <summary>
        /// Lets SetMasterEntity run once only.
        /// </summary>
        bool _MasterTableSet = false;
        /// <summary>
        /// Filter given to every table added after the master; null until SetMasterEntity runs.
        /// </summary>
        RelationPredicateBucket _MasterFilter = null;

        /// <summary>
        /// Must run before AddRelatedEntity, AddRelatedView or AddExpressionField, because those
        /// look up tables by name and pass on _MasterFilter.
        /// </summary>
        public void SetMasterEntity(EntityType x_EntityType, RelationPredicateBucket x_Filter)
        {
            if (_MasterTableSet)
            {
                throw new InvalidOperationException("Master entity can only set once!");
            }

            _Tables.Add(new LLBLGenTableQueryWrapper(this, x_EntityType, x_Filter));
            _MasterTableSet = true;
            _MasterFilter = x_Filter;
        }

        public void AddRelatedView(TypedViewType x_ViewType, IEntityRelation x_Relation)
        {
            // Adds the view's table only the first time; a second relation to the same view reuses
            // the table and adds just another relation.
            if (_Tables.Where(x => ((LLBLGenTableQueryWrapper)x).TableName == x_ViewType.ToString()).ToList().Count == 0)
            {
                _Tables.Add(new LLBLGenTableQueryWrapper(this, x_ViewType, _MasterFilter));
            }

            // The relation's primary-key entity must already be a table, or Single throws.
            ITable parentTable = _Tables.Where(x => ((LLBLGenTableQueryWrapper)x).TableName == x_Relation.PkEntityName).Single();
            ITable childTable = _Tables.Where(x => ((LLBLGenTableQueryWrapper)x).TableName == x_ViewType.ToString()).Single();

            // Columns are matched by exact field name, so a relation column list holds only the
            // key fields and not, for example, prefixed inline copies.
            _Relations.Add(new TableRelation("REL_" + parentTable.TableName + "_" + childTable.TableName, parentTable.TableName, childTable.TableName,
                                             parentTable.Columns.Where(col => x_Relation.GetPKEntityFieldCoreFromEntityRelation().Any(pkfld => col.ColumnName == pkfld.Name)).ToArray(),
                                             childTable.Columns.Where(col => x_Relation.GetFKEntityFieldCoreFromEntityRelation().Any(fkfld => col.ColumnName == fkfld.Name)).ToArray()));

            // Joins the parent entity into the child's query and adds its fields named
            // "<entity>_<field>". Enum.Parse requires PkEntityName to be an EntityType member
            // name.
            LLBLGenTableQueryWrapper tableWrapper = (LLBLGenTableQueryWrapper)childTable;
            tableWrapper.AddInlineRelation((EntityType)Enum.Parse(typeof(EntityType), x_Relation.PkEntityName), x_Relation);
        }

        public void AddRelatedEntity(EntityType x_EntityType, IEntityRelation x_Relation)
        {
            if (_Tables.Where(x => ((LLBLGenTableQueryWrapper)x).TableName == x_EntityType.ToString()).ToList().Count == 0)
            {
                _Tables.Add(new LLBLGenTableQueryWrapper(this, x_EntityType, _MasterFilter));
            }

            ITable parentTable = _Tables.Where(x => ((LLBLGenTableQueryWrapper)x).TableName == x_Relation.PkEntityName).Single();
            ITable childTable = _Tables.Where(x => ((LLBLGenTableQueryWrapper)x).TableName == x_EntityType.ToString()).Single();

            // The relation name is "REL_<parent>_<child>", so adding the same pair twice creates
            // two relations with one name, and GetRelation then throws for that name.
            _Relations.Add(new TableRelation("REL_" + parentTable.TableName + "_" + childTable.TableName, parentTable.TableName, childTable.TableName,
                                             parentTable.Columns.Where(col => x_Relation.GetPKEntityFieldCoreFromEntityRelation().Any(pkfld => col.ColumnName == pkfld.Name)).ToArray(),
                                             childTable.Columns.Where(col => x_Relation.GetFKEntityFieldCoreFromEntityRelation().Any(fkfld => col.ColumnName == fkfld.Name)).ToArray()));

            LLBLGenTableQueryWrapper tableWrapper = (LLBLGenTableQueryWrapper)childTable;
            tableWrapper.AddInlineRelation((EntityType)Enum.Parse(typeof(EntityType), x_Relation.PkEntityName), x_Relation);
        }

        /// <summary>
        /// The entity's table must already exist. The field is only registered here; its callback
        /// runs per row when the table is read.
        /// </summary>
        public void AddExpressionField(EntityType x_EntityType, string x_FieldName, Type x_DataType, ExpressionFieldCallbackDelegate x_CallBack)
        {
            LLBLGenTableQueryWrapper wrapper = (LLBLGenTableQueryWrapper)_Tables.Where(x => ((LLBLGenTableQueryWrapper)x).TableName == x_EntityType.ToString()).Single();
            wrapper.AddExpressionField(x_FieldName, x_DataType, x_CallBack);
        }

        #region IDataProvider Members

        public ITableRelation GetRelation(string x_RelationName)
        {
            return _Relations.Where(rel => rel.RelationName == x_RelationName).Single();
        }

        public ITable GetTable(string x_TableName)
        {
            return _Tables.Where(tbl => tbl.TableName == x_TableName).Single();
        }

        /// <summary>
        /// The parent row is not used here, so the shared table object is returned unfiltered.
        /// </summary>
        public ITable GetChildTable(ITableRelation x_Relation, ITableRow x_ParentRow)
        {
            ITable childTable1 = _Tables.Where(tblChild => tblChild.TableName == x_Relation.ChildTableName).Single();
            return childTable1;
        }

        public ReadOnlyCollection<ITableRelation> Relations
        {
            // A new read-only wrapper over the live list on each call.
            get { return new ReadOnlyCollection<ITableRelation>(_Relations); }
        }

        public bool SupportsAnyBaseTable
        {
            get { return true; }
        }

        public ReadOnlyCollection<ITable> Tables
        {
            get { return new ReadOnlyCollection<ITable>(_Tables); }
        }

        #endregion
    }
}
