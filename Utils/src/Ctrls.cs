using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace Utils
{
    /// <summary>
    /// Summary description for Ctrls.
    /// </summary>
    public class Ctrls
    {
        public Ctrls()
        {
        }

        #region Public methods
        // Windows API calls
        [DllImport("User32", SetLastError = true)]
        private static extern int SendMessage(IntPtr hWnd,
                      int Msg,
                      int wParam,
                      int lParam);

        public static void SetComboHeight(Control x_Ctrl, int x_NewHeight)
        {
            int mHeight = x_Ctrl.Height;	// Store standard size

            if (mHeight != 0)
            {
                // Calculate how much one Item Height is
                int itemheight = SendMessage(x_Ctrl.Handle, MessageConstants.CB_GETITEMHEIGHT, 0, 0);

                // New height is combobox height + ItemHeight * ItemsToDisplay + res
                int height = x_Ctrl.Height + (itemheight * x_NewHeight);

                // Set new height
                ComboBox combo = x_Ctrl as ComboBox;
                if (combo != null)
                {
                    combo.DropDownHeight = height;
                }
            }
        }

        /// <summary>
        /// Allows to enable/disable a group of controls, e.g. if it's the only
        /// time all controls need to be turned off, it loops through the array
        /// and assigns the value specified in bEnable to each element.
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="enable"></param>
        public static void BatchEnableControls(Control[] controls, bool bEnable)
        {
            foreach (Control crtCtrl in controls)
            {
                crtCtrl.Enabled = bEnable;
            }
        }

        /// <summary>
        /// Complements the function above for the visibility of a group of controls.
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="bVisible"></param>
        public static void BatchShowControls(Control[] controls, bool bVisible)
        {
            foreach (Control crtCtrl in controls)
            {
                crtCtrl.Visible = bVisible;
            }
        }

        /// <summary>
        /// This should be used in case one has modal pages. When running through the result
        /// of the modal pages it was desireable in the old VB system to allow disabling the
        /// user control capabilities of all pages and only read the relevant results.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="x_bEnabled"></param>
        public static void SmartDisablePage(Control page)
        {
            if (page != null)
            {
                SmartDisablePage(page, false);
            }
        }

        /// <summary>
        /// Call this if your control has a complex structure that may be of nested controls.
        /// If the page is traversed, this function will be called recursively and control
        /// the enabled functionality in a smart manner which doesn't have any undesireable
        /// effects.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="x_bEnabled"></param>
        public static void SmartDisablePage(Control page, bool x_bEnabled)
        {
            List<Type> listControlTypeIgnores = new List<Type>();
            listControlTypeIgnores.Add(typeof(UserControl));
            listControlTypeIgnores.Add(typeof(Panel));
            listControlTypeIgnores.Add(typeof(GroupBox));

            SmartDisablePage(page, x_bEnabled, listControlTypeIgnores);
        }

        /// <summary>
        /// Call this if your control has a complex structure that may be of nested controls.
        /// If the page is traversed, this function will be called recursively and control
        /// the enabled functionality in a smart manner which doesn't have any undesireable
        /// effects.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="x_bEnabled"></param>
        public static void SmartDisablePage(Control page, bool x_bEnabled, List<System.Type> x_ControlTypes)
        {
            if (x_ControlTypes.Contains(page.GetType()) == true ||
                page is IScrollableControl)
            {
                foreach (Control c in page.Controls)
                {
                    SmartDisablePage(c, x_bEnabled, x_ControlTypes);
                }
            }
            else
            {
                // complex enough to rule out that special flags exist, assign
                // value.
                page.Enabled = x_bEnabled;
            }
        }

        /// <summary>
        /// Smartly enables/disables controls. E.g. if the passed control is a TabControl,
        /// it doesn't touch the general page structure, but will close/open a TabPage.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="x_bEnabled"></param>
        public static void SmartDisableControl(Control ctrl, bool x_bEnabled)
        {
            List<Type> listControlTypeIgnores = new List<Type>();
            listControlTypeIgnores.Add(typeof(UserControl));
            listControlTypeIgnores.Add(typeof(Panel));
            listControlTypeIgnores.Add(typeof(GroupBox));

            SmartDisableControl(ctrl, x_bEnabled, listControlTypeIgnores);
        }

        /// <summary>
        /// Smartly enables/disables controls. E.g. if the passed control is a TabControl,
        /// it doesn't touch the general page structure, but will close/open a TabPage.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="x_bEnabled"></param>
        public static void SmartDisableControl(Control ctrl, bool x_bEnabled, List<System.Type> x_ControlTypes)
        {
            SmartDisablePage(ctrl, x_bEnabled, x_ControlTypes);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_ErrorProvider"></param>
        /// <param name="x_Controls"></param>
        public static void ErrorProviderClear(ErrorProvider x_ErrorProvider, Control[] x_Controls)
        {
            foreach (Control curCtrl in x_Controls)
            {
                x_ErrorProvider.SetError(curCtrl, string.Empty);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_ErrorProvider"></param>
        /// <param name="x_Controls"></param>
        public static void ErrorProviderSetIconAlignment(ErrorProvider x_ErrorProvider, Control[] x_Controls, ErrorIconAlignment x_Alignment)
        {
            foreach (Control curCtrl in x_Controls)
            {
                x_ErrorProvider.SetIconAlignment(curCtrl, x_Alignment);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_Ctrl"></param>
        private ArrayList GetAllControls(Control ctrl)
        {
            ArrayList al = new ArrayList();

            foreach (Control cur in ctrl.Controls)
            {
                al.Add(cur);
                al.AddRange(GetAllControls(cur));
            }

            return al;
        }


        private static void SwapNodes(TreeNodeCollection nodes, int index1, int index2)
        {
            TreeNode tmp = nodes[index1];
            nodes.RemoveAt(index1);
            nodes.Insert(index2, tmp);
        }

        private static void SortNodes(TreeNodeCollection nodes, bool desc)
        {
            for (int j = nodes.Count; j > 1; j--)
            {
                for (int i = 1; i < nodes.Count; i++)
                {
                    if (desc)
                    {
                        if (nodes[i].Text.CompareTo(nodes[i - 1].Text) == 1)
                        {
                            SwapNodes(nodes, i - 1, i);
                        }
                    }
                    else
                    {
                        if (nodes[i].Text.CompareTo(nodes[i - 1].Text) == -1)
                        {
                            SwapNodes(nodes, i - 1, i);
                        }
                    }

                    if (nodes[i].Nodes.Count > 0)
                    {
                        SortNodes(nodes[i].Nodes, desc);
                    }
                }
            }
        }

        /// <summary>
        /// Enables or disables a control. If a focused control gets disabled, the focus
        /// is moved to its parent.
        /// </summary>
        /// <param name="x_Ctrl"></param>
        /// <param name="x_Enable"></param>
        public static void EnableControl(Control x_Ctrl, bool x_Enable)
        {
            // Problem is with Mode switch, control is disabled, but focus somehow
            // still there. Didnt figure out how, why and what the focus is at the
            // time of disabling, but if it happens and nothing else in the control,
            // simply switch focus somewhere else.
            if (x_Enable == false && x_Ctrl.Focused == true)
            {
                x_Ctrl.Parent.Focus();
            }

            x_Ctrl.Enabled = x_Enable;
        }

        /// <summary>
        /// Consolidates controls to have the same behaviour at clicking as any other group box, that has
        /// its size controlled by the associated CheckBox.
        /// </summary>
        /// <param name="x_Controls"></param>
        /// <param name="x_GrowShrinkHeight"></param>
        public static void InitAutomaticGrowShrink(Control[] x_Controls, int x_GrowShrinkHeight)
        {
            foreach (Control curCtrl in x_Controls)
            {
                // needed here to be used closure below. Do not remove. Will not work without.
                int iOriginalHeight = curCtrl.Height;
                int iGrowShrinkHeight = x_GrowShrinkHeight;

                curCtrl.VisibleChanged += new EventHandler(delegate (object sender, EventArgs e)
                {
                    if (curCtrl.Visible)
                    {
                        curCtrl.Height = iOriginalHeight + iGrowShrinkHeight;
                    }
                    else
                    {
                        curCtrl.Height = iOriginalHeight;
                    }
                });
            }
        }
        #endregion Public methods
    }
}
