/*
 * Base list window for one document type. It fetches the documents of that type from the database,
 * newest first by OrderTime, binds them to the left grid ugLeft, and loads the chosen row's
 * document into a DocumentEditor in the right panel. Selection, double-click and save keep
 * _ActiveDocumentDBID in step with the editor. Commands on the selected rows either queue them for
 * printing through a template, or write field values with one direct database update and then
 * reload the whole list. Derived lists pass their DocumentType to the constructor and add toolbar
 * tools by overriding InitDocumentTypeSpecificToolbarContextMenu.
 */
namespace ElviZa.Forms.MDI {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Base;
    using BLL;
    using BLL.Data.DataClasses;
    using BLL.Misc;
    using CommonControls;
    using Config;
    using Controls.Editors;
    using DAL;
    using DAL.EntityClasses;
    using DAL.HelperClasses;
    using DAL.TypeClasses;
    using Helpers;
    using Helpers.Connectors;
    using Helpers.ListLabelDataBindingWrapper;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using static Utils.Data;
    using Utils.Sys;
    using Utils;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using static ElviZa.Helpers.AppUserPermissionControlHelper;

    #region public class FMdiDocumentListBase : FBaseMdiList

    public class FMdiDocumentListBase : FBaseMdiList
    {
        #region Members

        /// <summary>
        /// Database id of the document shown in the editor. A value of 0 (the default) or below
        /// means none, and RefreshDetails then leaves the editor as it is.
        /// </summary>
        protected int _ActiveDocumentDBID;
        /// <summary>
        /// The table last bound to ugLeft; each refresh replaces it with a newly fetched table.
        /// </summary>
        protected DataTable _dt;
        protected readonly DocumentListLabelDataBindingWrapper _LLWrapper;
        private ElviZa.Config.DocumentType _DocumentType;
        protected AppUserPermissionControlHelper _UserPermissionControlHelper;
        private readonly ExportConfig.ExportDataSource? _ExportDataSource;
        private IContainer components;
        protected DocumentEditor documentEditor1;
        protected Panel pnlCmdButtons;
        protected UltraButtonEx btnReset;
        protected UltraButtonEx btnSave;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds no controls, editor setup or toolbar, and leaves _DocumentType at its default;
        /// calls to it from code are flagged as obsolete.
        /// </summary>
        [Obsolete("Nur für Designer")]
        public FMdiDocumentListBase()
        {
        }

        /// <summary>
        /// Order matters here. InitializeComponent creates documentEditor1 before it is set up.
        /// InitToolbarContextMenu then calls the virtual type-specific hook, so a derived override
        /// runs before the derived constructor body and must not rely on fields that body sets.
        /// </summary>
        public FMdiDocumentListBase(ElviZa.Config.DocumentType x_DocumentType)
        {
            _DocumentType = x_DocumentType;
            InitializeComponent();
            // The editor works on the list's type from the start: New makes a document of it on an empty list too.
            documentEditor1.SetupForDocumentType(x_DocumentType);
            InitToolbarContextMenu();
            // The grid is first filled when the form loads, not in the constructor.
            Load += delegate { OnLoad(); };
        }

        #endregion

        #region Properties

        protected int _FlagsCount
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region Methods

        private void ugLeft_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        public override void OnLoad()
        {
            RefreshContentInternal();
        }

        private void ugLeft_DoubleClick(object sender, EventArgs e)
        {
            // The active row's document into the editor pane, when the double-clicked cell allows it.
            if (ugLeft.ActiveRow == null || ugLeft.ActiveRow.IsGroupByRow || !CheckDoubleClickActionAllowed(ugLeft.ActiveCell))
                return;
            // The row's ApAppId cell must hold a number; Convert.ToInt32 throws on DBNull.
            _ActiveDocumentDBID = System.Convert.ToInt32(ugLeft.ActiveRow.Cells[DocumentFieldIndex.ApAppId.ToString()].Value);
            RefreshDetails();
        }

        /// <summary>
        /// After a save, the saved id becomes the active one and the list reloads, so the editor's
        /// next RefreshDetails loads that document.
        /// </summary>
        private void documentEditor1_DocumentSaved(object sender, DocumentEditor.DocumentSavedEventArgs e)
        {
            RefreshRow(e.DocumentDBID);
        }

        public void RefreshRow(int x_DocumentDBID)
        {
            // The list again: the saved document's row shows its stored values.
            _ActiveDocumentDBID = x_DocumentDBID;
            // The whole list is fetched again, not just one row, so the cost grows with the number
            // of documents of this type.
            RefreshContentInternal();
        }

        public void RefreshRows(ArrayList x_DocumentDBIDs)
        {
        }

        private void tb_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The print menu's tools (InitToolbarContextMenu) print the selected documents through their template.
            CustomTemplateProcessInfo template = EntityCustomFieldsGuiHelper.GetCustomTemplateProcessInfo(e.Tool.Key, "");
            // When the lookup returns null the click is ignored here, which leaves derived
            // handlers on the same event to act on their own keys.
            if (template != null)
                CreateDocumentsForSelectedRows(template.TemplateType, template.TemplateOutput, false, false);
        }

        private void DoQuickExport()
        {
        }

        protected void CreateDocumentsForSelectedRows(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, bool x_ForceLocalPrint, bool x_CombinePDF)
        {
            // The selected documents go to the print queue (the print layer) through the template of the type given.
            List<int> ids = GetSelectedDocumentDBIDs();
            // With no row selected, nothing is queued.
            if (ids.Count > 0)
                ElviZa.Helpers.PrintJobs.PrintJobService.PrintOrders(x_TemplateType, x_TemplateOutput, null, null, ids, -1);
        }

        /// <summary>
        /// Collects the ApAppId of each selected row in the order of ugLeft.Selected.Rows; callers
        /// treat an empty list as nothing to do.
        /// </summary>
        private List<int> GetSelectedDocumentDBIDs()
        {
            List<int> ids = new List<int>();
            foreach (UltraGridRow row in ugLeft.Selected.Rows)
                ids.Add(System.Convert.ToInt32(row.Cells[DocumentFieldIndex.ApAppId.ToString()].Value));
            return ids;
        }

        /// <summary>
        /// Wraps one field and value in a dictionary so both overloads run the same update;
        /// DoSetPaid, for example, passes AppPaid and true.
        /// </summary>
        protected void UpdateFieldForSelectedRows(DocumentFieldIndex x_Field, object x_Value, bool x_RefreshFolderCount, IPredicate x_Predicate = null)
        {
            UpdateFieldForSelectedRows(new Dictionary<DocumentFieldIndex, object> { { x_Field, x_Value } }, x_RefreshFolderCount, x_Predicate);
        }

        protected void UpdateFieldForSelectedRows(Dictionary<DocumentFieldIndex, object> x_ValueToSetByField, bool x_RefreshFolderCount, IPredicate x_Predicate = null)
        {
            // The selected documents (those of them x_Predicate matches, when given) take the values in one update.
            List<int> ids = GetSelectedDocumentDBIDs();
            if (ids.Count == 0)
                return;
            // The empty DocumentEntity carries only the new values. UpdateEntitiesDirectly writes
            // the fields set on it to every row the filter matches, in one UPDATE, without
            // fetching the entities first.
            DocumentEntity values = new DocumentEntity();
            foreach (KeyValuePair<DocumentFieldIndex, object> fieldValue in x_ValueToSetByField)
                values.SetNewFieldValue((int)fieldValue.Key, fieldValue.Value);
            // Comparing ApAppId with the id list gives an IN filter. For example, ids 4, 9 and 12
            // give ApAppId IN (4, 9, 12), which x_Predicate narrows further with AND.
            RelationPredicateBucket filter = new RelationPredicateBucket(DocumentFields.ApAppId == ids);
            if (x_Predicate != null)
                filter.PredicateExpression.AddWithAnd(x_Predicate);
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.UpdateEntitiesDirectly(values, filter);
            // Reloaded so the grid shows the written values.
            RefreshContentInternal();
        }

        /// <summary>
        /// Hook for derived lists, called once from the constructor through InitToolbarContextMenu.
        /// x_ContinueWithNewGroup arrives true and is passed by ref, so an override can hand back
        /// whether the next tool should start a new group.
        /// </summary>
        protected virtual void InitDocumentTypeSpecificToolbarContextMenu(ref bool x_ContinueWithNewGroup, AppUserPermissionRestrictionsCollection x_PermissionRestrictions)
        {
        }

        private void InitToolbarContextMenu()
        {
            // The list's toolbar with the print menu of the templates set up; the document type adds its tools (a
            // tool's key names its command, tb_ToolClick).
            UltraToolbar toolbar = new UltraToolbar(_DocumentType.ToString());
            tb.Toolbars.Add(toolbar);
            // The print menu's key is the method name. Its entries come from
            // AddPrintDocumentsMenus, and tb_ToolClick looks up their keys as templates.
            PopupMenuTool print = new PopupMenuTool(nameof(CreateDocumentsForSelectedRows));
            tb.Tools.Add(print);
            toolbar.Tools.AddTool(print.Key);
            EntityCustomFieldsGuiHelper.AddPrintDocumentsMenus(print, MenuCaptions.OptionsPrefix, false);
            bool continueWithNewGroup = true;
            // An empty restrictions collection is passed, so overrides receive no permission
            // restrictions from here.
            InitDocumentTypeSpecificToolbarContextMenu(ref continueWithNewGroup, new AppUserPermissionRestrictionsCollection());
        }

        private void ugLeft_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
        }

        private void ugLeft_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            documentEditor1.DiscardChanges(true);
        }

        /// <summary>
        /// Save and reset act only on the editor; after a save, the list refreshes through the
        /// DocumentSaved event.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            documentEditor1.SaveDocument();
        }

        private void ugLeft_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The active row's document into the editor.
            if (ugLeft.ActiveRow == null || ugLeft.ActiveRow.IsGroupByRow)
                return;
            // Reads the same id as the double-click handler but skips
            // CheckDoubleClickActionAllowed, so a selection change loads the row whatever cell was
            // clicked.
            _ActiveDocumentDBID = System.Convert.ToInt32(ugLeft.ActiveRow.Cells[DocumentFieldIndex.ApAppId.ToString()].Value);
            RefreshDetails();
        }

        /// <summary>
        /// With no active document (id 0 or below) the editor keeps its current content, for
        /// example right after load before any row is chosen.
        /// </summary>
        protected override void RefreshDetails()
        {
            if (_ActiveDocumentDBID > 0)
                documentEditor1.InitDocument(_ActiveDocumentDBID);
        }

        protected override void RefreshContentInternal()
        {
            RefreshContentInternal2();
        }

        private void RefreshContentInternal2()
        {
            // The documents of this list's type, newest first, into the left-hand grid.
            DataTable documents = new DataTable();
            // Filters on DocumentType, stored as a short, and sorts by OrderTime descending so the
            // newest documents come first. The 0 maximum fetches every matching row.
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchTypedList(new ElviZa.DAL.FactoryClasses.DocumentEntityFactory().CreateFields(), documents, new RelationPredicateBucket(DocumentFields.DocumentType == (short)_DocumentType), 0, new SortExpression(DocumentFields.OrderTime | SortOperator.Descending), true);
            // Kept in _dt before binding so that it matches the table the grid shows.
            _dt = documents;
            DoDataBinding(_dt);
        }

        private void DoDataBinding(DataTable x_Table)
        {
            ugLeft.DataSource = x_Table;
        }

        private void DoDataBinding()
        {
        }

        /// <summary>
        /// Returns true here, so a double-click loads the row from any cell; derived lists can
        /// override this to exclude cells.
        /// </summary>
        protected virtual bool CheckDoubleClickActionAllowed(UltraGridCell x_Cell)
        {
            return true;
        }

        protected override SearchResultFilterData GetQuickSearchFilter(List<LLBLGenFilterField> x_SearchFieldsInfo, string x_SearchText, Form x_DataSourceForm)
        {
            return null;
        }

        /// <summary>
        /// Disposes this class's own container, created in InitializeComponent, then lets
        /// FBaseMdiList dispose its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs from the typed constructor before anything touches documentEditor1. pnlRight,
        /// ugLeft and tb are used but not created here, so they are inherited and must already
        /// exist at this point.
        /// </summary>
        private void InitializeComponent()
        {
            // The document editor with its save and reset buttons in the list's detail panel.
            this.components = new System.ComponentModel.Container();
            this.documentEditor1 = new DocumentEditor { Dock = DockStyle.Fill, Name = "documentEditor1" };
            this.pnlCmdButtons = new Panel { Dock = DockStyle.Bottom, Height = 40, Name = "pnlCmdButtons" };
            this.btnSave = new UltraButtonEx { Location = new System.Drawing.Point(10, 5), Name = "btnSave" };
            this.btnReset = new UltraButtonEx { Location = new System.Drawing.Point(120, 5), Name = "btnReset" };
            this.pnlCmdButtons.Controls.AddRange(new Control[] { this.btnSave, this.btnReset });
            this.pnlRight.ClientArea.Controls.Add(this.documentEditor1);
            this.pnlRight.ClientArea.Controls.Add(this.pnlCmdButtons);
            this.documentEditor1.DocumentSaved += this.documentEditor1_DocumentSaved;
            this.btnSave.Click += this.btnSave_Click;
            this.btnReset.Click += this.btnReset_Click;
            this.ugLeft.AfterSelectChange += this.ugLeft_AfterSelectChange;
            this.ugLeft.DoubleClick += this.ugLeft_DoubleClick;
            this.tb.ToolClick += this.tb_ToolClick;
        }

        #endregion
    }

    #endregion
}
