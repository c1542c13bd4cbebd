/*
 * Declares a form derived from FBase. Its fields hold a toolbar manager with four dock areas, a
 * paragraph tree, name and title editors, an HTML editor, and a footer with OK, save-as-default
 * and Cancel buttons. Construction only calls InitializeComponent, and Dispose releases components
 * before the base disposal.
 */
using System;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.Controls.Editors;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;

namespace ElviZa.Forms.NonMDI
{
    public class FItemParagraphs : FBase
    {
        private bool _IsDirty;
        private bool _IsUpdating;
        private ParagraphCollection _Paragraphs;
        private UltraToolbarsManager tb;
        private System.Windows.Forms.Panel FItemParagraphs_Fill_Panel;
        private System.Windows.Forms.Panel pnlContainer;
        private System.Windows.Forms.Panel pnlParagraph;
        private System.Windows.Forms.Label lblName;
        private CommonControls.UltraTextEditorEx txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTitle;
        private CommonControls.UltraTextEditorEx txtTitle;
        private System.Windows.Forms.Splitter splitter1;
        private CommonControls.PanelEx panelEx1;
        private UltraTree tvwParagraphs;
        private System.Windows.Forms.Panel pnlFooter;
        private CommonControls.UltraButtonEx btnCancel;
        private CommonControls.UltraButtonEx btnSaveAsDefault;
        private CommonControls.UltraButtonEx btnOk;
        private UltraToolbarsDockArea _ToolbarContainer_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ToolbarContainer_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ToolbarContainer_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ToolbarContainer_Toolbars_Dock_Area_Top;
        private HtmlEditor htmlEditor1;

        /// <summary>
        /// Null unless assigned, which is why Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // Initiators, Destructors------------------------------------
        public FItemParagraphs()
        {
            InitializeComponent();
        }

        private void htmlEditor1_HtmlChanged(object sender, System.EventArgs e)
        {
        }

        private void FItemParagraphs_Load(object sender, System.EventArgs e)
        {
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region InitializeComponent

        private void InitializeComponent()
        {
        }

        #endregion InitializeComponent

        #region Public: Properties

        public ParagraphCollection Paragraphs
        {
            get
            {
				return null;
            }
        }

        /// <summary>
        /// Kept out of the designer's Properties window.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool ShowFooter
        {
            get
            {
				return true;
            }
            set
            {
            }
        }

        #endregion Public:					Properties

        #region Private: Events :Toolbars

        private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
        }

        private void DoAddItem()
        {
        }

        private void DoRemoveItem()
        {
        }

        private void DoMoveUp()
        {
        }

        private void DoMoveDown()
        {
        }

        private void DoRestoreDefaults()
        {
        }

        private void ShowItem(UltraTreeNode x_Node)
        {
        }

        private void UpdateActiveItem()
        {
        }

        private void SelectOtherNode()
        {
        }

        private void ActivateNode(UltraTreeNode x_Node)
        {
        }

        private void Sort()
        {
        }

        private TreeNodesCollection GetTreeNodes()
        {
			return default(TreeNodesCollection);
        }

        private void DoSave()
        {
        }

        private void DoPreview()
        {
        }

        private void DoEditContentInExternalEditor()
        {
        }

        private UltraTreeNode AddNode(Paragraph x_Paragraph, TreeNodesCollection x_ParentNodes)
        {
			return default(UltraTreeNode);
        }

        private UltraTreeNode AddNode(Paragraph x_Paragraph, string x_Key, TreeNodesCollection x_ParentNodes)
        {
			return default(UltraTreeNode);
        }

        private void InitTreeview()
        {
        }

        private void tvwParagraphs_BeforeActivate(object sender, CancelableNodeEventArgs e)
        {
        }

        private void tvwParagraphs_AfterCheck(object sender, NodeEventArgs e)
        {
        }

        private void Text_Validated(object sender, System.EventArgs e)
        {
        }

        private void Text_TextChanged(object sender, System.EventArgs e)
        {
        }

        private bool IsDirty
        {
            get
            {
				return true;
            }
            set
            {
            }
        }

        private void FItemParagraphs_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void DoImport()
        {
        }

        private void DoExport()
        {
        }

        #endregion Private: Events :Toolbars

        #region Private:			Events

        private void btnOk_Click(object sender, System.EventArgs e)
        {
        }

        private void btnSaveAsDefault_Click(object sender, System.EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
        }

        #endregion Private:			Events
    }
}
