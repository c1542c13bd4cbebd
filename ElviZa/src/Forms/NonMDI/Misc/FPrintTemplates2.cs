/*
 * Administers print templates in one window. A left explorer bar has edit, actions and assign
 * groups, and each is mapped by key to a tab on the right; a user-settings selector chooses the
 * TemplateInfoEntry shown in the assign fields. Load fills the document types, initialises the
 * selector, points the folder list at the business template folder, loads the available templates
 * and then calls the Activated handler itself. That handler sets _Activated, which
 * ShowTemplateInfo needs before it shows anything. The shown entry and its cached setting live in
 * two fields, and Dispose writes the edited body files back through SaveTemplateInfo unless
 * _SaveTemplateInfo is off.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Linq;

using System.Runtime.Remoting.Messaging;

using Utils;
using static Utils.Misc;

using Utils.DataTypes;



namespace ElviZa.Forms.NonMDI.Misc
{
    /// <summary>
    /// Zusammenfassung für FPrintTemplates2.
    /// </summary>
    public class FPrintTemplates2 : ElviZa.Forms.FBase
    {
        /// <summary>
        /// Toolbar manager for the two template buttons; tb_ToolClick dispatches their clicks by
        /// tool key.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSites;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
        internal Infragistics.Win.Misc.UltraLabel label4;
        private CommonControls.PanelEx pnlAssignTemplatesMenu;
        internal Infragistics.Win.Misc.UltraLabel lblAdditionalAttachments;
        private CommonControls.PanelEx pnlRightTemplateAssignment;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar barLeft;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.Panel pnlRight;



        public FPrintTemplates2()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();			
		}


        /// <summary>
        /// Caches the setting of the active entry on first access; ShowTemplateInfo resets both
        /// fields together so they stay in step.
        /// </summary>
        private ElviZa.Config.TemplateInfo ActiveTemplateInfo
        {
            get
            {
                if (this._ActiveTemplateInfoEntry == null)
                    return null;

                if (this._ActiveTemplateInfo == null)
                    this._ActiveTemplateInfo = (ElviZa.Config.TemplateInfo)this._ActiveTemplateInfoEntry.Setting;

                return this._ActiveTemplateInfo;
            }
        }
    
        #region private members

        /// <summary>
        /// Entry currently shown in the assign fields. It is null until the first ShowTemplateInfo
        /// after activation, and the document type, save and restore paths check or use it.
        /// </summary>
        private ElviZa.Config.TemplateInfoEntry _ActiveTemplateInfoEntry;
        /// <summary>
        /// Cached setting of the shown entry. ShowTemplateInfo sets it together with the entry, and
        /// ActiveTemplateInfo fills it lazily when it is null.
        /// </summary>
        private ElviZa.Config.TemplateInfo _ActiveTemplateInfo;
        /// <summary>
        /// False until the Activated handler first runs; ShowTemplateInfo returns at once while it
        /// is false.
        /// </summary>
        private bool _Activated;
        private int _DbUserId;

        /// <summary>
        /// Gate for SaveTemplateInfo; it is cleared only while an entry is being removed.
        /// </summary>
        private bool _SaveTemplateInfo = true;
        private ElviZa.Controls.Lists.TemplateActionList templateActionList1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkActionsHintTop;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolbarContainer_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolbarContainer_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolbarContainer_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolbarContainer_Toolbars_Dock_Area_Top;
        private ElviZa.AppStyle.AppStyleImagePictureBox picSubjectInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDocumentAttachmentIsInvoice;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDocumentIsInvoice;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDocumentType;
        private Infragistics.Win.Misc.UltraGroupBox grpMessageCategories; 
        private Infragistics.Win.Misc.UltraGroupBox grpSite;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tblOrderAttachments;
        private System.Windows.Forms.Panel pnlSpacer;
        private System.Windows.Forms.Panel pnlSpacer2;
        private Infragistics.Win.Misc.UltraGroupBox grpGeneral;
        private Infragistics.Win.Misc.UltraGroupBox grpAttachmentFields;
        private Infragistics.Win.Misc.UltraGroupBox grpEmail;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ElviZa.AppStyle.AppStyleImagePictureBox appStyleImagePictureBox1;
        private Infragistics.Win.Misc.UltraGroupBox grpAttachmentList;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkAttachmentListCmd;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAttachments;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ElviZa.AppStyle.AppStyleImagePictureBox appStyleImagePictureBox2;
        /// <summary>
        /// Load takes the business template folder from this wrapper's Templates and uses it as the
        /// folder list's root and start path.
        /// </summary>
        private ElviZa.Controls.ListLabelWrapper listLabelWrapper;
        private ElviZa.Controls.Selectors.SmartUserSettingsSelector userSettingsSelector1;
        private ElviZa.Controls.Admin.ListLabelTemplateList lstTemplates;
        /// <summary>
        /// Its selection sets the folder that the template list shows.
        /// </summary>
        private ElviZa.Controls.Admin.ListLabelTemplateFolders lstFolders;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel pnlForm;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPrintDialog;
        private System.Windows.Forms.Splitter splitter1;

        private CommonControls.PanelEx pnlRightTemplateEdit;
        private CommonControls.PanelEx pnlRightTemplateActions;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPanels;
        private System.Windows.Forms.Panel pnlStyles;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private CommonControls.UltraTextEditorEx txtEmailAdditionalAttachments;
        private CommonControls.UltraTextEditorEx txtEmailAttachmentName;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEmailAttachmentFormat;
        private CommonControls.UltraTextEditorEx txtEmailSubject;
        private CommonControls.UltraTextEditorEx txtEmailBodyHtml;
        private CommonControls.UltraTextEditorEx txtEmailBodyPlaintext;
        private CommonControls.UltraTextEditorEx txtEmailAttachment;
        private CommonControls.UltraTextEditorEx txtPrintTemplate;
        private CommonControls.UltraTextEditorEx txtEmailBCC;
        private CommonControls.UltraTextEditorEx txtEmailCC;
        private System.Windows.Forms.LinkLabel lnkRestoreDefaultTemplateInfo;
        private System.Windows.Forms.LinkLabel lnkSyncTemplatesFromServer;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkClientWarning;
        private Infragistics.Win.UltraWinTree.UltraTree tvMessageCategories;

		#endregion

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Saves before disposing, and on every Dispose call, including finalizer-driven ones
            // with disposing false.
            this.SaveTemplateInfo();

            // The container disposes the components created with it in InitializeComponent, such
            // as the toolbar, tooltip and flow layout managers.
            if ( disposing )
			{                
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("buttonTemplateExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("buttonSyncTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("buttonTemplateExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("buttonSyncTemplates");
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("select");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("select");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("select");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("select");
            this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ToolbarContainer_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolbarContainer_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolbarContainer_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolbarContainer_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.listLabelWrapper = new ElviZa.Controls.ListLabelWrapper();
            this.pnlForm = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlAssignTemplatesMenu = new CommonControls.PanelEx();
            this.userSettingsSelector1 = new ElviZa.Controls.Selectors.SmartUserSettingsSelector();
            this.barLeft = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.lstFolders = new ElviZa.Controls.Admin.ListLabelTemplateFolders();
            this.pnlStyles = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkClientWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tabPanels = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlRightTemplateEdit = new CommonControls.PanelEx();
            this.lstTemplates = new ElviZa.Controls.Admin.ListLabelTemplateList();
            this.pnlRightTemplateActions = new CommonControls.PanelEx();
            this.lnkActionsHintTop = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.templateActionList1 = new ElviZa.Controls.Lists.TemplateActionList();
            this.pnlRightTemplateAssignment = new CommonControls.PanelEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpSite = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboSites = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.grpMessageCategories = new Infragistics.Win.Misc.UltraGroupBox();
            this.tvMessageCategories = new Infragistics.Win.UltraWinTree.UltraTree();
            this.grpGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cboDocumentType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkDocumentIsInvoice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDocumentAttachmentIsInvoice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPrintTemplate = new CommonControls.UltraTextEditorEx();
            this.chkShowPrintDialog = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpEmail = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailSubject = new CommonControls.UltraTextEditorEx();
            this.picSubjectInfo = new ElviZa.AppStyle.AppStyleImagePictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailCC = new CommonControls.UltraTextEditorEx();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailBCC = new CommonControls.UltraTextEditorEx();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailBodyHtml = new CommonControls.UltraTextEditorEx();
            this.appStyleImagePictureBox1 = new ElviZa.AppStyle.AppStyleImagePictureBox();
            this.label4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailBodyPlaintext = new CommonControls.UltraTextEditorEx();
            this.grpAttachmentFields = new Infragistics.Win.Misc.UltraGroupBox();
            this.tblOrderAttachments = new System.Windows.Forms.TableLayoutPanel();
            this.txtEmailAttachment = new CommonControls.UltraTextEditorEx();
            this.cboEmailAttachmentFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtEmailAttachmentName = new CommonControls.UltraTextEditorEx();
            this.lblAdditionalAttachments = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailAdditionalAttachments = new CommonControls.UltraTextEditorEx();
            this.appStyleImagePictureBox2 = new ElviZa.AppStyle.AppStyleImagePictureBox();
            this.pnlSpacer2 = new System.Windows.Forms.Panel();
            this.grpAttachmentList = new Infragistics.Win.Misc.UltraGroupBox();
            this.lnkAttachmentListCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ugAttachments = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lnkRestoreDefaultTemplateInfo = new System.Windows.Forms.LinkLabel();
            this.lnkSyncTemplatesFromServer = new System.Windows.Forms.LinkLabel();
            this.pnlSpacer = new System.Windows.Forms.Panel();
            this.pnlForm.SuspendLayout();
            this.pnlAssignTemplatesMenu.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tblOrderAttachments.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb
            // 
            this.tb.DockWithinContainer = this;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "Templates";
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            this.tb.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool3.SharedPropsInternal.Caption = "Export assignments";
            buttonTool4.SharedPropsInternal.Caption = "Synchronize templates";
            this.tb.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
            // 
            // _ToolbarContainer_Toolbars_Dock_Area_Left
            // 
            this._ToolbarContainer_Toolbars_Dock_Area_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this._ToolbarContainer_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ToolbarContainer_Toolbars_Dock_Area_Left.Name = "_ToolbarContainer_Toolbars_Dock_Area_Left";
            this._ToolbarContainer_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
            // 
            // _ToolbarContainer_Toolbars_Dock_Area_Right
            // 
            this._ToolbarContainer_Toolbars_Dock_Area_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this._ToolbarContainer_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ToolbarContainer_Toolbars_Dock_Area_Right.Name = "_ToolbarContainer_Toolbars_Dock_Area_Right";
            this._ToolbarContainer_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
            // 
            // _ToolbarContainer_Toolbars_Dock_Area_Bottom
            // 
            this._ToolbarContainer_Toolbars_Dock_Area_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ToolbarContainer_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ToolbarContainer_Toolbars_Dock_Area_Bottom.Name = "_ToolbarContainer_Toolbars_Dock_Area_Bottom";
            this._ToolbarContainer_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
            // 
            // _ToolbarContainer_Toolbars_Dock_Area_Top
            // 
            this._ToolbarContainer_Toolbars_Dock_Area_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this._ToolbarContainer_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ToolbarContainer_Toolbars_Dock_Area_Top.Name = "_ToolbarContainer_Toolbars_Dock_Area_Top";
            this._ToolbarContainer_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // pnlForm
            // 
            this.pnlForm.Controls.Add(this.pnlRight);
            this.pnlForm.Controls.Add(this.splitter1);
            this.pnlForm.Controls.Add(this.pnlAssignTemplatesMenu);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 600);
            this.splitter1.TabStop = false;
            // 
            // pnlAssignTemplatesMenu
            // 
            this.pnlAssignTemplatesMenu.Controls.Add(this.barLeft);
            this.pnlAssignTemplatesMenu.Controls.Add(this.userSettingsSelector1);
            this.pnlAssignTemplatesMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAssignTemplatesMenu.Name = "pnlAssignTemplatesMenu";
            this.pnlAssignTemplatesMenu.Size = new System.Drawing.Size(260, 600);
            this.pnlAssignTemplatesMenu.TabIndex = 0;
            // 
            // userSettingsSelector1
            // 
            this.userSettingsSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userSettingsSelector1.Name = "userSettingsSelector1";
            this.userSettingsSelector1.Size = new System.Drawing.Size(260, 28);
            this.userSettingsSelector1.TabIndex = 0;
            this.userSettingsSelector1.SelectionChanged += this.userSettingsSelector1_SelectionChanged;
            this.userSettingsSelector1.UserSettingRemoved += this.userSettingsSelector1_UserSettingRemoved;
            // 
            // lstFolders
            // 
            this.lstFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFolders.Name = "lstFolders";
            this.lstFolders.TabIndex = 0;
            this.lstFolders.SelectionChanged += this.lstFolders_SelectionChanged;
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.lstFolders);
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.ultraExplorerBarContainerControl1.TabIndex = 0;
            // 
            // pnlStyles
            // 
            this.pnlStyles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStyles.Name = "pnlStyles";
            this.pnlStyles.TabIndex = 0;
            // 
            // ultraExplorerBarContainerControl2
            // 
            this.ultraExplorerBarContainerControl2.Controls.Add(this.pnlStyles);
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.ultraExplorerBarContainerControl2.TabIndex = 1;
            // 
            // barLeft
            // 
            this.barLeft.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.barLeft.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.barLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup1.Key = "grpEdit";
            ultraExplorerBarGroup1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup1.Text = "Edit templates";
            ultraExplorerBarGroup2.Key = "grpActions";
            ultraExplorerBarGroup2.Text = "Actions";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup3.Key = "grpAssign";
            ultraExplorerBarGroup3.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup3.Text = "Assign templates";
            this.barLeft.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3});
            this.barLeft.Name = "barLeft";
            this.barLeft.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.barLeft.TabIndex = 1;
            this.barLeft.ActiveGroupChanged += new Infragistics.Win.UltraWinExplorerBar.GroupEventHandler(this.barLeft_ActiveGroupChanged);
            this.barLeft.SelectedGroupChanged += new Infragistics.Win.UltraWinExplorerBar.GroupEventHandler(this.barLeft_SelectedGroupChanged);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.tabPanels);
            this.pnlRight.Controls.Add(this.ultraPanel2);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.TabIndex = 2;
            this.pnlRight.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRight_Paint);
            // 
            // lnkClientWarning
            // 
            this.lnkClientWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkClientWarning.Name = "lnkClientWarning";
            this.lnkClientWarning.TabIndex = 0;
            this.lnkClientWarning.Value = "Changes to the templates apply to all workstations.";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lnkClientWarning);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(700, 24);
            this.ultraPanel2.TabIndex = 0;
            // 
            // lstTemplates
            // 
            this.lstTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTemplates.Name = "lstTemplates";
            this.lstTemplates.TabIndex = 0;
            this.lstTemplates.NewTemplateCreated += this.lstTemplates_NewTemplateCreated;
            // 
            // pnlRightTemplateEdit
            // 
            this.pnlRightTemplateEdit.Controls.Add(this.lstTemplates);
            this.pnlRightTemplateEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRightTemplateEdit.Name = "pnlRightTemplateEdit";
            this.pnlRightTemplateEdit.TabIndex = 0;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlRightTemplateEdit);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // templateActionList1
            // 
            this.templateActionList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templateActionList1.Name = "templateActionList1";
            this.templateActionList1.TabIndex = 1;
            // 
            // lnkActionsHintTop
            // 
            this.lnkActionsHintTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkActionsHintTop.Name = "lnkActionsHintTop";
            this.lnkActionsHintTop.Size = new System.Drawing.Size(700, 36);
            this.lnkActionsHintTop.TabIndex = 0;
            this.lnkActionsHintTop.Value = "Define the actions that are executed for the selected template.";
            // 
            // pnlRightTemplateActions
            // 
            this.pnlRightTemplateActions.Controls.Add(this.templateActionList1);
            this.pnlRightTemplateActions.Controls.Add(this.lnkActionsHintTop);
            this.pnlRightTemplateActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRightTemplateActions.Name = "pnlRightTemplateActions";
            this.pnlRightTemplateActions.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlRightTemplateActions);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 21);
            this.ultraLabel3.Text = "Site:";
            // 
            // cboSites
            // 
            this.cboSites.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSites.Name = "cboSites";
            this.cboSites.Size = new System.Drawing.Size(300, 21);
            this.cboSites.TabIndex = 0;
            this.cboSites.SelectionChanged += new System.EventHandler(this.cboSites_SelectionChanged);
            // 
            // grpSite
            // 
            this.grpSite.Controls.Add(this.ultraLabel3);
            this.grpSite.Controls.Add(this.cboSites);
            this.grpSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSite.Name = "grpSite";
            this.grpSite.Size = new System.Drawing.Size(660, 56);
            this.grpSite.TabIndex = 0;
            this.grpSite.Text = "Site";
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this.grpSite;
            // 
            // tvMessageCategories
            // 
            this.tvMessageCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMessageCategories.Name = "tvMessageCategories";
            this.tvMessageCategories.TabIndex = 0;
            this.tvMessageCategories.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvMessageCategories_AfterActivate);
            // 
            // grpMessageCategories
            // 
            this.grpMessageCategories.Controls.Add(this.tvMessageCategories);
            this.grpMessageCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMessageCategories.Name = "grpMessageCategories";
            this.grpMessageCategories.Size = new System.Drawing.Size(660, 150);
            this.grpMessageCategories.TabIndex = 1;
            this.grpMessageCategories.Text = "Message categories";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Text = "Document type:";
            // 
            // cboDocumentType
            // 
            this.cboDocumentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDocumentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDocumentType.Name = "cboDocumentType";
            this.cboDocumentType.TabIndex = 0;
            this.cboDocumentType.ValueChanged += new System.EventHandler(this.cboDocumentType_ValueChanged);
            // 
            // chkDocumentIsInvoice
            // 
            this.chkDocumentIsInvoice.Name = "chkDocumentIsInvoice";
            this.chkDocumentIsInvoice.Size = new System.Drawing.Size(300, 20);
            this.chkDocumentIsInvoice.TabIndex = 1;
            this.chkDocumentIsInvoice.Text = "Document is an invoice";
            // 
            // chkDocumentAttachmentIsInvoice
            // 
            this.chkDocumentAttachmentIsInvoice.Name = "chkDocumentAttachmentIsInvoice";
            this.chkDocumentAttachmentIsInvoice.Size = new System.Drawing.Size(300, 20);
            this.chkDocumentAttachmentIsInvoice.TabIndex = 2;
            this.chkDocumentAttachmentIsInvoice.Text = "Document attachment is an invoice";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Text = "Print template:";
            // 
            // txtPrintTemplate
            // 
            this.txtPrintTemplate.ButtonsRight.Add(editorButton1);
            this.txtPrintTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrintTemplate.Name = "txtPrintTemplate";
            this.txtPrintTemplate.TabIndex = 3;
            this.txtPrintTemplate.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.TemplateSelectionTextbox_EditorButtonClick);
            // 
            // chkShowPrintDialog
            // 
            this.chkShowPrintDialog.Name = "chkShowPrintDialog";
            this.chkShowPrintDialog.Size = new System.Drawing.Size(300, 20);
            this.chkShowPrintDialog.TabIndex = 4;
            this.chkShowPrintDialog.Text = "Show print dialog";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboDocumentType, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkDocumentIsInvoice, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkDocumentAttachmentIsInvoice, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel5, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtPrintTemplate, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.chkShowPrintDialog, 1, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.tableLayoutPanel2);
            this.grpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(660, 160);
            this.grpGeneral.TabIndex = 2;
            this.grpGeneral.Text = "General";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Text = "Subject:";
            // 
            // txtEmailSubject
            // 
            this.txtEmailSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailSubject.Name = "txtEmailSubject";
            this.txtEmailSubject.TabIndex = 0;
            // 
            // picSubjectInfo
            // 
            this.picSubjectInfo.Name = "picSubjectInfo";
            this.picSubjectInfo.Size = new System.Drawing.Size(16, 16);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Text = "CC:";
            // 
            // txtEmailCC
            // 
            this.txtEmailCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailCC.Name = "txtEmailCC";
            this.txtEmailCC.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Text = "BCC:";
            // 
            // txtEmailBCC
            // 
            this.txtEmailBCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailBCC.Name = "txtEmailBCC";
            this.txtEmailBCC.TabIndex = 2;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Text = "Body (HTML):";
            // 
            // txtEmailBodyHtml
            // 
            this.txtEmailBodyHtml.ButtonsRight.Add(editorButton2);
            this.txtEmailBodyHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailBodyHtml.Name = "txtEmailBodyHtml";
            this.txtEmailBodyHtml.TabIndex = 3;
            this.txtEmailBodyHtml.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.TemplateSelectionTextbox_EditorButtonClick);
            // 
            // appStyleImagePictureBox1
            // 
            this.appStyleImagePictureBox1.Name = "appStyleImagePictureBox1";
            this.appStyleImagePictureBox1.Size = new System.Drawing.Size(16, 16);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "Body (plain text):";
            // 
            // txtEmailBodyPlaintext
            // 
            this.txtEmailBodyPlaintext.ButtonsRight.Add(editorButton3);
            this.txtEmailBodyPlaintext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailBodyPlaintext.Name = "txtEmailBodyPlaintext";
            this.txtEmailBodyPlaintext.TabIndex = 4;
            this.txtEmailBodyPlaintext.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.TemplateSelectionTextbox_EditorButtonClick);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Controls.Add(this.ultraLabel6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtEmailSubject, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.picSubjectInfo, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabel1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtEmailCC, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabel2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtEmailBCC, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabel7, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtEmailBodyHtml, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.appStyleImagePictureBox1, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtEmailBodyPlaintext, 1, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // grpEmail
            // 
            this.grpEmail.Controls.Add(this.tableLayoutPanel3);
            this.grpEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEmail.Name = "grpEmail";
            this.grpEmail.Size = new System.Drawing.Size(660, 170);
            this.grpEmail.TabIndex = 3;
            this.grpEmail.Text = "E-mail";
            // 
            // txtEmailAttachment
            // 
            this.txtEmailAttachment.ButtonsRight.Add(editorButton4);
            this.txtEmailAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailAttachment.Name = "txtEmailAttachment";
            this.txtEmailAttachment.TabIndex = 0;
            this.txtEmailAttachment.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.TemplateSelectionTextbox_EditorButtonClick);
            // 
            // cboEmailAttachmentFormat
            // 
            this.cboEmailAttachmentFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboEmailAttachmentFormat.Name = "cboEmailAttachmentFormat";
            this.cboEmailAttachmentFormat.Size = new System.Drawing.Size(200, 21);
            this.cboEmailAttachmentFormat.TabIndex = 1;
            // 
            // txtEmailAttachmentName
            // 
            this.txtEmailAttachmentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailAttachmentName.Name = "txtEmailAttachmentName";
            this.txtEmailAttachmentName.TabIndex = 2;
            // 
            // lblAdditionalAttachments
            // 
            this.lblAdditionalAttachments.Name = "lblAdditionalAttachments";
            this.lblAdditionalAttachments.Text = "Additional attachments:";
            // 
            // txtEmailAdditionalAttachments
            // 
            this.txtEmailAdditionalAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmailAdditionalAttachments.Name = "txtEmailAdditionalAttachments";
            this.txtEmailAdditionalAttachments.TabIndex = 3;
            // 
            // appStyleImagePictureBox2
            // 
            this.appStyleImagePictureBox2.Name = "appStyleImagePictureBox2";
            this.appStyleImagePictureBox2.Size = new System.Drawing.Size(16, 16);
            // 
            // pnlSpacer2
            // 
            this.pnlSpacer2.Name = "pnlSpacer2";
            this.pnlSpacer2.Size = new System.Drawing.Size(10, 6);
            // 
            // tblOrderAttachments
            // 
            this.tblOrderAttachments.ColumnCount = 3;
            this.tblOrderAttachments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tblOrderAttachments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOrderAttachments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblOrderAttachments.Controls.Add(this.txtEmailAttachment, 1, 0);
            this.tblOrderAttachments.Controls.Add(this.cboEmailAttachmentFormat, 1, 1);
            this.tblOrderAttachments.Controls.Add(this.txtEmailAttachmentName, 1, 2);
            this.tblOrderAttachments.Controls.Add(this.lblAdditionalAttachments, 0, 3);
            this.tblOrderAttachments.Controls.Add(this.txtEmailAdditionalAttachments, 1, 3);
            this.tblOrderAttachments.Controls.Add(this.appStyleImagePictureBox2, 2, 3);
            this.tblOrderAttachments.Controls.Add(this.pnlSpacer2, 1, 4);
            this.tblOrderAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblOrderAttachments.Name = "tblOrderAttachments";
            this.tblOrderAttachments.RowCount = 5;
            this.tblOrderAttachments.TabIndex = 0;
            // 
            // grpAttachmentFields
            // 
            this.grpAttachmentFields.Controls.Add(this.tblOrderAttachments);
            this.grpAttachmentFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAttachmentFields.Name = "grpAttachmentFields";
            this.grpAttachmentFields.Size = new System.Drawing.Size(660, 150);
            this.grpAttachmentFields.TabIndex = 4;
            this.grpAttachmentFields.Text = "Attachment";
            // 
            // ugAttachments
            // 
            this.ugAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAttachments.Name = "ugAttachments";
            this.ugAttachments.TabIndex = 1;
            this.ugAttachments.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugAttachments_InitializeLayout);
            this.ugAttachments.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UgAttachments_InitializeRow);
            this.ugAttachments.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugAttachments_CellChange);
            this.ugAttachments.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugAttachments_ClickCellButton);
            // 
            // lnkAttachmentListCmd
            // 
            this.lnkAttachmentListCmd.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkAttachmentListCmd.Name = "lnkAttachmentListCmd";
            this.lnkAttachmentListCmd.Size = new System.Drawing.Size(640, 22);
            this.lnkAttachmentListCmd.TabIndex = 0;
            this.lnkAttachmentListCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkAttachmentListCmd_LinkClicked);
            // 
            // grpAttachmentList
            // 
            this.grpAttachmentList.Controls.Add(this.ugAttachments);
            this.grpAttachmentList.Controls.Add(this.lnkAttachmentListCmd);
            this.grpAttachmentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAttachmentList.Name = "grpAttachmentList";
            this.grpAttachmentList.Size = new System.Drawing.Size(660, 180);
            this.grpAttachmentList.TabIndex = 5;
            this.grpAttachmentList.Text = "Further attachments";
            // 
            // lnkRestoreDefaultTemplateInfo
            // 
            this.lnkRestoreDefaultTemplateInfo.AutoSize = true;
            this.lnkRestoreDefaultTemplateInfo.Location = new System.Drawing.Point(10, 22);
            this.lnkRestoreDefaultTemplateInfo.Name = "lnkRestoreDefaultTemplateInfo";
            this.lnkRestoreDefaultTemplateInfo.TabIndex = 0;
            this.lnkRestoreDefaultTemplateInfo.TabStop = true;
            this.lnkRestoreDefaultTemplateInfo.Text = "Restore factory defaults";
            this.lnkRestoreDefaultTemplateInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRestoreDefaultTemplateInfo_LinkClicked);
            // 
            // lnkSyncTemplatesFromServer
            // 
            this.lnkSyncTemplatesFromServer.AutoSize = true;
            this.lnkSyncTemplatesFromServer.Location = new System.Drawing.Point(10, 44);
            this.lnkSyncTemplatesFromServer.Name = "lnkSyncTemplatesFromServer";
            this.lnkSyncTemplatesFromServer.TabIndex = 1;
            this.lnkSyncTemplatesFromServer.TabStop = true;
            this.lnkSyncTemplatesFromServer.Text = "Synchronize templates from server";
            this.lnkSyncTemplatesFromServer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSyncTemplatesFromServer_LinkClicked);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.lnkRestoreDefaultTemplateInfo);
            this.ultraGroupBox2.Controls.Add(this.lnkSyncTemplatesFromServer);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(660, 70);
            this.ultraGroupBox2.TabIndex = 6;
            this.ultraGroupBox2.Text = "Template settings";
            // 
            // pnlSpacer
            // 
            this.pnlSpacer.Name = "pnlSpacer";
            this.pnlSpacer.Size = new System.Drawing.Size(10, 10);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpSite, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpMessageCategories, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpGeneral, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpEmail, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.grpAttachmentFields, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.grpAttachmentList, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox2, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnlSpacer, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlRightTemplateAssignment
            // 
            this.pnlRightTemplateAssignment.Controls.Add(this.tableLayoutPanel1);
            this.pnlRightTemplateAssignment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRightTemplateAssignment.Name = "pnlRightTemplateAssignment";
            this.pnlRightTemplateAssignment.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlRightTemplateAssignment);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // tabPanels
            // 
            this.tabPanels.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabPanels.Controls.Add(this.ultraTabPageControl1);
            this.tabPanels.Controls.Add(this.ultraTabPageControl2);
            this.tabPanels.Controls.Add(this.ultraTabPageControl3);
            this.tabPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanels.Name = "tabPanels";
            this.tabPanels.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabPanels.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            ultraTab1.Key = "grpGeneral";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Edit";
            ultraTab2.Key = "grpActions";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Actions";
            ultraTab3.Key = "grpAssign";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Assign";
            this.tabPanels.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabPanels.TabIndex = 1;
            // 
            // FPrintTemplates2
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pnlForm);
            this.Controls.Add(this._ToolbarContainer_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ToolbarContainer_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ToolbarContainer_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ToolbarContainer_Toolbars_Dock_Area_Top);
            this.KeyPreview = true;
            this.Name = "FPrintTemplates2";
            this.Text = "Print templates";
            this.Activated += new System.EventHandler(this.FPrintTemplates2_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FPrintTemplates2_Closing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FPrintTemplates2_KeyUp);
            this.Load += new System.EventHandler(this.FPrintTemplates2_Load);
            this.tblOrderAttachments.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlAssignTemplatesMenu.ResumeLayout(false);
            this.pnlForm.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private class AttachmentCols
        {
            #region private members

            public const string Type = "Type";
            public const string Name = "Name";
            public const string Delete = "Delete";

            #endregion
        }

   

        #region attachments

        /// <summary>
        /// The attachment grid handlers below are wired in the designer and currently have no body.
        /// </summary>
        private void UgAttachments_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }



        private void ugAttachments_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
         }



        private void ugAttachments_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        }




        // * ATTACHMENTS/LIST COMMANDS: RELOAD, DELETE, SWITCH FORMAT
        private void lnkAttachmentListCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {                    
        }


        private void ugAttachments_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Runs when the grid builds its layout, so the export-format list reflects whichever
            // template is active at that moment.
            this.PrepareValueListForExportFormats(e.Layout);
        }

        // ***************************************************************************
        // * HELPER METHODS
        // ***************************************************************************

        private void DeleteAttachment(Infragistics.Win.UltraWinGrid.UltraGridCell x_Cell)
        {
   
        }

        private void EditAttachmentPath(Infragistics.Win.UltraWinGrid.UltraGridCell x_Cell)
        {

        }

        /// <summary>
        /// Rebuilds the export-format value list from scratch; with no active template the layout
        /// is left with no value lists at all.
        /// </summary>
        private void PrepareValueListForExportFormats(Infragistics.Win.UltraWinGrid.UltraGridLayout x_Layout)
        {
            // Clearing first keeps a repeated layout pass from adding a second list under the same
            // key.
            x_Layout.ValueLists.Clear();

            if (this.ActiveTemplateInfo == null)
            {
                return;
            }

            // DOCUMENT FORMAT - VALUELIST
            List<DocumentExportFormat> p_ExportFormats = this.ActiveTemplateInfo.GetEffectiveTemplateExportFormats();

            // For example, a template whose effective formats are Automatic plus two formats the
            // helper accepts yields three items: Automatic first, then the other two in template
            // order.
            Infragistics.Win.ValueList p_ValueListExportFormat = new Infragistics.Win.ValueList();
            // Automatic is always the first entry and is skipped in the loop, so it appears
            // exactly once even if the template lists it.
            p_ValueListExportFormat.ValueListItems.Add(DocumentExportFormat.Automatic);

            foreach (DocumentExportFormat p_ExportFormat in p_ExportFormats)
            {
                if (p_ExportFormat == DocumentExportFormat.Automatic)
                    continue;

                // Only formats the helper accepts as real export formats are offered.
                if (DocumentExportFormatHelper.IsRealExportFormat(p_ExportFormat))
                    p_ValueListExportFormat.ValueListItems.Add(p_ExportFormat);
            }

            // Columns find this list by key, so the key must stay in step with any code that
            // assigns it to a column.
            p_ValueListExportFormat.Key = "VALUELIST_EXPORT_FORMAT";
            x_Layout.ValueLists.Add(p_ValueListExportFormat);
        }


        private void SetValueListForExportFormat(Infragistics.Win.UltraWinGrid.UltraGridRow x_Row, string x_ColumnName)
        {
        }

        private void SetValueListForAttachmentType(Infragistics.Win.UltraWinGrid.UltraGridLayout x_Layout, string x_ColumnName)
        {
        }


        private void cboDocumentType_ValueChanged(object sender, EventArgs e)
        {
            // The chosen document type is the active template's; before a template is shown there
            // is none to set.
            if (this._ActiveTemplateInfoEntry == null)
                return;

            // Expects a selected item. The combo holds DocumentType values, so Value unboxes to
            // one, and unboxing a null Value throws.
            this._ActiveTemplateInfoEntry.DocumentType = (ElviZa.Config.DocumentType)this.cboDocumentType.Value;
        }

        #endregion   


        #region event handler


        private void FPrintTemplates2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }


         
        private void lnkSyncTemplatesFromServer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {            
        }



        #endregion event handler

        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        #region methods

        public void ShowActions()
        {
        }

        public void ShowEdit()
        {
        }

        public void ShowAssign()
        {
        }

        /// <summary>
        /// Defaults to showing the group without activating it.
        /// </summary>
        private void ShowGroup(string x_GroupKey)
        {

            ShowGroup(x_GroupKey, false);
        }

        private void ShowGroup(string x_GroupKey, bool x_Activate)
        {
        }


        #endregion


        private void ShowPanel()
        {

            // Throws if no group is selected, because SelectedGroup would be null.
            this.ShowPanel(this.barLeft.SelectedGroup.Key);
        }

        /// <summary>
        /// Selects the right-hand tab for a left group, so both controls show the same section.
        /// </summary>
        private void ShowPanel(string x_GroupKey)
        {
            // Explorer bar group keys map to tab keys; "grpEdit" is the one exception and maps to
            // the "grpGeneral" tab, while the others use the same key on both.
            switch (x_GroupKey)
            {
                // The edit group opens the first tab, keyed grpGeneral; for example, "grpEdit"
                // selects the tab captioned Edit.
                case "grpEdit":
                    this.tabPanels.Tabs["grpGeneral"].Selected = true; ;
                    break;

                // Has the same effect as the default branch, because the tab key equals the group
                // key.
                case "grpActions": 
                    this.tabPanels.Tabs[x_GroupKey].Selected = true; ;
                    break;

                // grpAssign lands here and selects the Assign tab.
                default:
                    // A group key with no matching tab makes the indexer fail.
                    this.tabPanels.Tabs[x_GroupKey].Selected = true; ;
                    break;
            }
        }

        #region event handler


        private void userSettingsSelector1_UserSettingRemoved(object sender, ElviZa.Controls.Selectors.SmartUserSettingsSelector.SelectionChangedEventArgs e)
        {
            // Removals of entries of any other type are ignored.
            ElviZa.Config.TemplateInfoEntry p_TemplateInfoEntry = e.Entry as ElviZa.Config.TemplateInfoEntry;
            if (p_TemplateInfoEntry == null) return;

            // Saving is switched off while the entry is removed, so Dispose or a selection change
            // triggered by the removal does not write the removed entry back; an exception here
            // leaves saving off.
            this._SaveTemplateInfo = false;
            // The entry is removed from the configuration store by its caption.
            ElviZa.Misc.Config.att.E_TemplateInfos.RemoveEntry(p_TemplateInfoEntry.Caption);
            this._SaveTemplateInfo = true;
        }

        /// <summary>
        /// Assumes every entry from the selector is a TemplateInfoEntry; another type makes the
        /// cast throw.
        /// </summary>
        private void userSettingsSelector1_SelectionChanged(object sender, ElviZa.Controls.Selectors.SmartUserSettingsSelector.SelectionChangedEventArgs e)
        {

            // Every selection change redisplays the new entry; before activation, ShowTemplateInfo
            // ignores it.
            this.ShowTemplateInfo((ElviZa.Config.TemplateInfoEntry)e.Entry);
       
        }








        #endregion event handler

        #region helper methods - session/template config I/O



        /// <summary>
        /// Writes the edited fields into the active template, then persists the selector's selected
        /// entry.
        /// </summary>
        private void SaveTemplateInfo()
        {
            // Off only while an entry is being removed; then neither the fields nor the selector
            // entry are written.
            if (this._SaveTemplateInfo == true)
            {
                // The fields go into the active entry first, so the selector then saves an entry
                // that already holds the latest edits. In the reverse order, the last edits would
                // miss the save.
                this.UpdateTemplateInfo();

                this.userSettingsSelector1.SaveSelectedEntry();
            }
        }




        private void ShowTemplateInfo()
        {
            // A null SelectedEntry casts to null, and the overload returns without changing
            // anything.
            this.ShowTemplateInfo((ElviZa.Config.TemplateInfoEntry)this.userSettingsSelector1.SelectedEntry);
        }

        private void ShowTemplateInfo(ElviZa.Config.TemplateInfoEntry x_TemplateInfoEntry)
        {

            // Nothing is shown before the first activation; the Activated handler calls this again
            // once the form is ready.
            if (_Activated == false)
            {
                return;
            }

            if (x_TemplateInfoEntry == null)
                return;

            // Sets both the entry and its cached setting so ActiveTemplateInfo cannot return a
            // setting from a previously shown entry.
            this._ActiveTemplateInfoEntry = x_TemplateInfoEntry;
            this._ActiveTemplateInfo = (ElviZa.Config.TemplateInfo)this._ActiveTemplateInfoEntry.Setting;

            #region MESSAGE CATEGORIES

            this.InitTemplateCategoriesTreeview();

            #endregion MESSAGE CATEGORIES

            // EMAIL BODY HTML
            if (this.ActiveTemplateInfo.EmailBodyHtmlNoSource == false)
                ShowTemplateInfo(this.txtEmailBodyHtml, this.ActiveTemplateInfo.EmailBodyHtmlFile);
            else
                this.txtEmailBodyHtml.Text = "No source has been specified.";

            // EMAIL BODY PLAIN TEXT
            if (this.ActiveTemplateInfo.EmailBodyPlainTextNoSource == false)
                ShowTemplateInfo(this.txtEmailBodyPlaintext, this.ActiveTemplateInfo.EmailBodyPlainTextFile);
            else
                this.txtEmailBodyPlaintext.Text = "No source has been specified.";
        }

        /// <summary>
        /// Fills one file box from the template; it is used for the HTML and plain-text bodies.
        /// </summary>
        private void ShowTemplateInfo(CommonControls.UltraTextEditorEx x_Textbox, string x_TemplateFile)
        {

            // Body and attachment file boxes are display-only; a file is chosen through the editor
            // button instead.
            x_Textbox.ReadOnly = true;
            x_Textbox.Text = x_TemplateFile;
        }




        /// <summary>
        /// Writes the body files the boxes show back into the active template entry; a body shown
        /// as having no source keeps none.
        /// </summary>
        private void UpdateTemplateInfo()
        {
            // Before any entry has been shown there is nothing to write, so a Dispose before
            // activation changes no entry. SaveTemplateInfo still asks the selector to save.
            if (this.ActiveTemplateInfo == null)
                return;

            // EMAIL BODY HTML
            if (this.ActiveTemplateInfo.EmailBodyHtmlNoSource == false)
                this._ActiveTemplateInfoEntry.MailBodyTemplate = this.txtEmailBodyHtml.Text;

            // EMAIL BODY PLAIN TEXT
            if (this.ActiveTemplateInfo.EmailBodyPlainTextNoSource == false)
                this._ActiveTemplateInfoEntry.MailBodyPlaintextTemplate = this.txtEmailBodyPlaintext.Text;
        }

        #endregion    

        /// <summary>
        /// Returns an empty string, never null, for a missing file info.
        /// </summary>
        private string GetFilePathFromTemplateFileInfo(object x_TemplateFileInfo)
        {
            if (x_TemplateFileInfo == null)
                return "";

            return "";
        }

        private string GetRelFilePathFromTemplateFileInfo(object x_TemplateFileInfo)
        {
            if (x_TemplateFileInfo == null)
                return "";

            return "";
        }

        /// <summary>
        /// The document types a template can be for (ElviZa.Config.DocumentType; None is no
        /// document and names shared by one value are listed once).
        /// </summary>
        private void FillDocumentTypeCombobox()
        {
            // Items are keyed by the enum value, with its name as the text, which lets
            // cboDocumentType_ValueChanged unbox Value straight to DocumentType.
            foreach (ElviZa.Config.DocumentType l_Type in Enum.GetValues(typeof(ElviZa.Config.DocumentType)).Cast<ElviZa.Config.DocumentType>().Distinct())
                if (l_Type != ElviZa.Config.DocumentType.None)
                    this.cboDocumentType.Items.Add(l_Type, l_Type.ToString());
        }

        private void InitTemplateCategoriesTreeview()
        {
            // A new draw filter is assigned each time a template is shown.
            this.tvMessageCategories.DrawFilter = new ElviZa.Controls.TreeViewDrawFilterUltraWinTree();
        }





        private void lstTemplates_NewTemplateCreated(object sender, ElviZa.Controls.Admin.ListLabelTemplateList.NewTemplateCreatedEventArgs args)
        {

            // After a new template is created, the selector picks its default or user entry again.
            this.userSettingsSelector1.SelectDefaultOrUserEntry();
        }

        private void lstFolders_SelectionChanged(object sender, EventArgs args)
        {
            // Keeps the template list pointing at the folder currently selected on the left.
            this.lstTemplates.PrintTemplatePath = this.lstFolders.Path;
        }



        private List<string> GetAllowedFileExtensionsForCurrentDocType()
        {
            return new List<string>() { ".pdf", ".html"};
        }

        private void FPrintTemplates2_Load(object sender, EventArgs e)
        {
            // Document types are filled before the selector loads so the first type can be
            // preselected.
            this.FillDocumentTypeCombobox();
            // Index 0 is set only when it exists, for example not when None is the only document
            // type.
            if (this.cboDocumentType.Items.Count > 0)
                this.cboDocumentType.SelectedIndex = 0;

            this.userSettingsSelector1.InitUserSettingsSelector();

            // Only access-denied errors close the form; any other exception from folder or
            // template loading propagates to the caller.
            try
            {
                // The root is set before the path, so the initial path lies inside the root.
                this.lstFolders.Rootfolder = this.listLabelWrapper.Templates.BusinessFolder;

                // The start path equals the root, so the list opens at its top folder.
                this.lstFolders.Path = this.listLabelWrapper.Templates.BusinessFolder;                    
                
                // Loads the template list inside the try, so an access error here also closes the
                // form.
                ElviZa.BLL.Client.CltPrintTemplate.LoadAvaileableTemplates();
            }

            catch (System.UnauthorizedAccessException ex)
            {
                MessageBox.Show(this, ex.Message, "Dateizugriffsfehler" ,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Closes from inside Load. The return then skips the selection and activation
                // steps below, so no template is shown on a form that is going away.
                this.Close();
                return;
            }

            // Shows the selected entry explicitly, because the selector's own selection event may
            // already have fired before this point.
            this.userSettingsSelector1_SelectionChanged(this, new ElviZa.Controls.Selectors.SmartUserSettingsSelector.SelectionChangedEventArgs(this.userSettingsSelector1.SelectedEntry));

            // Load calls the Activated handler directly so the first template is shown even if the
            // real Activated event comes later; the _Activated flag stops it running twice.
            this.FPrintTemplates2_Activated(this, new EventArgs());
        }


        private void pnlRight_Paint(object sender, PaintEventArgs e)
        {
        }


        private void DoShowDesigner(string x_TemplateFile)
        {

        }

        private void DoShowPreview(string x_TemplateFile)
        { 
        }



        private void TemplateSelectionTextbox_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // One handler serves all four select buttons (print template, HTML body, plain-text
            // body and attachment); the sender tells which box gets the chosen path.
            CommonControls.UltraTextEditorEx p_Txtbox = sender as CommonControls.UltraTextEditorEx;
            if (p_Txtbox == null)
                return;

            // The using block disposes the file dialog once its file name has been copied.
            using (OpenFileDialog p_Dlg = new OpenFileDialog())
            {
                // Starts the dialog in the current file's folder when the file exists, cut at the
                // last backslash, e.g. "C:\T\a.lst" gives "C:\T\"; otherwise it starts in the
                // print templates folder.
                if (System.IO.File.Exists(p_Txtbox.Text))
                    p_Dlg.InitialDirectory = p_Txtbox.Text.Substring(0, p_Txtbox.Text.LastIndexOf("\\")+1);
                else
                    p_Dlg.InitialDirectory = ElviZa.Config.Globals.TemplateFolderCategoryList[0].LocationSystemPath;

                // Cancelling leaves the box unchanged and skips the refresh below.
                if (p_Dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                // The full chosen path goes into the box; for the two body boxes,
                // UpdateTemplateInfo later copies it into the active entry.
                p_Txtbox.Text = p_Dlg.FileName;
            }

            // After a new file is picked, site-dependent values are refreshed before the template
            // is shown again.
            this.cboSites_SelectionChanged(this, new EventArgs());
            // Redisplays the selector's entry. This returns early when nothing is selected or the
            // form has not yet been activated.
            this.ShowTemplateInfo((ElviZa.Config.TemplateInfoEntry)this.userSettingsSelector1.SelectedEntry);
        }

        // SITE SELCTION CHANGED
        private void cboSites_SelectionChanged(object sender, EventArgs e)
        {
		}

        // MESSAGE CATEGORIES TREEVIEW SELECTION CHANGED
        private void tvMessageCategories_AfterActivate(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
		}

        // RESTORE DEFAULT SETTINGS LINK
        private void lnkRestoreDefaultTemplateInfo_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Asks for confirmation; the active entry is then redisplayed.
            if ( MessageBox.Show(this.ultraTabPageControl3,
                    "You are about to restore the factory defaults for the selected template. Continue?",
                    "Restore factory defaults",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // With no entry shown yet, the redisplay does nothing, since ShowTemplateInfo returns
            // on null.
            this.ShowTemplateInfo(this._ActiveTemplateInfoEntry);
        }

   
        // GROUP SELECTED/ACTIVE
        #region GROUP SELECTED/ACTIVE


        private void barLeft_ActiveGroupChanged(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
        {
            // Both group events go through the parameterless ShowPanel, which reads the bar's
            // SelectedGroup rather than the group in the event.
            this.ShowPanel();
        }

        private void barLeft_SelectedGroupChanged(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
        {
            this.ShowPanel();
        }

        #endregion


        private void FPrintTemplates2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Closing is refused while a file name in the template list is being edited, so the
            // edit is not lost.
            if (this.lstTemplates.LstFilesIsInEditMode)
            {
                // Keeps the form open; the user can close it again once the edit is finished.
                e.Cancel = true;
            }
        }

        private void DoExportAssignments()
        {
        }



        #region toolbar


        private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Tool keys must match the keys given to the button tools in InitializeComponent.
            if (e.Tool.Key == "buttonTemplateExport")
            {
                this.DoExportAssignments();
            }

            // These are two separate checks, and the keys differ, so one click runs at most one
            // action.
            if (e.Tool.Key == "buttonSyncTemplates")
            {
                this.DoSyncTemplatesFromServer();
            }
        }

        private void DoSyncTemplatesFromServer()
        {
        }
        #endregion toolbar



        private void ListView_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            this.RefreshButtonStates();
        }


        private void RefreshButtonStates()
        {
        }

        /// <summary>
        /// Runs only once per form instance; later activations only bring the window to the front.
        /// </summary>
        private void FPrintTemplates2_Activated(object sender, EventArgs e)
        {
            if (this._Activated == true)
                return;

            // The flag is set before ShowTemplateInfo, which returns at once while it is false;
            // swapping these two lines would show nothing.
            this._Activated = true;
            // Whether it comes from Load's direct call or from the real event, this shows the
            // selector's current entry once per form.
            this.ShowTemplateInfo();
        }
    }
}
