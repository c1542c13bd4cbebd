/*
 * List window for shipping notes, built on FMdiDocumentListBase. It adds toolbar menus whose
 * buttons send the selected notes through a shipping connector, or set their priority, approval,
 * shipped or packing state; another method mails the orders the notes were made from. Each
 * button's key is the command's method name and its argument joined by a dot, and tb_ToolClick
 * splits the key to call that method with the parsed argument. State changes go through the base's
 * UpdateFieldForSelectedRows, which writes them in one database update and reloads the list. A
 * connector run also reloads the list once it returns.
 */
namespace ElviZa.Forms.MDI {
    using ElviZa.AppStyle;
    using ElviZa.BLL;
    using ElviZa.BLL.Misc;
    using ElviZa.Config;
    using ElviZa.Connectors;
    using ElviZa.DAL;
    using ElviZa.DAL.EntityClasses;
    using ElviZa.DAL.HelperClasses;
    using ElviZa.Helpers;
    using ElviZa.Helpers.Connectors;
    using ElviZa.Helpers.ListLabelDataBindingWrapper;
    using CommonControls;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Utils;
    using static Utils.Data;
    using Utils.Sys;

    #region public class FMdiShippingNotes : FMdiDocumentListBase

    public class FMdiShippingNotes : FMdiDocumentListBase
    {
        #region Fields

        private IContainer components;
        private AppStyleManager appStyleManager1;

        #endregion

        #region Constructor

        /// <summary>
        /// The base constructor runs first and already builds the menus through the
        /// InitDocumentTypeSpecificToolbarContextMenu override below; this InitializeComponent only
        /// hooks the click handler.
        /// </summary>
        public FMdiShippingNotes()
            : base(ElviZa.Config.DocumentType.ShippingNote)
        {
            InitializeComponent();
        }

        #endregion

        #region Methods
        private void tb_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The key is the command's name, then its argument (InitDocumentTypeSpecificToolbarContextMenu).
            string[] key = e.Tool.Key.Split('.');
            // Keys that match no command, such as the base's print entries, fall through here; the
            // base handler also runs on every click.
            switch (key[0])
            {
                case nameof(OpenShippingConnectorForSelectedRows):
                    OpenShippingConnectorForSelectedRows((ShippingConnectorType)System.Enum.Parse(typeof(ShippingConnectorType), key[1]));
                    break;
                case nameof(SetShippingPriorityForSelectedRows):
                    SetShippingPriorityForSelectedRows((ApOrderShippingPriorityClass)System.Enum.Parse(typeof(ApOrderShippingPriorityClass), key[1]));
                    break;
                case nameof(SetApprovedForSelectedRows):
                    SetApprovedForSelectedRows(bool.Parse(key[1]));
                    break;
                case nameof(SetShippingStateForSelectedRows):
                    SetShippingStateForSelectedRows(bool.Parse(key[1]));
                    break;
                case nameof(SetIsPackingInitiatedForSelectedRows):
                    SetIsPackingInitiatedForSelectedRows(bool.Parse(key[1]));
                    break;
            }
        }

        #endregion

        #region Methods

        private void SendSelectedShippingNoteRowsToStock()
        {


        }

        private void SendSelectedShippingNoteRowsToStockAsync(Dictionary<string, List<int>> x_SelectedShippingNoteDBIDsByStockID, StatusPublisherHelper x_Sph)
        {

        }

        private void SendSelectedRowsToStock(Dictionary<string, List<int>> x_SelectedShippingNoteDBIDsByStockID, StatusPublisherHelper x_Sph)
        {
        }

        private void SendEmailForRelatedOrdersOfSelectedRows(TemplateType x_TemplateType)
        {
            // The orders the selected shipping notes were made from (the parents of their ShippingNote relations) get
            // the template's mail in the outbox.
            List<int> noteIDs = new List<int>();
            foreach (UltraGridRow row in ugLeft.Selected.Rows)
                noteIDs.Add(System.Convert.ToInt32(row.Cells[DocumentFieldIndex.ApAppId.ToString()].Value));
            if (noteIDs.Count == 0)
                return;
            // Fetches relations whose OrderDBID is one of the selected notes and whose type is
            // ShippingNote; ParentOrderDBID on each is the order the note belongs to.
            EntityCollection<ApOrderRelationEntity> relations = new EntityCollection<ApOrderRelationEntity>();
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(relations, new RelationPredicateBucket(ApOrderRelationFields.OrderDBID == noteIDs & ApOrderRelationFields.RelationType == (int)DocumentsRelationType.ShippingNote));
            List<int> orderIDs = new List<int>();
            // Duplicates are dropped so an order with several selected notes gets one mail; for
            // example, notes 31 and 32 from order 7 give orderIDs [7].
            foreach (ApOrderRelationEntity relation in relations)
                if (!orderIDs.Contains(relation.ParentOrderDBID))
                    orderIDs.Add(relation.ParentOrderDBID);
            ConfirmationMailGenerator.Generate(x_TemplateType, orderIDs);
        }

        private void OpenShippingConnectorForSelectedRows(ShippingConnectorType x_Connector)
        {
            // The stored connector of this type (with several of it, the one the user picks) sends the selected
            // shipping notes, then the list shows their new state.
            List<ShippingConnectorSetting> settings = ShippingConnectorSettings.Instance.ShippingConnectors.FindAll(l_Item => l_Item.Type == x_Connector);
            // None of this type stored yet: the user makes one in its settings dialog (stored on OK).
            if (settings.Count == 0 && ElviZa.Forms.NonMDI.Connectors.FShippingConnectorSettingsBase.ShowDialog(this, new ShippingConnectorSetting() { ID = System.Guid.NewGuid(), Type = x_Connector }))
                settings = ShippingConnectorSettings.Instance.ShippingConnectors.FindAll(l_Item => l_Item.Type == x_Connector);
            // If the dialog was cancelled or no setting of this type exists, nothing is sent.
            if (settings.Count == 0)
                return;
            // A single stored setting is used without asking; with several, the selector's choice
            // is used, and null from it stops the run.
            ShippingConnectorSetting setting = settings.Count == 1 ? settings[0] : ElviZa.Forms.NonMDI.Selectors.FShippingConnectorSelector.ShowFormDialog(this);
            if (setting == null)
                return;
            ShippingConnectorBase connector = ShippingConnectorFactory.Create(setting);
            List<int> ids = new List<int>();
            foreach (UltraGridRow row in ugLeft.Selected.Rows)
                ids.Add(System.Convert.ToInt32(row.Cells[DocumentFieldIndex.ApAppId.ToString()].Value));
            // The connector is created before the selection is read, but nothing is sent when the
            // factory returns null or no row is selected.
            if (connector == null || ids.Count == 0)
                return;
            // Sends with default options and a new CancelableObject, and reports progress through
            // the application's StatusPublisher; the list reloads only after SendShipments
            // returns.
            connector.SendShipments(ids, new ShippingConnectorOptions(), new global::Utils.DataTypes.CancelableObject(), new StatusPublisherHelper(ElviZa.Global.EbayApp.StatusPublisher));
            RefreshContentInternal();
        }
 
        private void SetShippingPriorityForSelectedRows(ApOrderShippingPriorityClass x_ShippingPriority)
        {
            // Stored as the enum's numeric value cast to short.
            UpdateFieldForSelectedRows(DocumentFieldIndex.ShippingPriorityClass, (short)x_ShippingPriority, true);
        }
        private void SetApprovedForSelectedRows(bool x_Approved)
        {
            UpdateFieldForSelectedRows(DocumentFieldIndex.Approved, x_Approved, true);
        }
        private void SetShippingStateForSelectedRows(bool x_Shipped)
        {
            // Shipping notes set shipped get today as their shipping date.
            Dictionary<DocumentFieldIndex, object> values = new Dictionary<DocumentFieldIndex, object> { { DocumentFieldIndex.AppShipped, x_Shipped } };
            // DateTime.Now is this machine's local date and time, time of day included. Marking
            // notes unshipped writes only AppShipped, so an earlier AppShippingDate stays.
            if (x_Shipped)
                values.Add(DocumentFieldIndex.AppShippingDate, System.DateTime.Now);
            UpdateFieldForSelectedRows(values, true);
        }
        private void SetIsPackingInitiatedForSelectedRows(bool x_PackingInitiated)
        {
            UpdateFieldForSelectedRows(DocumentFieldIndex.IsPackingInitiated, x_PackingInitiated, true);
        }
        #endregion


        #region unbound columns

        private class UnboundColumns
        {
        }

        #endregion

        #region expression columns

        private class ExpressionColumns
        {
        }

        #endregion
        protected override void InitDocumentTypeSpecificToolbarContextMenu(ref bool x_ContinueWithNewGroup, AppUserPermissionRestrictionsCollection x_PermissionRestrictions)
        {
            // A menu per command, one tool in it per argument (key: command.argument); the carriers' menu first.
            UltraToolbar toolbar = tb.Toolbars[0];
            // firstInGroup starts from the caller's flag, so the first menu opens a group only if
            // the base asked for one. The local function clears it through the closure, so later
            // menus join that group.
            bool firstInGroup = x_ContinueWithNewGroup;
            void AddMenu(string x_Command, IEnumerable<object> x_Arguments)
            {
                // The menu's key is the bare command name. Each button under it is keyed
                // command.argument, for example "SetShippingStateForSelectedRows.False".
                PopupMenuTool menu = new PopupMenuTool(x_Command);
                tb.Tools.Add(menu);
                toolbar.Tools.AddTool(x_Command).InstanceProps.IsFirstInGroup = firstInGroup;
                firstInGroup = false;
                foreach (object argument in x_Arguments)
                    menu.Tools.Add(new ButtonTool(x_Command + "." + argument));
            }
            // Boxed true and false, so the same helper takes both enum values and flags; they
            // appear as True and False in the keys.
            object[] onOff = { true, false };
            // Enum.GetValues lists every member, so each connector type and each priority class
            // gets its own button.
            AddMenu(nameof(OpenShippingConnectorForSelectedRows), System.Enum.GetValues(typeof(ShippingConnectorType)).Cast<object>());
            AddMenu(nameof(SetShippingPriorityForSelectedRows), System.Enum.GetValues(typeof(ApOrderShippingPriorityClass)).Cast<object>());
            AddMenu(nameof(SetApprovedForSelectedRows), onOff);
            AddMenu(nameof(SetShippingStateForSelectedRows), onOff);
            AddMenu(nameof(SetIsPackingInitiatedForSelectedRows), onOff);
            // Handed back true so a tool added after these starts a new group.
            x_ContinueWithNewGroup = true;
        }

        private void ugLeft_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void ugLeft_InitializeRow(object sender, InitializeRowEventArgs e)
        {

        }

        #region Members
        protected void InitSearchFields()
        {
        }

        protected override void InitQuickSearchFields()
        {
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes this class's own container only when it was created, then lets the base list
        /// dispose its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the dotted-key handler alongside the base's ToolClick handler, so both run on each
        /// click.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb.ToolClick += this.tb_ToolClick;
        }

        #endregion
    }

    #endregion
}
