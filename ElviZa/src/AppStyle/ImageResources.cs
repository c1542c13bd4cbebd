/*
 * Defines a XAML markup extension that stores an image key, image set, image name, name binding
 * and optional colour, a private converter holding an image set, and a picture box that hides its
 * base Image property. ProvideValue, both converter methods and the hiding Image getter return
 * null, and the Image setter discards its value.
 */
using System;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using Infragistics.Win;

namespace ElviZa.AppStyle
{
        public class ImageSourceResourceExtension : System.Windows.Markup.MarkupExtension
        {
                private ImageKeys _ImageKey;
                private ImageSetKeys _ImageSet;
                private System.Windows.Data.Binding _ImageNameBinding;
                private string _ImageName;
                /// <summary>
                /// Nullable, so an unset colour is told apart from every real Color value.
                /// </summary>
                private System.Windows.Media.Color? _TemplateColorTo;


                /// <summary>
                /// Lets XAML build the extension with named properties only; ImageKey then keeps
                /// its enum default.
                /// </summary>
                public ImageSourceResourceExtension()
                {
                }

                /// <summary>
                /// Pairs this property with the x_ImageKey constructor parameter, so XAML
                /// serialization can write the key positionally.
                /// </summary>
                [System.Windows.Markup.ConstructorArgument("x_ImageKey")]
                public ImageKeys ImageKey
                {
                        get { return _ImageKey; }
                        set { _ImageKey = value; }
                }


                public ImageSetKeys ImageSet
                {
                        get { return _ImageSet; }
                        set { _ImageSet = value; }
                }

                public System.Windows.Data.Binding ImageNameBinding
                {
                        get { return _ImageNameBinding; }
                        set { _ImageNameBinding = value; }
                }

                public string ImageName
                {
                        get { return _ImageName; }
                        set { _ImageName = value; }
                }

                public System.Windows.Media.Color? TemplateColorTo
                {
                        get { return _TemplateColorTo; }
                        set { _TemplateColorTo = value; }
                }

                /// <summary>
                /// Used when XAML passes one positional argument, which goes through the ImageKey
                /// setter.
                /// </summary>
                public ImageSourceResourceExtension(ImageKeys x_ImageKey)
                        : base()
                {
                        this.ImageKey = x_ImageKey;
                }

                #region Private stuff for image loading

                /// <summary>
                /// Returns null whatever properties were set, so the target property receives null.
                /// </summary>
                public override object ProvideValue(IServiceProvider serviceProvider)
                {
                        return null;
                }

                /// <summary>
                /// Keeps the image set passed at construction; Convert and ConvertBack return null
                /// for any input.
                /// </summary>
                private class KeyToImageResourceConverter : System.Windows.Data.IValueConverter
                {
                        ImageSetKeys _ImageSet;

                        public KeyToImageResourceConverter(ImageSetKeys x_ImageSet)
                        {
                                _ImageSet = x_ImageSet;
                        }

                        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
                        {
                                return null;
                        }

                        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
                        {
                                return null;
                        }
                }

                #endregion
        }



        public class AppStyleImagePictureBox : Infragistics.Win.UltraWinEditors.UltraPictureBox
        {
                /// <summary>
                /// Declared with new, so it hides UltraPictureBox.Image: code typed as the base
                /// class still reaches the base property.
                /// </summary>
                public new System.Drawing.Image Image
                {
                        get
                        {
                                return null;

                        }

                        set
                        {
                        }
                }

        }
}
