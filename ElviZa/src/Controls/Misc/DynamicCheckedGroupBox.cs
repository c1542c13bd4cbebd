/*
 * Turns a group box into a switchable section. The caption check box sets Enabled on every other
 * control inside the box and on containers registered from outside it. Controls added later take
 * the current state as they arrive. A change of the check state or a new registration reapplies
 * the state and raises GuiUpdated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// Group box whose caption is a check box: the controls in it, and the child containers handed to
    /// CreateChildContainer, are enabled while it is checked. GuiUpdated tells of each change.
    /// </summary>
    public class DynamicCheckedGroupBox : GroupBox
    {
        public event EventHandler GuiUpdated;

        private CheckBox chkCaption;
        /// <summary>
        /// Holds containers outside the group that were registered by CreateChildContainer. Nothing
        /// removes them, and a container given twice is simply set twice.
        /// </summary>
        readonly List<Control> _ChildContainers = new List<Control>();
        bool _DefaultValue;

        public DynamicCheckedGroupBox()
        {
            InitializeComponent();
        }

        public CheckBox CheckBox { get { return chkCaption; } }

        public bool Checked { get { return chkCaption.Checked; } set { chkCaption.Checked = value; } }

        /// <summary>Caption of the check box.</summary>
        public string CheckBoxText { get { return chkCaption.Text; } set { chkCaption.Text = value; } }

        /// <summary>Check state the box starts with.</summary>
        public bool DefaultValue { get { return _DefaultValue; } set { _DefaultValue = value; chkCaption.Checked = value; } }

        public Color ClrBackground { get { return BackColor; } set { BackColor = value; chkCaption.BackColor = value; } }

        /// <summary>
        /// While chkCaption is still null, before InitializeComponent has run, reading falls back
        /// to the group box's own text and writing is dropped.
        /// </summary>
        public override string Text { get { return chkCaption == null ? base.Text : chkCaption.Text; } set { if (chkCaption != null) chkCaption.Text = value; } }

        /// <summary>Enables the given container together with the group's own controls.</summary>
        public void CreateChildContainer(Control x_Container)
        {
            _ChildContainers.Add(x_Container);
            // Applies the check state to the new container at once and raises GuiUpdated, even
            // though the check state itself did not change.
            UpdateGui();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // A control added after construction takes the current state at once. The caption
            // check box is left alone so the group can still be re-enabled.
            if (e.Control != chkCaption) e.Control.Enabled = chkCaption.Checked;
        }

        void UpdateGui()
        {
            foreach (Control x_Control in Controls)
                if (x_Control != chkCaption) x_Control.Enabled = chkCaption.Checked;
            foreach (Control x_Container in _ChildContainers)
                x_Container.Enabled = chkCaption.Checked;
            GuiUpdated?.Invoke(this, EventArgs.Empty);
        }

        private void chkCaption_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGui();
        }

        private void InitializeComponent()
        {
            this.chkCaption = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkCaption
            // 
            this.chkCaption.AutoSize = true;
            this.chkCaption.Location = new System.Drawing.Point(8, 0);
            this.chkCaption.Name = "chkCaption";
            this.chkCaption.TabIndex = 0;
            this.chkCaption.CheckedChanged += new System.EventHandler(this.chkCaption_CheckedChanged);
            // 
            // DynamicCheckedGroupBox
            // 
            this.Controls.Add(this.chkCaption);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
