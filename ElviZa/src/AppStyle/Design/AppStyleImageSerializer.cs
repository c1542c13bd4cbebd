/*
 * Design-time support for app-style images: a CodeDom serializer for the Designer.cs output, a
 * UITypeEditor for editing image entries, and AppStyleImageInfo, which wraps an image with its
 * set, key and name. In the code here Serialize returns null, the editor paints nothing and gives
 * back null from editing, and the info properties return null or the default key whatever image
 * they were built from.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.CodeDom;
using System.Drawing.Imaging;

namespace ElviZa.AppStyle.Design
{
    #region Serialization Code

    // The backing object that customizes the serialization code that is generated in Designer.cs
    public class AppStyleImageCodeDomSerializer : CodeDomSerializer
    {
        /// <summary>
        /// Returning null gives the designer no code statements for the value, whatever it is.
        /// </summary>
        public override object Serialize(IDesignerSerializationManager manager, object value)
        {
            
            return null;
        }

        private AppStyleManager FindRootAppStyleManager(IDesignerSerializationManager x_Manager)
        {
            return null;
        }

        private Component FindOwnerComponent(IDesignerSerializationManager x_Manager)
        {
            return null;
        }
    }

    #endregion Serialization Code

    #region Type Editor Code

    // The UITypeEditor object that provides a dialog to the designer so that the user can edit the image entries
    public class AppStyleImageResourceEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return default(UITypeEditorEditStyle);
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the property grid set aside a small paint box and call
            // PaintValue, which draws nothing into it.
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
        }

        /// <summary>
        /// Returns null whatever value comes in, so the edited property gets null.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return null;
        }
    }

    // The class that wraps an image and includes other information about it
    public class AppStyleImageInfo
    {
        private Image _Image = null;

        public AppStyleImageInfo()
        {
        }

        public Image Image
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }

        /// <summary>
        /// The image argument is not stored; Image still returns null afterwards.
        /// </summary>
        public AppStyleImageInfo(Image x_Image)
        {
        }

        /// <summary>
        /// Leaves ImageSet and ImageKey unchanged whatever resource key is passed.
        /// </summary>
        public void InitInfo(string x_ResourceKey)
        {
        }

        public ImageSetKeys ImageSet
        {
            get
            {
                return default(ImageSetKeys);
            }
            private set
            {
            }
        }

        public ImageKeys ImageKey
        {
            get
            {
                return default(ImageKeys);
            }
            private set
            {
            }
        }

        public string Name
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns 0 for every property item id, not x_Default.
        /// </summary>
        private short GetShortFromPropertyItem(int x_PropertyItemId, short x_Default)
        {
            return 0;
        }

        private void SetShortToPropertyItem(int x_PropertyItemId, short x_Value)
        {
        }

        /// <summary>
        /// Returns null, so the designer gets no display text from this override.
        /// </summary>
        public override string ToString()
        {
            return null;
        }
    }
    #endregion Type Editor Code
}
