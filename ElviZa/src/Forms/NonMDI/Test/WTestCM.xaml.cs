/*
 * Builds a WPF test window that lays out the same set of bound controls four times, once per style
 * wrapper (normal, disabled, special, error), so their looks can be compared. TestViewModel holds
 * fixed sample values. The binding paths start with TestViewModel and have no Source, so they
 * resolve against the inherited data context, which must expose a TestViewModel property.
 * InitControls takes a group box and an array of controls, built inline through WithBinding and
 * WithAddedItems, and stacks them with spacers in a scroll viewer, while CreateCombinedTextBox
 * adds a pair of linked combo boxes.
 */
using ElviZa.Forms.WPFBase;
using Utils.DataBinding;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;


namespace ElviZa.Forms.NonMDI.Test
{
    /// <summary>
    /// Interaction logic for WTestCM.xaml
    /// </summary>
    public partial class WTestCM : WBase
    {
        /// <summary>
        /// Sample data for binding tests; its setters raise no change notification, so bound
        /// controls only read the initial values.
        /// </summary>
        public class TestViewModel : ViewModelBase
        {
            /// <summary>
            /// Backing fields for the sample values; each property below only reads or writes its
            /// own field.
            /// </summary>
            private String _StringError;
            private Boolean _BoolError;
            private Int32 _IntError;
            private DateTime _DateTimeError;
            /// <summary>
            /// Left null by the constructor, so every combo box bound to ObjError starts with no
            /// bound value.
            /// </summary>
            private Object _ObjError;
            /// <summary>
            /// Never assigned, so Items is null and grids bound to it stay empty.
            /// </summary>
            private readonly System.Collections.ObjectModel.ObservableCollection<BindingValueTextItem> _Items;

            public TestViewModel()
            {
                // Fixed start values so each control shows something visible: a text, a checked
                // state and a number.
                StringError = "StringError";
                BoolError = true;
                IntError = 111;
                // Takes the clock time at construction, so it differs on each run; neither
                // DateTimeError nor IntError is bound by any control built in InitControls.
                DateTimeError = DateTime.Now;
            }

            public String StringError { get => _StringError; set => _StringError = value; }
            public Boolean BoolError { get => _BoolError; set => _BoolError = value; }
            public Int32 IntError { get => _IntError; set => _IntError = value; }
            public DateTime DateTimeError { get => _DateTimeError; set => _DateTimeError = value; }
            public object ObjError { get => _ObjError; set => _ObjError = value; }
            /// <summary>
            /// Getter only, with no setter, so the DataGrid bindings to TestViewModel.Items can
            /// only read it.
            /// </summary>
            public System.Collections.ObjectModel.ObservableCollection<BindingValueTextItem> Items => _Items;
        }

        /// <summary>
        /// Loads only the XAML-defined tree; the group boxes get their controls from InitControls,
        /// which this constructor does not call.
        /// </summary>
        public WTestCM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills four group boxes with the same set of controls, each built by a different style
        /// wrapper, so styles can be compared side by side. The Infragistics group boxes are not
        /// filled here.
        /// </summary>
        private void InitControls()
        {
            // The combo boxes come in four variants: with or without a DataSet source, and with or
            // without extra rows added on top.
            this.InitControls(dotNetNormal, new FrameworkElement[]
                                                {
                                                    WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewTextBox(), TextBox.TextProperty, new Binding("TestViewModel.StringError")),
                                                    WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewTextBoxNoBorder(), TextBox.TextProperty, new Binding("TestViewModel.StringError")),
                                                    WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewCheckBox(), CheckBox.IsCheckedProperty, new Binding("TestViewModel.BoolError")),
                                                    WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewRadioButton(), RadioButton.IsCheckedProperty, new Binding("TestViewModel.BoolError")),
                                                    WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewButton(), ContentControl.ContentProperty, new Binding("TestViewModel.BoolError")),
                                                    WithAddedItems((ComboBox)WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewComboBox(TestData.NewDataSetTestData()), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")), TestData.Row0, TestData.Row1, TestData.Row2,  TestData.Row3, TestData.Row4, TestData.Row5),
                                                    WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewComboBox(TestData.NewDataSetTestData()), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")),
                                                    WithAddedItems((ComboBox)WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewComboBox(), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")), TestData.Row0, TestData.Row1, TestData.Row2,  TestData.Row3, TestData.Row4, TestData.Row5),
                                                    WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewComboBox(), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")),
                                                    WithBinding(CommonControls.DotNetNormalCtrlWrapper.NewDataGrid(), System.Windows.Controls.DataGrid.ItemsSourceProperty, new Binding("TestViewModel.Items")),
                                                    CreateCombinedTextBox()
                                                });
            // Same eleven entries, in the same order as the normal group, so the nth control in
            // each group is the same kind. Every group needs its own fresh instances because a WPF
            // element can have only one parent, which is also why CreateCombinedTextBox is called
            // again for each group.
            this.InitControls(dotNetDisabled, new FrameworkElement[]
                                                {
                                                    WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewTextBox(), TextBox.TextProperty, new Binding("TestViewModel.StringError")),
                                                    WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewTextBoxNoBorder(), TextBox.TextProperty, new Binding("TestViewModel.StringError")),
                                                    WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewCheckBox(), CheckBox.IsCheckedProperty, new Binding("TestViewModel.BoolError")),
                                                    WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewRadioButton(), RadioButton.IsCheckedProperty, new Binding("TestViewModel.BoolError")),
                                                    WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewButton(), ContentControl.ContentProperty, new Binding("TestViewModel.BoolError")),
                                                    WithAddedItems((ComboBox)WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewComboBox(TestData.NewDataSetTestData()), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")), TestData.Row0, TestData.Row1, TestData.Row2,  TestData.Row3, TestData.Row4, TestData.Row5),
                                                    WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewComboBox(TestData.NewDataSetTestData()), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")),
                                                    WithAddedItems((ComboBox)WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewComboBox(), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")), TestData.Row0, TestData.Row1, TestData.Row2,  TestData.Row3, TestData.Row4, TestData.Row5),
                                                    WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewComboBox(), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")),
                                                    WithBinding(CommonControls.DotNetDisabledCtrlWrapper.NewDataGrid(), System.Windows.Controls.DataGrid.ItemsSourceProperty, new Binding("TestViewModel.Items")),
                                                    CreateCombinedTextBox()
                                                });
            // Built by the special wrapper; apart from the wrapper, this array matches the other
            // three entry for entry.
            this.InitControls(dotNetSpecial, new FrameworkElement[]
                                                {
                                                    WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewTextBox(), TextBox.TextProperty, new Binding("TestViewModel.StringError")),
                                                    WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewTextBoxNoBorder(), TextBox.TextProperty, new Binding("TestViewModel.StringError")),
                                                    WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewCheckBox(), CheckBox.IsCheckedProperty, new Binding("TestViewModel.BoolError")),
                                                    WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewRadioButton(), RadioButton.IsCheckedProperty, new Binding("TestViewModel.BoolError")),
                                                    WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewButton(), ContentControl.ContentProperty, new Binding("TestViewModel.BoolError")),
                                                    WithAddedItems((ComboBox)WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewComboBox(TestData.NewDataSetTestData()), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")), TestData.Row0, TestData.Row1, TestData.Row2,  TestData.Row3, TestData.Row4, TestData.Row5),
                                                    WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewComboBox(TestData.NewDataSetTestData()), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")),
                                                    WithAddedItems((ComboBox)WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewComboBox(), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")), TestData.Row0, TestData.Row1, TestData.Row2,  TestData.Row3, TestData.Row4, TestData.Row5),
                                                    WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewComboBox(), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")),
                                                    WithBinding(CommonControls.DotNetSpecialCtrlWrapper.NewDataGrid(), System.Windows.Controls.DataGrid.ItemsSourceProperty, new Binding("TestViewModel.Items")),
                                                    CreateCombinedTextBox()
                                                });
            // Built by the error wrapper. The button binds its Content to BoolError, so it shows
            // the boolean as text, True with the constructor's value.
            this.InitControls(dotNetError, new FrameworkElement[]
                                                {
                                                    WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewTextBox(), TextBox.TextProperty, new Binding("TestViewModel.StringError")),
                                                    WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewTextBoxNoBorder(), TextBox.TextProperty, new Binding("TestViewModel.StringError")),
                                                    WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewCheckBox(), CheckBox.IsCheckedProperty, new Binding("TestViewModel.BoolError")),
                                                    WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewRadioButton(), RadioButton.IsCheckedProperty, new Binding("TestViewModel.BoolError")),
                                                    WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewButton(), ContentControl.ContentProperty, new Binding("TestViewModel.BoolError")),
                                                    WithAddedItems((ComboBox)WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewComboBox(TestData.NewDataSetTestData()), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")), TestData.Row0, TestData.Row1, TestData.Row2,  TestData.Row3, TestData.Row4, TestData.Row5),
                                                    WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewComboBox(TestData.NewDataSetTestData()), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")),
                                                    WithAddedItems((ComboBox)WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewComboBox(), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")), TestData.Row0, TestData.Row1, TestData.Row2,  TestData.Row3, TestData.Row4, TestData.Row5),
                                                    WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewComboBox(), DataGridComboBoxColumn.SelectedValuePathProperty, new Binding("TestViewModel.ObjError")),
                                                    WithBinding(CommonControls.DotNetErrorCtrlWrapper.NewDataGrid(), System.Windows.Controls.DataGrid.ItemsSourceProperty, new Binding("TestViewModel.Items")),
                                                    CreateCombinedTextBox()
                                                });
        }

        /// <summary>
        /// Each control is followed by a 15-pixel spacer; the stack is wrapped in a scroll viewer
        /// because the list is longer than the window.
        /// </summary>
        private void InitControls(GroupBox x_GrpBox, FrameworkElement[] x_Controls)
        {
            // A new StackPanel is made on each call, so calling this twice for one group box
            // replaces its content rather than appending to it.
            StackPanel spContent = new StackPanel();

            foreach (FrameworkElement r_Fe in x_Controls)
            {
                spContent.Children.Add(r_Fe);
                // An empty TextBlock with a fixed height acts as the spacer; with the eleven
                // controls per group, the stack holds 22 children.
                spContent.Children.Add(new TextBlock() { Height = 15 });
            }
            // Auto shows the vertical bar only when the stack is taller than the group box.
            x_GrpBox.Content = new ScrollViewer() { Content = spContent, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        /// <summary>
        /// Returns the same control so a binding can be applied inline inside an array initializer.
        /// </summary>
        private Control WithBinding(Control x_Control, DependencyProperty x_DependencyProperty, Binding x_Binding)
        {
            // The binding has no Source, so it resolves against the control's inherited
            // DataContext once the control is placed in the tree.
            x_Control.SetBinding(x_DependencyProperty, x_Binding);
            // The return type is Control, which is why callers cast the result to ComboBox before
            // passing it to WithAddedItems.
            return x_Control;
        }

        /// <summary>
        /// Items are added directly to Items; if the combo box already has an ItemsSource, they are
        /// placed in front of it in a composite collection.
        /// </summary>
        private ComboBox WithAddedItems(ComboBox x_Cmb, params Object[] x_ItemValues)
        {
            // While ItemsSource is in use, WPF throws on direct changes to Items, so the values
            // are merged into a CompositeCollection instead.
            if (x_Cmb.ItemsSource != null)
            {
                CompositeCollection r_Items = new CompositeCollection();
                foreach (Object r_ItemValue in x_ItemValues)
                    r_Items.Add(r_ItemValue);
                // The CollectionContainer keeps the original source as a live part of the list.
                // For the six TestData rows passed from InitControls, positions 0 to 5 hold those
                // rows and the source's items follow.
                r_Items.Add(new CollectionContainer() { Collection = x_Cmb.ItemsSource });
                x_Cmb.ItemsSource = r_Items;
                return x_Cmb;
            }

            // Without an ItemsSource, Items accepts values directly, one by one; with no values
            // passed, the combo box is returned unchanged.
            foreach (Object r_ItemValue in x_ItemValues)
                x_Cmb.Items.Add(r_ItemValue);

            return x_Cmb;
        }

        /// <summary>
        /// Builds an editable combo box whose item list is bound to the Selection.ItemsList path of
        /// a second, styled combo box.
        /// </summary>
        private Border CreateCombinedTextBox()
        {
            // The editable combo starts with the text Hallo; its item list comes only from the
            // binding set below.
            ComboBox r_Cmb1 = new ComboBox() { Text = "Hallo", IsEditable = true, Width = 100 };
            ComboBox r_Cmb2 = CommonControls.DotNetNormalCtrlWrapper.NewComboBox();
            // A transparent background and zero border thickness add no visible frame; the Border
            // only gives the pair a single element to return.
            Border r_TbCombined = new Border() { Background = System.Windows.Media.Brushes.Transparent, BorderThickness = new Thickness(0) };
            // A one-pixel margin on each box keeps the two from touching.
            r_Cmb1.Margin = new Thickness(1);
            r_Cmb2.Margin = new Thickness(1);
            // The Source is the second combo box itself, not the data context. If
            // Selection.ItemsList does not resolve on it, WPF leaves ItemsSource unset and reports
            // a binding error in the trace without throwing.
            BindingOperations.SetBinding(r_Cmb1, ComboBox.ItemsSourceProperty, new Binding("Selection.ItemsList") { Source = r_Cmb2 });
            // A horizontal stack places the editable combo to the left of the styled one inside
            // the border.
            r_TbCombined.Child = new StackPanel() { Children = { r_Cmb1, r_Cmb2 }, Orientation = Orientation.Horizontal };
            return r_TbCombined;
        }
    }
}
