using System;
using System.Windows.Forms;
using ElviZa.Common;

namespace ElviZa
{
    public partial class FMain
    {
        /// <summary>The form manager under the name the older forms call it (FDummy.ShowForm).</summary>
        public FormMgr ModuleManager
        {
            get { return FormMgr.Instance; }
        }
    }

    public static class FormMgrModuleManagerExtensions
    {
        /// <summary>The one-argument ShowForm of the older module manager: the form of that type as an MDI child window
        /// of the manager's MDI parent, else of the main window (nothing sets MdiParentForm).</summary>
        public static Form ShowForm(this FormMgr x_Manager, Type x_Type)
        {
            Form r_Form = x_Manager.GetForm(x_Type);
            if (r_Form != null)
                FormMgr.ShowMdiChildForm(r_Form, x_Manager.MdiParentForm ?? FMain.Instance);
            return r_Form;
        }
    }
}
