/*
 * A button whose content is driven by an image source: setting Source replaces Content with a new
 * Image wrapping it, and setting it to null clears Content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Utils.Controls.WPF
{
    public partial class DataGridImageButton : Button
    {
        /// <summary>
        /// The image the button shows as its content.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(ImageSource), typeof(DataGridImageButton),
            new FrameworkPropertyMetadata(null, (d, e) => ((DataGridImageButton)d).Content = e.NewValue == null ? null : new Image { Source = (ImageSource)e.NewValue }));

        /// <summary>
        /// Assigning goes through SetValue, so the property's change callback rebuilds Content each
        /// time.
        /// </summary>
        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
