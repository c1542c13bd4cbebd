using System;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// The self-servicing save the newsletter panes call on a project, done through the adapter.
    /// </summary>
    public static class NewsletterEntityExtensions
    {
        public static bool Save(this NewsletterProjectEntity x_Project)
        {
            using (var adapter = new DataAccessAdapter())
                return adapter.SaveEntity(x_Project, true);
        }

        /// <summary>Marks the entity's current values as its stored ones (nothing left to write).</summary>
        public static void AcceptChanges(this IEntity2 x_Entity)
        {
            foreach (IEntityField2 field in x_Entity.Fields)
                field.IsChanged = false;
            x_Entity.IsDirty = false;
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<IEntity2, EntityMetaData> _MetaData = new System.Runtime.CompilerServices.ConditionalWeakTable<IEntity2, EntityMetaData>();

        /// <summary>The older generation's per-entity metadata (the panes set its Container).</summary>
        public static EntityMetaData GetMetaData(this IEntity2 x_Entity)
        {
            return _MetaData.GetValue(x_Entity, e => new EntityMetaData());
        }
    }

    /// <summary>Per-entity metadata of the older generation: the object that holds the entity.</summary>
    public class EntityMetaData
    {
        public object Container { get; set; }
    }

    /// <summary>
    /// The older generation's shared database connection, as the newsletter panes open it around a save: here an
    /// adapter whose connection stays open until disposed.
    /// </summary>
    public class AuctionStudioDBConnection : IDisposable
    {
        private readonly DataAccessAdapter _Adapter = new DataAccessAdapter();

        public void Open()
        {
            _Adapter.OpenConnection();
        }

        public void Dispose()
        {
            _Adapter.Dispose();
        }
    }

    /// <summary>
    /// The older generation's grid helper, as the newsletter panes name it: lists of entities, read only.
    /// </summary>
    public static class UltraGridDirect
    {
        /// <summary>A read-only list: whole rows are selected, columns fill the grid.</summary>
        public static void SetAppearanceOfUltraGrid(UltraGrid x_Grid)
        {
            x_Grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            x_Grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            x_Grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            x_Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>Binds the grid to the list (none: an empty grid); unless x_KeepLayout, the layout is built anew for it.</summary>
        public static void LoadUltraGrid(IEntityCollection2 x_List, UltraGrid x_Grid, bool x_KeepLayout)
        {
            if (!x_KeepLayout)
                x_Grid.DataSource = null;
            x_Grid.DataSource = x_List;
        }

        /// <summary>A header click selects the column; the rows keep their order.</summary>
        public static void AddNotSortableColumn(InitializeLayoutEventArgs e)
        {
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        /// <summary>Texts longer than their cell end in an ellipsis.</summary>
        public static void AddShortenColumn(InitializeLayoutEventArgs e)
        {
            e.Layout.Override.CellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
        }

        /// <summary>Hides the columns that hold related entities or collections (objects, not values).</summary>
        public static void HideColumn(InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
                if (typeof(IEntity2).IsAssignableFrom(column.DataType) || typeof(IEntityCollection2).IsAssignableFrom(column.DataType))
                    column.Hidden = true;
        }

        /// <summary>Hides the columns bound to the entity's related entities and collections (they hold objects, not values).</summary>
        public static void AddEntityDropDown(InitializeLayoutEventArgs e, Type x_EntityType)
        {
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                var property = x_EntityType.GetProperty(column.Key);
                if (property != null && (typeof(IEntity2).IsAssignableFrom(property.PropertyType) || typeof(IEntityCollection2).IsAssignableFrom(property.PropertyType)))
                    column.Hidden = true;
            }
        }

        /// <summary>Shows the entity's own fields (its key field hidden) and hides every other column.</summary>
        public static void AddColumns(InitializeLayoutEventArgs e, UltraGrid x_Grid, Type x_EntityType)
        {
            var fields = ((IEntity2)Activator.CreateInstance(x_EntityType)).Fields;
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                IEntityField2 field = fields[column.Key];
                column.Hidden = field == null || field.IsPrimaryKey;
            }
        }
    }
}
