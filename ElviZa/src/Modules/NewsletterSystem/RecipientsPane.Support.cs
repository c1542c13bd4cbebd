using System.Collections.Generic;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Modules.NewsletterSystem;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Writes a filter list back into the saved filter it was read from (CustomFilterExtensions.ToFilterList).
    /// </summary>
    public class SaveFilterHandler
    {
        public static SaveFilterHandler Instance { get; } = new SaveFilterHandler();

        /// <summary>The list's text becomes its saved filter's FilterData; a list read from no saved filter has none to write.</summary>
        public void Save(LLBLGenFilterList x_Filter)
        {
            var saved = x_Filter?.GetRelatedData() as FilterEntity;
            if (saved != null)
                saved.FilterData = x_Filter.ToStringForSaving();
        }
    }

    /// <summary>
    /// The older generation's save of one entity, through the adapter.
    /// </summary>
    public static class EntitySaver<T> where T : EntityBase2
    {
        public static bool SaveEntity(T x_Entity)
        {
            using (var adapter = new DataAccessAdapter())
                return adapter.SaveEntity(x_Entity, true);
        }

        /// <summary>Saves the saved filter the list was read from; a list read from none saves nothing.</summary>
        public static bool SaveEntity(LLBLGenFilterList x_Filter)
        {
            var saved = x_Filter?.GetRelatedData() as T;
            return saved != null && SaveEntity(saved);
        }
    }

    /// <summary>
    /// Dialog for the first recipient filter of a group: Apply tells the pane that opened it to save the filter.
    /// </summary>
    public class FNewsFilter : ElviZa.Forms.FBaseDialog
    {
        public event System.Action Apply;

        public FNewsFilter()
        {
            InitializeComponent();
        }

        /// <summary>Starts with an empty filter.</summary>
        public void Init()
        {
            FilterSelector.Filter = new LLBLGenFilterList();
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            Apply?.Invoke();
            Close();
        }

        private ElviZa.Controls.Selectors.CustomFilterSelectorPane FilterSelector;
        private Infragistics.Win.Misc.UltraButton btnApply;

        private void InitializeComponent()
        {
            FilterSelector = new ElviZa.Controls.Selectors.CustomFilterSelectorPane();
            btnApply = new Infragistics.Win.Misc.UltraButton();
            SuspendLayout();

            FilterSelector.Name = "FilterSelector";
            FilterSelector.Dock = System.Windows.Forms.DockStyle.Fill;

            btnApply.Name = "btnApply";
            btnApply.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnApply.Click += btnApply_Click;

            Controls.Add(FilterSelector);
            Controls.Add(btnApply);
            Name = "FNewsFilter";
            ResumeLayout(false);
        }
    }
}

namespace ElviZa.DAL.Helper
{
    /// <summary>
    /// Recipients of a newsletter group.
    /// </summary>
    public static class NewsletterRecipientHelper
    {
        /// <summary>The IDs of the recipients of the projects that name the group.</summary>
        public static List<int> LoadAllIDs(NewsletterGroupEntity x_Group)
        {
            var ids = new List<int>();
            foreach (NewsletterRecipientEntity recipient in (EntityCollection)x_Group.GetRelatedData("Receivers"))
                ids.Add((int)recipient.ID);
            return ids;
        }
    }
}
