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
