/*
 * A user control that shows a scrolling panel of dashboard groups above a bottom bar with a
 * refresh button. Callers add groups with AddGroup, which stacks each new group below the lowest
 * existing one. RefreshContent walks every group's items and asks each to reload, and the button
 * calls it with a forced reload. When the mouse enters the panel, the group holding a scanner item
 * in table or chart mode is expanded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;


using ElviZa.DAL.TypeClasses;
using System.ComponentModel;

namespace ElviZa.Controls.Panes {
    public partial class Dashboard : UserControl {

        /// <summary>
        /// Stops the panel from jumping when a child control gets focus, so the user's scroll
        /// position is kept.
        /// </summary>
        public class UltraPanelEx : UltraPanel {
            protected override System.Drawing.Point ScrollToControl(Control x_Control) {
                // Do not try to scroll the control into view
                return AutoScrollPosition;
            }
        }

        private System.ComponentModel.IContainer components;
        private UltraPanelEx pnlContent;
        private System.Windows.Forms.Panel panel1;
        private CommonControls.UltraButtonEx btnRefresh;

        public Dashboard() {
            InitializeComponent();

            // This handler is attached here rather than in InitializeComponent, and it runs on
            // every mouse entry.
            pnlContent.MouseEnterClient += new EventHandler(pnlContent_MouseEnterClient);

        }

        /// <summary>
        /// On mouse entry, expands the group holding the first scanner item shown as a table or
        /// chart; otherwise no group changes.
        /// </summary>
        void pnlContent_MouseEnterClient(object sender, EventArgs e) {
            OverlayGroup grpScanner = null;
            // The provider type must match exactly, so subclasses of
            // ScannerDashboardItemDataProvider do not count. Groups are visited in
            // control-collection order, then items in group order.
            foreach (DashboardItem item in (from DashboardGroup grp in pnlContent.ClientArea.Controls.OfType<DashboardGroup>() from DashboardItem item in grp.Items where item.DataProvider.GetType() == typeof(ScannerDashboardItemDataProvider) select item)) {
                if (item.ContentPanel.PresentationMode == PresentationMode.Table || item.ContentPanel.PresentationMode == PresentationMode.Chart) {
                    // If the item's parent is not an OverlayGroup, grpScanner stays null and no
                    // group is expanded.
                    grpScanner = item.Parent as OverlayGroup;
                    break;
                }
            }
            if (grpScanner != null) {
                grpScanner.Collapsed = false;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            RefreshContent(true);
        }

        #region Public methods

        /// <summary>
        /// Reloads every item in every group; items outside a DashboardGroup are not reached.
        /// </summary>
        public void RefreshContent(bool x_ForceReload = false) {
            var items = (from grp in pnlContent.ClientArea.Controls.OfType<DashboardGroup>()
                         from item in grp.Items
                         select item);

            // Items reload one after another on the calling thread, each getting the same
            // x_ForceReload flag.
            foreach (DashboardItem item in items) {
                item.RefreshContent(x_ForceReload);
            }

        }

        public bool ContentVisible {
            get {
                // The getter also returns false while the dashboard itself or any parent is
                // hidden, even if the panel's own flag was set to true.
                return pnlContent.Visible;
            }
            set {
                pnlContent.Visible = value;
            }
        }

        public DashboardGroup AddGroup(string x_HeaderText) {

            // The first group starts 4 pixels down; later ones go 20 pixels below the lowest
            // group, e.g. Y 4 with height 100 gives 124.
            int Y = 4;
            // Counts all controls but Max only sees groups; if none are groups, Max on an empty
            // sequence throws.
            if (pnlContent.ClientArea.Controls.Count > 0) {
                // Each candidate already includes the 20 pixel gap, so the maximum can be used
                // directly as the new Y.
                Y = pnlContent.ClientArea.Controls.OfType<DashboardGroup>()
                                        .Max(grp => grp.Location.Y + grp.Height + 20);
            }

            // The width leaves a 30 pixel margin, e.g. a 200 wide panel gives 170. The left and
            // right anchors keep that margin when the panel is resized.
            var grp = new OverlayGroup() {
                HeaderText = x_HeaderText,
                Location = new System.Drawing.Point(4, Y),
                Size = new System.Drawing.Size(pnlContent.Width - 30, 100),
                Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top)
            };

            // Groups go into ClientArea because that is where RefreshContent and the mouse handler
            // look for them.
            pnlContent.ClientArea.Controls.Add(grp);

            return grp;

        }

        /// <summary>
        /// GetChildIndex throws if x_Control is not in ClientArea.
        /// </summary>
        public void ScrollControlToTop(Control x_Control) {

            // AutoScrollPosition takes a positive offset but reports a negative one, so -Top
            // scrolls the control to the top with a 10 pixel gap.
            pnlContent.AutoScrollPosition = pnlContent.ClientArea.Controls.GetChildIndex(x_Control) == 0 ?
                new System.Drawing.Point(0, 10) :
                new System.Drawing.Point(0, -x_Control.Top + 10);

        }

        #endregion

        #region Private methods

        /// <summary>
        /// The refresh button's text is read from VocabularyManager once here, so it is fixed when
        /// the control is built.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlContent = new ElviZa.Controls.Panes.Dashboard.UltraPanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefresh = new CommonControls.UltraButtonEx();
            this.pnlContent.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.pnlContent.AutoScroll = true;
            this.pnlContent.AutoSize = true;
            this.pnlContent.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.pnlContent.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(200, 424);
            this.pnlContent.TabIndex = 4;

            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 424);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.panel1.Size = new System.Drawing.Size(200, 34);
            this.panel1.TabIndex = 5;

            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsis = false;
            this.btnRefresh.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.btnRefresh.ColorScheme = CommonControls.ColorSchemeType.Normal;
            this.btnRefresh.Enabled = true;
            this.btnRefresh.HotTracking = true;
            this.btnRefresh.KeyClickButton = System.Windows.Forms.Keys.None;
            this.btnRefresh.Location = new System.Drawing.Point(76, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(1);
            this.btnRefresh.Rounded = false;
            this.btnRefresh.Size = new System.Drawing.Size(77, 26);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = VocabularyManager.Instance["Refresh"];
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);

            // 
            // Dashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.panel1);
            this.Name = "Dashboard";
            this.Size = new System.Drawing.Size(200, 458);

            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region IDisposable implementation

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
