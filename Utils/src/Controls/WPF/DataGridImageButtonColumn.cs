/*
 * Defines a DataGrid column whose cells are image buttons. Each generated button gets the column's
 * Source image and the row's data item as its DataContext. Clicking a button raises the column's
 * Click event with that item. Subscribers are kept in one multicast delegate that the custom event
 * accessors combine and remove, and RaiseClick invokes it only when at least one handler is
 * attached.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Data;
using Microsoft.Win32;

namespace Utils.Controls.WPF
{
    public class DataGridImageButtonColumn : DataGridColumn
    {
        /// <summary>
        /// Each button receives a copy of this value when its cell is generated rather than a
        /// binding, so later changes reach only cells generated afterwards.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(DataGridImageButtonColumn), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public BindingBase _Command;

        /// <summary>
        /// Carries the row item whose button was clicked, so handlers get it directly from the
        /// event args.
        /// </summary>
        public class DataGridImageButtonColumnClickedEventArgs : EventArgs
        {
            public readonly object DataItem;
            public DataGridImageButtonColumnClickedEventArgs(object x_DataItem)
            {
                DataItem = x_DataItem;
            }
        }


        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            DataGridImageButton button = new DataGridImageButton();
            button.Source = Source;
            // The lambda captures dataItem, so each button reports the row it was generated for,
            // even though all buttons route to the one column event.
            button.Click += (sender, e) => RaiseClick(dataItem);
            button.DataContext = dataItem;
            return button;
        }

        /// <summary>
        /// Editing mode builds the same button, so a click behaves the same whether or not the cell
        /// is being edited.
        /// </summary>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            DataGridImageButton button = new DataGridImageButton();
            button.Source = Source;
            button.Click += (sender, e) => RaiseClick(dataItem);
            button.DataContext = dataItem;
            return button;
        }

        public BindingBase Command
        {
            get { return _Command; }
            set { _Command = value; }
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        private EventHandler<DataGridImageButtonColumnClickedEventArgs> clickHandlers;
        /// <summary>
        /// Delegate.Combine on a null list returns just the new handler, and Remove returns null
        /// once the last handler is gone.
        /// </summary>
        public event EventHandler<DataGridImageButtonColumnClickedEventArgs> Click
        {
            add
            {
                clickHandlers = (EventHandler<DataGridImageButtonColumnClickedEventArgs>)Delegate.Combine(clickHandlers, value);
            }
            remove
            {
                clickHandlers = (EventHandler<DataGridImageButtonColumnClickedEventArgs>)Delegate.Remove(clickHandlers, value);
            }
        }

        // At the user level, use the Click events defined above
        // along with the DataItem passed in the event args instead
        // of using e.Data (which is a bit tedious to get to each time).
        protected void RaiseClick(object x_DataItem)
        {
            // A null list means nobody has subscribed, so a click with no handlers does nothing.
            if (clickHandlers != null)
            {
                clickHandlers(this, new DataGridImageButtonColumnClickedEventArgs(x_DataItem));
            }
        }
    }
}
