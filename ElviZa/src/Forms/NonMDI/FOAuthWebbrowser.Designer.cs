using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI
{
    partial class FOAuthWebbrowser
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _FBase_Toolbars_Dock_Area_Bottom_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("_FBase_Toolbars_Dock_Area_Bottom");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            System.Windows.Forms.Label label4;
            this.sb = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.pnlWait = new System.Windows.Forms.Panel();
            this.lblWaitMsg = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.webbrowser1 = new Microsoft.Web.WebView2.WinForms.WebView2();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.pnlWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webbrowser1)).BeginInit();
            this.SuspendLayout();
            // 
            // _FBase_Toolbars_Dock_Area_Bottom_Toolbar
            // 
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.DockedColumn = 0;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.DockedRow = 0;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.IsRoot = true;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.IsVisibilityTiedToRootControl = false;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.IsVisibleOnDemand = true;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.IsVisibleOnDemandTemporarily = false;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.PersistWhenDocked = true;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.PersistWhenFloating = true;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.ShowInToolbarList = false;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.ToolbarKey = "_FBase_Toolbars_Dock_Area_Bottom";
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
            buttonTool19.SharedProps.Caption = "Cancel";
            // 
            // _FBase_Toolbars_Dock_Area_Left
            // 
            this._FBase_Toolbars_Dock_Area_Left.AccessibleDescription = "_FBase_Toolbars_Dock_Area_Left";
            this._FBase_Toolbars_Dock_Area_Left.AccessibleName = "_FBase_Toolbars_Dock_Area_Left";
            this._FBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FBase_Toolbars_Dock_Area_Left.ItemDragLeaveWidth = 10;
            this._FBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FBase_Toolbars_Dock_Area_Left.Name = "_FBase_Toolbars_Dock_Area_Left";
            this._FBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 358);
            this._FBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
            // 
            // _FBase_Toolbars_Dock_Area_Right
            // 
            this._FBase_Toolbars_Dock_Area_Right.AccessibleDescription = "_FBase_Toolbars_Dock_Area_Right";
            this._FBase_Toolbars_Dock_Area_Right.AccessibleName = "_FBase_Toolbars_Dock_Area_Right";
            this._FBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FBase_Toolbars_Dock_Area_Right.ItemDragLeaveWidth = 10;
            this._FBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(614, 0);
            this._FBase_Toolbars_Dock_Area_Right.Name = "_FBase_Toolbars_Dock_Area_Right";
            this._FBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 358);
            this._FBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
            // 
            // _FBase_Toolbars_Dock_Area_Top
            // 
            this._FBase_Toolbars_Dock_Area_Top.AccessibleDescription = "_FBase_Toolbars_Dock_Area_Top";
            this._FBase_Toolbars_Dock_Area_Top.AccessibleName = "_FBase_Toolbars_Dock_Area_Top";
            this._FBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FBase_Toolbars_Dock_Area_Top.ItemDragLeaveWidth = 10;
            this._FBase_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FBase_Toolbars_Dock_Area_Top.Name = "_FBase_Toolbars_Dock_Area_Top";
            this._FBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(614, 0);
            this._FBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
            // 
            // _FBase_Toolbars_Dock_Area_Bottom
            // 
            this._FBase_Toolbars_Dock_Area_Bottom.AccessibleDescription = "_FBase_Toolbars_Dock_Area_Bottom";
            this._FBase_Toolbars_Dock_Area_Bottom.AccessibleName = "_FBase_Toolbars_Dock_Area_Bottom";
            this._FBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FBase_Toolbars_Dock_Area_Bottom.ItemDragLeaveWidth = 10;
            this._FBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 331);
            this._FBase_Toolbars_Dock_Area_Bottom.Name = "_FBase_Toolbars_Dock_Area_Bottom";
            this._FBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(614, 27);
            this._FBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
            // 
            // label4
            // 
            label4.Image = global::ElviZa.Properties.Resources.PleaseWait;
            label4.Location = new System.Drawing.Point(0, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(48, 48);
            label4.TabIndex = 36;
            // 
            // sb
            // 
            this.sb.Location = new System.Drawing.Point(0, 358);
            this.sb.Name = "sb";
            this.sb.Size = new System.Drawing.Size(614, 17);
            this.sb.TabIndex = 5;
            // 
            // pnlWait
            // 
            this.pnlWait.BackColor = System.Drawing.Color.DarkGray;
            this.pnlWait.Controls.Add(this.lblWaitMsg);
            this.pnlWait.Controls.Add(label4);
            this.pnlWait.Location = new System.Drawing.Point(235, 296);
            this.pnlWait.Name = "pnlWait";
            this.pnlWait.Size = new System.Drawing.Size(144, 56);
            this.pnlWait.TabIndex = 12;
            // 
            // lblWaitMsg
            // 
            this.lblWaitMsg.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaitMsg.Location = new System.Drawing.Point(48, 0);
            this.lblWaitMsg.Name = "lblWaitMsg";
            this.lblWaitMsg.Size = new System.Drawing.Size(96, 56);
            this.lblWaitMsg.TabIndex = 30;
            this.lblWaitMsg.Text = "Loading\r\nPage";
            this.lblWaitMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(552, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 42;
            this.label2.Text = "Email:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(552, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 41;
            this.label1.Text = "Login:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // tb
            // 
            this.tb.DesignerFlags = 1;
            this.tb.DockWithinContainer = this;
            this.tb.ShowFullMenusDelay = 500;
            this.tb.ShowQuickCustomizeButton = false;
            this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
            this.tb.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool19,
            new Infragistics.Win.UltraWinToolbars.ButtonTool("Help")});
            this.tb.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _FBase_Toolbars_Dock_Area_Bottom_Toolbar});
            // 
            // label3
            // 
            label3.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(2, 333);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(0, 13);
            label3.TabIndex = 43;
            // 
            // webbrowser1
            // 
            this.webbrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbrowser1.Location = new System.Drawing.Point(0, 0);
            this.webbrowser1.Name = "webbrowser1";
            this.webbrowser1.Size = new System.Drawing.Size(614, 331);
            this.webbrowser1.TabIndex = 0;
            // 
            // FOAuthWebbrowser
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(614, 375);
            this.Controls.Add(this.pnlWait);
            this.Controls.Add(label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.webbrowser1);
            this.Controls.Add(this.sb);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Left);
            this.Name = "FOAuthWebbrowser";
            this.Text = "FOAuthWebbrowser";
            this.pnlWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webbrowser1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar sb;
        private Panel pnlWait;
        private Label label2;
        private Label label1;
        private Label lblWaitMsg;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Bottom;
        private Label label3;
        private Microsoft.Web.WebView2.WinForms.WebView2 webbrowser1;
    }
}
