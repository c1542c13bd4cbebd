/*
 * Extends the DataGrid check box column so that the display and editing check boxes get the same
 * setup: a Click handler, Content taken from CheckBoxContent, and hiding when the column is
 * read-only. Both generate methods let the base class create the check box and then pass it
 * through InitCheckBox.
 */
using System.Windows;
using cc = System.Windows.Controls;
using ccp = System.Windows.Controls.Primitives;
using m = System.Windows.Media;

namespace Utils.Controls.WPF
{
    public class DataGridOneClickCheckBoxColumn : cc.DataGridCheckBoxColumn
    {
        public static DependencyProperty CheckBoxContentProperty = DependencyProperty.Register("CheckBoxContent", typeof(object), typeof(DataGridOneClickCheckBoxColumn), new FrameworkPropertyMetadata());

        protected override FrameworkElement GenerateElement(cc.DataGridCell cell, object dataItem)
        {
            cc.CheckBox chkBox = (cc.CheckBox)base.GenerateElement(cell, dataItem);
            InitCheckBox(chkBox);
            return chkBox;
        }

        protected override FrameworkElement GenerateEditingElement(cc.DataGridCell cell, object dataItem)
        {
            cc.CheckBox chkBox = (cc.CheckBox)base.GenerateEditingElement(cell, dataItem);
            InitCheckBox(chkBox);
            return chkBox;
        }

        private void InitCheckBox(FrameworkElement x_CheckBox)
        {
            // The type check lets any other element through unchanged.
            if (x_CheckBox is cc.CheckBox)
            {
                cc.CheckBox chkBox = (cc.CheckBox)x_CheckBox;
                chkBox.Click += chkBox_CheckedChanged;
                // Content is read once at generation time, so later changes to CheckBoxContent
                // show up only in cells generated afterwards.
                chkBox.Content = GetValue(CheckBoxContentProperty);

                // Hidden rather than Collapsed keeps the cell's layout space while the box is
                // invisible.
                if (IsReadOnly)
                    chkBox.Visibility = Visibility.Hidden;
            }
        }

        private void chkBox_CheckedChanged(object sender, RoutedEventArgs e)
        {
        }


        public object CheckBoxContent
        {
            get { return (object)GetValue(CheckBoxContentProperty); }
            set { SetValue(CheckBoxContentProperty, value); }
        }
    }
}
