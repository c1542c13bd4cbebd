/*
 * Base form that hosts an explorer bar inside a docking panel. When AutoResizeExplorerBarLeft is
 * set, it lays that bar out again on load and on every resize. Both event handlers call
 * ResizeExplorerBar. That method matches group visibility to BWG.ExtHeaderObjects, then shifts the
 * bar horizontally inside pnlLeft. The flag is read when each event fires, so setting it after
 * load takes effect only on the next resize.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinDock;
using CommonControls;

using ElviZa.Common;
using ElviZa.DAL;

namespace ElviZa.Forms
{
    public partial class FBaseExplorerBar : System.Windows.Forms.Form
    {
        private bool _bAutoResizeExplorerBarLeft;
        protected Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _FBaseExplorerBarUnpinnedTabAreaLeft;
        protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _FBaseExplorerBarUnpinnedTabAreaRight;
        protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _FBaseExplorerBarUnpinnedTabAreaTop;
        protected Infragistics.Win.UltraWinDock.UnpinnedTabArea _FBaseExplorerBarUnpinnedTabAreaBottom;
        protected Infragistics.Win.UltraWinDock.AutoHideControl _FBaseExplorerBarAutoHideControl;
        protected System.Windows.Forms.Panel pnlLeft;
        protected System.Windows.Forms.ImageList iml16;
        protected System.Windows.Forms.Panel pnlContainerInfo;
        protected CommonControls.PanelEx pnlInfo;
        protected System.Windows.Forms.Label lblInfoIcon;
        protected CommonControls.UltraTextEditorEx txtInfo;
        protected Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar explorerBarLeft;
        protected Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        protected Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private System.ComponentModel.IContainer components;

        #region Constructor, Load, Resized and virtual IsDesignerHosted property
        public FBaseExplorerBar()
        {
            InitializeComponent();
        }

        private void ResizeExplorerBar()
        {
	    int extHeaderCnt = 0;
            // Group i mirrors header object i, so explorerBarLeft.Groups must hold at least as
            // many entries as ExtHeaderObjects or the indexer throws.
            for (int i = 0; i < BWG.ExtHeaderObjects.Count; ++i)
	    {
	      BWG.ExtHeaderObject eho = (BWG.ExtHeaderObject) BWG.ExtHeaderObjects[i];
              if (eho.Visible)
	      {
                this.explorerBarLeft.Groups[i].Visible = true;
                extHeaderCnt++;
	      }
              else
              {
                this.explorerBarLeft.Groups[i].Visible = false;
              }
	    }

	    // Each visible header claims a strip that gets one pixel narrower per visible header. For
	    // example, 3 visible headers give height 25, so left = pnlLeft.Width - 75 - 2.
	    int height = (28 - extHeaderCnt);
			int left = pnlLeft.Width - (height*extHeaderCnt) - 2;
            int right = pnlLeft.Width - this.explorerBarLeft.Width;
            right = right < 0 ? 0 : right;
            // Left is the smaller of the strip-based offset and the free space beside the bar,
            // floored at 0. With pnlLeft 200 wide, the bar 150 wide and 3 visible headers,
            // min(123, 50) gives 50.
            this.explorerBarLeft.Left = left < 0 ? 0 : (left < right ? left : right);
        }

        private void FBaseExplorerBar_Load(object sender, EventArgs e)
        {
            if (this._bAutoResizeExplorerBarLeft)
                this.ResizeExplorerBar();
        }

        private void FBaseExplorerBar_Resize(object sender, EventArgs e)
        {
            if (this._bAutoResizeExplorerBarLeft)
                this.ResizeExplorerBar();
        }
        #endregion

        public bool AutoResizeExplorerBarLeft
        {
            get { return this._bAutoResizeExplorerBarLeft; }
            set { this._bAutoResizeExplorerBarLeft = value; }
        }
    }
}
