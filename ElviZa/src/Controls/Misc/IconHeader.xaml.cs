/*
 * Pairs an image, looked up from a style key, with a text label for use as a header. Setting the
 * key stores it and loads its image into the icon right away, while the text lives only in the
 * label.
 */
using System.Windows.Controls;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// Interaction logic for IconHeader.xaml
    /// </summary>
    public partial class IconHeader : UserControl
    {
        private AppStyle.ImageKeys _ImageKey;
        public IconHeader()
        {
            InitializeComponent();
        }

        public AppStyle.ImageKeys ImageKey
        {
            get { return _ImageKey; }
            set
            {
                _ImageKey = value;
                ico.Source = AppStyle.AppStyleLoader.GetImageSource(_ImageKey);
            }
        }

        public string Text
        {
            get { return txt.Text; }
            set { txt.Text = value; }
        }
    }
}
