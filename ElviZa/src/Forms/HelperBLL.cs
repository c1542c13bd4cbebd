using System;
using System.Data;
using System.Windows.Forms;
using CommonControls;
using ElviZa.DAL.EntityClasses;
using ElviZa.Forms.NonMDI.Selectors;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

namespace ElviZa.Forms
{
    /// <summary>
    /// Form helpers the order and sale dialogs call (FOrder, FSale, FShippingConnectorSelector).
    /// </summary>
    public static class HelperBLL
    {
        /// <summary>Result of the order flag dialog; a result above Cancel applies the changes.</summary>
        public enum DialogResultType
        {
            Cancel = 0,
            OK = 1
        }

        public static class Forms
        {
            /// <summary>
            /// Anchors every control of the form that is not docked to the edges it lies nearer to,
            /// so it keeps its distance to them when the form is resized.
            /// </summary>
            public static void SetFormAnchors(Form x_Form)
            {
                foreach (Control ctrl in x_Form.Controls)
                {
                    if (ctrl.Dock != DockStyle.None)
                        continue;
                    AnchorStyles anchor = (ctrl.Left <= x_Form.ClientSize.Width - ctrl.Right) ? AnchorStyles.Left : AnchorStyles.Right;
                    anchor |= (ctrl.Top <= x_Form.ClientSize.Height - ctrl.Bottom) ? AnchorStyles.Top : AnchorStyles.Bottom;
                    ctrl.Anchor = anchor;
                }
            }

            /// <summary>
            /// The tooltip definitions table this read stands in no schema of this database; the
            /// button keeps the tooltip its designer gives it.
            /// </summary>
            public static void FillUltraButtonExTooltipDefinitionsFromDB(UltraButtonEx x_Button)
            {
            }

            /// <summary>
            /// The tooltip definitions table this read stands in no schema of this database; the
            /// form keeps the tooltips its designer gives it.
            /// </summary>
            public static void FillFormTooltipDefinitionsFromDB(Form x_Form, UltraToolTipManager x_TooltipManager, string x_FormID)
            {
            }

            /// <summary>
            /// The shared start of a list dialog's InitializeLayout: rows are picked whole and
            /// not added or deleted in the grid. True when the grid has a bound band to set up.
            /// </summary>
            public static bool ugInitializeLayout(UltraGrid x_Grid, InitializeLayoutEventArgs e)
            {
                e.Layout.Override.AllowAddNew = AllowAddNew.No;
                e.Layout.Override.AllowDelete = DefaultableBoolean.False;
                e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
                return e.Layout.Bands.Count > 0 && e.Layout.Bands[0].Columns.Count > 0;
            }

            /// <summary>
            /// The shared column set-up of a list dialog: the cells are shown, not edited (the
            /// dialog changes them itself), and columns holding objects rather than plain values
            /// are hidden.
            /// </summary>
            public static void ugInitializeLayout_InitColumn(UltraGrid x_Grid, object sender, InitializeLayoutEventArgs e)
            {
                foreach (UltraGridColumn l_Column in e.Layout.Bands[0].Columns)
                {
                    Type l_Type = Nullable.GetUnderlyingType(l_Column.DataType) ?? l_Column.DataType;
                    l_Column.Hidden = !(l_Type.IsPrimitive || l_Type.IsEnum || l_Type == typeof(string) || l_Type == typeof(decimal) || l_Type == typeof(DateTime));
                    l_Column.CellActivation = Activation.NoEdit;
                }
            }

            /// <summary>
            /// Lets the user pick the selling database user; -1 when none is picked.
            /// </summary>
            public static void ChooseSellingUser(ref int x_SellerDBUserID, bool x_ShowAlwaysUseCurrentDbUserSetting)
            {
                DbuserEntity dbUser = FDBUserSelector.ShowFormDialog(null, Math.Max(x_SellerDBUserID, 0));
                x_SellerDBUserID = (dbUser == null) ? -1 : dbUser.ID;
            }

            /// <summary>
            /// The order flag dialog: sets flag x_FlagNr on the order (or takes it off when the
            /// order already carries it) and lets the user tick the markers ToDo, Call, Money and
            /// Important. One row in table FORM: the dialog result, Flag, the markers (0/1) and the
            /// icon set.
            /// </summary>
            public static DataSet ShowOrderFlagForm(int x_IsFlag, int x_FlagNr)
            {
                string[] markers = { "ToDo", "Call", "Money", "Important" };
                DataTable form = new DataTable(ElviZa.Db.Common.StructClasses.Constants.FORM);
                form.Columns.Add(ElviZa.Db.Common.StructClasses.Constants.BOOL_RESULT, typeof(int));
                form.Columns.Add("Flag", typeof(int));
                foreach (string marker in markers)
                    form.Columns.Add(marker, typeof(int));
                form.Columns.Add("OrderIconSet", typeof(int));

                using (Form dialog = new Form { FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, AutoSize = true, MinimizeBox = false, MaximizeBox = false })
                {
                    FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoSize = true };
                    foreach (string marker in markers)
                        panel.Controls.Add(new CheckBox { Name = marker, Text = marker, AutoSize = true });
                    Button ok = new Button { DialogResult = DialogResult.OK };
                    panel.Controls.Add(ok);
                    dialog.Controls.Add(panel);
                    dialog.AcceptButton = ok;
                    DataRow row = form.NewRow();
                    row[ElviZa.Db.Common.StructClasses.Constants.BOOL_RESULT] = (int)((dialog.ShowDialog() == DialogResult.OK) ? DialogResultType.OK : DialogResultType.Cancel);
                    row["Flag"] = (x_IsFlag == x_FlagNr) ? 0 : x_FlagNr;
                    foreach (string marker in markers)
                        row[marker] = ((CheckBox)panel.Controls[marker]).Checked ? 1 : 0;
                    row["OrderIconSet"] = Results.DefaultOrderIconSet;
                    form.Rows.Add(row);
                }
                DataSet result = new DataSet();
                result.Tables.Add(form);
                return result;
            }
        }

        public static class Results
        {
            /// <summary>The icon set the user last chose for order flags.</summary>
            public static int DefaultOrderIconSet { get; set; }

            /// <summary>Shows the icon of the given icon set in the chooser (none for set 0).</summary>
            public static void ExchangeOrderIconSetWithCustomizedImage(ref UltraPictureBox x_IconChooser, int x_OrderIconSet)
            {
                x_IconChooser.Image = (x_OrderIconSet > 0) ? Utils.Helper.GlobalObjectStore.Current.Get("OrderIconSet" + x_OrderIconSet) : null;
            }
        }
    }
}

namespace ElviZa.Db.Common.StructClasses
{
    /// <summary>Table and column names of the dialog results HelperBLL hands back.</summary>
    public static class Constants
    {
        public const string FORM = "FORM";
        public const string BOOL_RESULT = "BOOL_RESULT";
    }
}
