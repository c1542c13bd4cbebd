/*
 * Adapts an LLBLGen entity relation to the List & Label ITableRelation interface, exposing parent
 * and child table, column and relation names and the column lists.
 */
using ElviZa.Helpers.ListLabelDataProvider;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.ListLabelDataProvider {
    public class LLBLGenTableRelation : combit.Reporting.DataProviders.ITableRelation {
        /// <summary>
        /// The constructor takes an IEntityRelation. The properties have private setters, so only
        /// this class can assign them.
        /// </summary>
        public LLBLGenTableRelation(IEntityRelation x_Relation) {
                    }

        public string ChildColumnName { get; private set; }

        public string ChildTableName { get; private set; }

        public string ParentColumnName { get; private set; }

        public string ParentTableName { get; private set; }

        public string RelationName { get; private set; }

        public System.Collections.ObjectModel.ReadOnlyCollection<combit.Reporting.DataProviders.ITableColumn> ParentColumns { get; private set; }

        public System.Collections.ObjectModel.ReadOnlyCollection<combit.Reporting.DataProviders.ITableColumn> ChildColumns { get; private set; }
    }
}
