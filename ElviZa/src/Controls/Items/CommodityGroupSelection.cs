/*
 * Shows the commodity groups from the database as an expanded tree and tells its owner which group
 * is active. The constructor registers a change-notification callback, so the tree is rebuilt on
 * every notification as well as on RefreshTreeview, and Dispose removes that registration. Each
 * rebuild saves the selected group ID before the reload and reapplies it afterwards through
 * SelectedCommodityGroupDBID. Activating a node raises SelectedGroupChanged, except for a node
 * whose key is "-1".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Infragistics.Win.UltraWinTree;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using Utils.Sys;
using Utils;
using ElviZa.BLL;

namespace ElviZa.Controls.Items
{
    public class CommodityGroupSelection : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created and registered in the constructor, unregistered and set to null in Dispose; its
        /// callback is ChangeNotification, which refills the tree.
        /// </summary>
        ChangeNotificationListener _ChangeNotificationListener;

        public delegate void SelectedGroupChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Selection changed
        /// </summary>
        public event SelectedGroupChangedEventHandler SelectedGroupChanged
        {
            add { SelectedGroupChangedEventHandlerDelegate += value; }
            remove { SelectedGroupChangedEventHandlerDelegate -= value; }
        }
        SelectedGroupChangedEventHandler SelectedGroupChangedEventHandlerDelegate;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTree.UltraTree tvwGroups;

        public CommodityGroupSelection()
        {
            InitializeComponent();

            _ChangeNotificationListener = new ChangeNotificationListener();
            // From here until Dispose, every notification passed to ChangeNotification rebuilds
            // the tree through FillTreeview.
            _ChangeNotificationListener.RegisterStatusUpdate(ChangeNotification);

        }

        private void tvwGroups_AfterActivate(object sender, NodeEventArgs e)
        {
            UltraTreeNode n = e.TreeNode;
            if (n == null)
                return;
            // A node keyed "-1" is ignored, so activating it raises no SelectedGroupChanged.
            if (n.Key == "-1")
                return;

            EventArgs e2 = new EventArgs();

            OnSelectedGroupChanged(e2);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedCommodityGroupDBID
        {
            get
            {
                UltraTreeNode n = tvwGroups.ActiveNode;
                // Yields -1 when no node is active or the active node's Tag is not a
                // CommodityGroupEntity, so callers get -1 for "no group".
                if (n == null || !(n.Tag is CommodityGroupEntity))
                    return -1;

                return ((CommodityGroupEntity)n.Tag).ID;
            }
            set
            {
                // With an empty tree there is nothing to match, so the value is ignored.
                if (tvwGroups.Nodes.Count <= 0)
                    return;

                // Only the direct children of the first top-level node are searched. If no child
                // has the given ID, the current selection is left as it is.
                foreach (UltraTreeNode n in tvwGroups.Nodes[0].Nodes)
                {
                    CommodityGroupEntity cg = (CommodityGroupEntity)n.Tag;
                    if (cg.ID == value)
                    {
                        // The old selection and active node are cleared first so that only the
                        // matching node ends up selected and active.
                        tvwGroups.SelectedNodes.Clear();
                        tvwGroups.ActiveNode = null;
                        n.Selected = true;
                        tvwGroups.ActiveNode = n;
                    }
                }

            }
        }

        public void RefreshTreeview()
        {
            FillTreeview();
        }

        void ChangeNotification(ChangeNotification x_ChangeNotification)
        {
            FillTreeview();
        }

        void FillTreeview()
        {
            // Read before the refill, because FillTreeview replaces the nodes. For example, with
            // group 7 active, 7 is reapplied after the reload; if no child has ID 7 any more, the
            // setter selects nothing.
            int iCommodityGroupDBID = SelectedCommodityGroupDBID;

            // Loads CommodityGroupEntity rows, passing Groupname and ID as the field names and
            // sorting ascending by SortOrder.
            GUI.TVU.TreeViewUtils.FillTreeView(tvwGroups, ElviZa.DAL.EntityType.CommodityGroupEntity, "Groupname", "ID", CommodityGroupFields.SortOrder, SortOperator.Ascending);
            // Expanded so the child nodes that hold the groups are visible without user action.
            tvwGroups.ExpandAll();

            SelectedCommodityGroupDBID = iCommodityGroupDBID;
        }


        /// <param name="e"></param>
        protected virtual void OnSelectedGroupChanged(EventArgs e)
        {
            // The delegate is null while nobody has subscribed, so the check avoids invoking a
            // null delegate.
            if(SelectedGroupChangedEventHandlerDelegate != null)
                SelectedGroupChangedEventHandlerDelegate(this, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if (disposing == true)
            {
                if (_ChangeNotificationListener != null)
                {
                    // Removing the callback stops later notifications from calling FillTreeview on
                    // a disposed tree and releases the listener's reference to this control.
                    _ChangeNotificationListener.UnregisterStatusUpdate(ChangeNotification);
                    _ChangeNotificationListener = null;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommodityGroupSelection));
            this.tvwGroups = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(this.tvwGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // tvwGroups
            // 
            this.tvwGroups.ControlStyle = Infragistics.Win.UltraWinTree.TreeControlStyle.StandardCustom;
            this.tvwGroups.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.Standard;
            this.tvwGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGroups.HideVerticalScrollBar = true;
            this.tvwGroups.ImageTransparentColor = System.Drawing.Color.Lime;
            this.tvwGroups.LabelEdit = Infragistics.Win.DefaultableBoolean.False;
            this.tvwGroups.LoadOnDemand = Infragistics.Win.UltraWinTree.LoadOnDemand.Manual;
            this.tvwGroups.Location = new System.Drawing.Point(0, 0);
            this.tvwGroups.Name = "tvwGroups";
            this.tvwGroups.Padding = new System.Drawing.Size(0, 4);
            this.tvwGroups.PopulateOnDemand = ((Infragistics.Win.DefaultableBoolean)(resources.GetObject("tvwGroups.PopulateOnDemand")));
            this.tvwGroups.Size = new System.Drawing.Size(194, 66);
            this.tvwGroups.TabIndex = 70;
            this.tvwGroups.TabStop = true;
            this.tvwGroups.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tvwGroups_AfterActivate);
            // 
            // CommodityGroupSelection
            // 
            this.Controls.Add(this.tvwGroups);
            this.Name = "CommodityGroupSelection";
            this.Size = new System.Drawing.Size(194, 66);
            ((System.ComponentModel.ISupportInitialize)(this.tvwGroups)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
