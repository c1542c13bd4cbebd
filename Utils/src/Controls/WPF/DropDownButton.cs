/*
 * A toggle button that, on each click, opens the context menu held in its Menu dependency property
 * directly below itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Utils.Controls.WPF
{
    public class DropDownButton : ToggleButton
    {
        public static readonly DependencyProperty MenuProperty = DependencyProperty.Register("Menu", typeof(ContextMenu), typeof(DropDownButton), new UIPropertyMetadata(null, new PropertyChangedCallback(OnMenuChanged)));

        public DropDownButton()
        {
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(DropDownButton_DataContextChanged);
        }

        private void DropDownButton_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public ContextMenu Menu
        {
            get { return (ContextMenu)GetValue(MenuProperty); }
            set { SetValue(MenuProperty, value); }
        }

        // La propiedad de dependencia ha sido modificada
        private static void OnMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Because base is not called, ToggleButton's own toggling and Click event are skipped
        /// here; with no Menu assigned, a click has no effect.
        /// </summary>
        protected override void OnClick()
        {
            if (Menu != null)
            {
                // PlacementTarget and Placement are set before IsOpen, so the popup is positioned
                // relative to this button when it opens.
                Menu.PlacementTarget = this;
                Menu.Placement = PlacementMode.Bottom;
                Menu.IsOpen = true;
            }
        }
    }
}
