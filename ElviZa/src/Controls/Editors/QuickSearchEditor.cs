/*
 * Wraps a single text editor with a search button and raises ExecuteSearch with the editor's text
 * whenever the user asks for a search. Enter, F5, the button, and focusing or entering edit mode
 * while the box still holds the literal placeholder text all lead to DoQuickSearch. DoQuickSearch
 * raises the event and then selects the whole text so the next typing replaces it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Controls.Editors
{
    public class QuickSearchEditor : UserControl
    {
        /// <summary>
        /// Event data for ExecuteSearch; the shorter constructor, which DoQuickSearch uses, leaves
        /// ResetFocus false and Tooltip null.
        /// </summary>
        public class ExecuteSearchEventArgs : System.EventArgs
        {
            public ExecuteSearchEventArgs(string x_SearchText)
            {
                SearchText = x_SearchText;
            }
            public ExecuteSearchEventArgs(string x_SearchText, bool x_ResetFocus, object objTooltip)
            {
                SearchText = x_SearchText;
                ResetFocus = x_ResetFocus;
                Tooltip = objTooltip;
            }
            public readonly string SearchText;
            public bool ResetFocus;
            public object Tooltip;
        }
        /// <summary>
        /// Backing delegate for ExecuteSearch; the event's accessors only add and remove handlers
        /// here.
        /// </summary>
        EventHandler<ExecuteSearchEventArgs> ExecuteSearchEventHandlerDelegate;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtQuickserach;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;

        public event EventHandler<ExecuteSearchEventArgs> ExecuteSearch
        {
            add
            {
                ExecuteSearchEventHandlerDelegate += value;
            }
            remove
            {
                ExecuteSearchEventHandlerDelegate -= value;
            }
        }
        public QuickSearchEditor()
        {
            InitializeComponent();
            // The button handler is attached here, while InitializeComponent attaches the other
            // editor handlers.
            txtQuickserach.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtQuickserach_EditorButtonClick);
        }
        /// <summary>
        /// Focusing a box that still shows the placeholder starts a search with the placeholder
        /// itself as the search text.
        /// </summary>
        private void txtQuickserach_GotFocus(object sender, EventArgs e)
        {
            if (txtQuickserach.Text == "Suchen...")
                DoQuickSearch();
        }
        private void txtQuickserach_AfterEnterEditMode(object sender, EventArgs e)
        {
            if (txtQuickserach.Text == "Suchen...")
                DoQuickSearch();
        }

        private void txtQuickserach_KeyDown(object sender, KeyEventArgs e)
        {
            // Only exact key data counts, so Enter or F5 together with a modifier such as Shift
            // does not search. SuppressKeyPress stops the Enter from going on to the editor as a
            // keystroke.
            if (e.KeyData == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                DoQuickSearch();
                return;
            }
            if (e.KeyData == Keys.F5)
            {
                DoQuickSearch();
                return;
            }
        }
        private void txtQuickserach_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            DoQuickSearch();
        }
        private void DoQuickSearch()
        {
            OnExecuteSearch(new ExecuteSearchEventArgs(txtQuickserach.Text));
            txtQuickserach.SelectAll();
        }

        public void SelectAll()
        {
            txtQuickserach.SelectAll();
        }
        #region optional
        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler removed in between
        /// cannot leave a null to invoke. With no subscribers nothing is raised, but DoQuickSearch
        /// still selects the text.
        /// </summary>
        protected virtual void OnExecuteSearch(ExecuteSearchEventArgs e)
        {
            EventHandler<ExecuteSearchEventArgs> handler = ExecuteSearchEventHandlerDelegate;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("search");
            this.txtQuickserach = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickserach)).BeginInit();
            this.SuspendLayout();
            // 
            // txtQuickserach
            // 
            this.txtQuickserach.ButtonsRight.Add(editorButton1);
            this.txtQuickserach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuickserach.Location = new System.Drawing.Point(0, 0);
            this.txtQuickserach.Name = "txtQuickserach";
            this.txtQuickserach.Size = new System.Drawing.Size(200, 21);
            this.txtQuickserach.TabIndex = 0;
            this.txtQuickserach.AfterEnterEditMode += new System.EventHandler(this.txtQuickserach_AfterEnterEditMode);
            this.txtQuickserach.GotFocus += new System.EventHandler(this.txtQuickserach_GotFocus);
            this.txtQuickserach.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuickserach_KeyDown);
            // 
            // QuickSearchEditor
            // 
            this.Controls.Add(this.txtQuickserach);
            this.Name = "QuickSearchEditor";
            this.Size = new System.Drawing.Size(200, 21);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickserach)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
