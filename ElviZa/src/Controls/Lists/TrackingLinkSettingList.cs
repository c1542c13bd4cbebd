/*
 * A blank 400×300 user control whose designer setup sizes it, creates a component container and
 * hooks Load to ShippingServiceList_Load, while Dispose releases that container.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL;
using ElviZa.BLL;

namespace ElviZa.Controls.Lists
{
    public class TrackingLinkSettingList : UserControl
    {
        #region Member
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Construction
        public TrackingLinkSettingList()
        {
            InitializeComponent();
        }

        #endregion
        #region Events
        private void ShippingServiceList_Load(object sender, EventArgs e)
        {

        }

        private void settingListEditor1_RemoveSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
        {
        }

        private void settingListEditor1_EditSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
        {
        }

        private void settingListEditor1_AddSetting(object sender, Utils.Controls.SettingListEditor.AddSettingEventArgs e)
        {
        }

        #endregion
        #region Functions

        #endregion
        #region Dispose
        /// <summary>
        /// components is assigned in InitializeComponent, so when disposing it is released before
        /// the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer
        /// <summary>
        /// Creates the container that Dispose later releases, then sets scaling, name and size
        /// inside a suspended layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "TrackingLinkSettingList";
            this.Size = new Size(400, 300);
            this.Load += new EventHandler(this.ShippingServiceList_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
