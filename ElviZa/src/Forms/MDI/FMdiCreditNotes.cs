/*
 * List window for credit notes. The constructor passes DocumentType.CreditNote to
 * FMdiDocumentListBase, which loads and shows documents of that type. This class adds three
 * toolbar buttons that mark the selected credit notes paid, unpaid or canceled. Each button's key
 * is the name of the method it runs, so tb_ToolClick maps a click back to that method through
 * nameof. The change is written through the base's UpdateFieldForSelectedRows, which updates the
 * database and reloads the list.
 */
namespace ElviZa.Forms.MDI {
    using ElviZa.AppStyle;
    using ElviZa.BLL;
    using ElviZa.BLL.Misc;
    using ElviZa.Config;
    using ElviZa.DAL;
    using ElviZa.DAL.EntityClasses;
    using ElviZa.DAL.HelperClasses;
    using ElviZa.Helpers;
    using ElviZa.Helpers.ListLabelDataBindingWrapper;
    using CommonControls;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System.ComponentModel;
    using System.Windows.Forms;
    using static Utils.Data;

    public class FMdiCreditNotes : FMdiDocumentListBase
    {
        #region Fields

        private IContainer components;
        private AppStyleManager appStyleManager1;

        #endregion

        #region Constructor

        /// <summary>
        /// The base constructor runs first and already calls the
        /// InitDocumentTypeSpecificToolbarContextMenu override below, so the three buttons exist
        /// before InitializeComponent hooks tb_ToolClick.
        /// </summary>
        public FMdiCreditNotes()
            : base(ElviZa.Config.DocumentType.CreditNote)
        {
            InitializeComponent();
        }

        #endregion

        #region Methods
        protected override void InitDocumentTypeSpecificToolbarContextMenu(ref bool x_ContinueWithNewGroup, AppUserPermissionRestrictionsCollection x_PermissionRestrictions)
        {
            // A tool per state command, keyed by its name.
            foreach (string key in new[] { nameof(DoSetPaid), nameof(DoSetUnPaid), nameof(DoSetIsCanceled) })
            {
                // The base hands in true, so only the first button starts a new group. The flag is
                // cleared after each button and goes back to the caller as false.
                tb.Tools.Add(new ButtonTool(key));
                tb.Toolbars[0].Tools.AddTool(key).InstanceProps.IsFirstInGroup = x_ContinueWithNewGroup;
                x_ContinueWithNewGroup = false;
            }
        }
        private void tb_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys that match no case, such as print menu entries, fall through here; the base
            // class's own ToolClick handler also runs for the same click.
            switch (e.Tool.Key)
            {
                case nameof(DoSetPaid): DoSetPaid(); break;
                case nameof(DoSetUnPaid): DoSetUnPaid(); break;
                case nameof(DoSetIsCanceled): DoSetIsCanceled(); break;
            }
        }

        private void DoQuickExport()
        {
        }
        /// <summary>
        /// The pattern match treats any cell whose value is not a boxed bool, such as DBNull, as
        /// not paid. The loop returns at the first paid row it finds.
        /// </summary>
        private bool SelectionContainsPaidCreditNotes()
        {
            // Whether any of the selected credit notes is marked paid.
            foreach (UltraGridRow row in ugLeft.Selected.Rows)
                if (row.Cells[DocumentFieldIndex.AppPaid.ToString()].Value is bool paid && paid)
                    return true;
            return false;
        }
        /// <summary>
        /// Writes AppPaid true to every selected row in one direct update, then the base reloads
        /// the list.
        /// </summary>
        private void DoSetPaid()
        {
            UpdateFieldForSelectedRows(DocumentFieldIndex.AppPaid, true, true);
        }

        private void DoSetUnPaid()
        {
            UpdateFieldForSelectedRows(DocumentFieldIndex.AppPaid, false, true);
        }
        /// <summary>
        /// Only sets IsCanceled to true; no command in this class sets it back to false.
        /// </summary>
        private void DoSetIsCanceled()
        {
            UpdateFieldForSelectedRows(DocumentFieldIndex.IsCanceled, true, true);
        }
        private void DoCreateRefundForSelectedRows()
        {
        }
        private void ugLeft_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void ugLeft_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }
       
        #endregion

        #region UnboundColums

        /// <summary>
        /// The static constructor sets Spacer1 once, before the class is first used.
        /// </summary>
        private static class UnboundColumns
        {
            public static string Spacer1;
            static UnboundColumns()
            {
                Spacer1 = "<Spacer1>";
            }
        }

        #endregion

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
        /// Adds this handler alongside the base's ToolClick handler, so both run on every tool
        /// click.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb.ToolClick += this.tb_ToolClick;
        }

        #endregion
    }
}
