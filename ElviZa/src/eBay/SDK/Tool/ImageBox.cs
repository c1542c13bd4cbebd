/*
 * Wraps one PictureBox as a numbered image slot. The image is held as raw bytes plus a lazily
 * decoded Image, together with a source path and a source type. The SetImage overloads replace
 * that state, and ImageSource decodes the bytes on demand, falling back to the icon resource. Show
 * puts the result into the PictureBox, shrunk when it is larger than the box, while Reset, Delete
 * and Hide put the icon back. The PictureBox must be set, through the constructor or the property,
 * before any display or path call.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Helpers;

namespace eBay.SDK.Tool
{
   [ClassInterface(ClassInterfaceType.None)]
   public class ImageBox : IImageBox
   {
      PictureBox pictureBox;
      
      byte[] bytes;
      Image image;
      string url;
      ImageSourceType sourceType;

      byte[] savedBytes;
      Image savedImage;
      string savedUrl;
      ImageSourceType savedSourceType;
      int ordinal;
      int width;
      int height;

      public ImageBox()
      {
         sourceType = ImageSourceType.File;
      }

      public ImageBox(int id, PictureBox imageBox) : this()
      {
         Ordinal = id;
         pictureBox = imageBox;
      }

      string CurrentImagePath()
      {
         // Needs the PictureBox Tag to be set: a Tag of "root" with ordinal 3 gives "root\3".
         return pictureBox.Tag.ToString() + "\\" + Ordinal.ToString();
      }

      public virtual void Delete()
      {
         // Records the icon's size; after Reset the cached image is the icon and the bytes are
         // null, so Show displays the icon.
         Image img = ResourceUtility.EbayListingStudioIcon;
         width = img.Width;
         height = img.Height;
         this.Reset();
         this.SaveImage();
         this.Show();
      }

      public virtual void DeSelect()
      {
         if (pictureBox.BorderStyle != BorderStyle.None)
         {
            pictureBox.BorderStyle = BorderStyle.None;
         }
      }

      void Dispose()
      {
         ImageSource.Dispose();
      }

      public void Hide()
      {
         // The bytes are kept while the icon replaces the cached image; a later Show sees that
         // pairing and decodes the bytes again.
         this.image = ResourceUtility.EbayListingStudioIcon;
         Image img = this.ScaleImage(this.image);
         pictureBox.Image = img;
         pictureBox.Visible = true;
      }

      public byte[] ImageBytes
      {
         get
         {
            if (bytes == null)
            {
               return null;
            }

            byte[] buffer = bytes;
            // ToArray returns a new array, so callers can change the result without touching the
            // stored bytes.
            MemoryStream stream = new MemoryStream(buffer, 0, buffer.Length, true, true);
            Byte[] imageBytes = stream.ToArray();
            stream.Close();
            return imageBytes;
         }
      }

      public string ImageToFile()
      {
         if (bytes == null)
         {
            return null;
         }
         // BytesToFile treats this name as a directory and adds a timestamp file name under it;
         // for Server sources this base name is returned and nothing is written.
         string filename = ImageConverter.TEMP_DIR + "\\" + pictureBox.Name + Ordinal.ToString();
         if (sourceType == ImageSourceType.Server)
         {
         }
         else if (sourceType == ImageSourceType.UploadBoss)
         {
            filename = ImageConverter.BytesToFile(ImageBytes, filename);
         }
         else if (sourceType == ImageSourceType.File)
         {
            filename = ImageConverter.BytesToFile(ImageBytes, filename);
         }
         else 
         {
            filename = ImageConverter.BytesToFile(ImageBytes, filename);
         }
         return filename;
      }

      public Image ImageSource
      {
         get
         {
            // A failed decode leaves image null, so undecodable bytes show the icon, and the icon
            // then stays cached until SetImage or Show clears it.
            if (image == null && bytes != null)
            {
               image = ImageConverter.BytesToImage(bytes);
            }
            if (image == null)
            {
               image = ResourceUtility.EbayListingStudioIcon;
            }
            return image;
         }
      }

      public string ImageUrl
      {
         get {return url;}
      }

      public int Ordinal
      {
         get { return ordinal; }
         set 
         { ordinal = value; 
         }
      }

      public PictureBox PictureBox
      {
         set 
         {
            pictureBox = value; 
         }
      }

      Image ScaleImage(Image image)
      {
         Size sz = pictureBox.Size;
         try
         {
            // Shrinks only when both sides exceed the box, and then to the box's exact size
            // without keeping the aspect ratio: 800x600 in a 200x100 box becomes 200x100, while
            // 800x50 stays unchanged; failures keep the original.
            if (image.Width > sz.Width && image.Height > sz.Height)
               image = ImageConverter.ScaleImage(image, sz.Width, sz.Height);
         }
         catch
         {
         }
         return image;
      }

      public virtual void Reset()
      {
         this.bytes = null;
         this.image = ResourceUtility.EbayListingStudioIcon;
         this.url = null;
         this.sourceType = ImageSourceType.File;
      }

      public virtual string SaveImage()
      {
         string newPath = SavedImagePath();

         return newPath;
      }

      string SavedImagePath()
      {
         return pictureBox.Tag.ToString() + "\\" + Ordinal.ToString();
      }

      public virtual void Select()
      {
         pictureBox.BorderStyle = BorderStyle.FixedSingle;
      }

      public ImageSourceType SourceType
      {
         get {return sourceType;}
      }

      public virtual void SetImage(byte[] bytes)
      {
         this.bytes = bytes;
         // Clearing the cached Image makes the next ImageSource decode the new bytes.
         this.image = null;

         sourceType = ImageSourceType.File;
      }

      public virtual void SetImage(string file)
      {
         Helpers.DebugUtil.Assert(file != null, "Bad argument");

         this.url = file;
         this.sourceType = ImageSourceType.File;

         // Reads the whole file into memory; FileMode.Open throws when the file does not exist.
         FileStream fs = new FileStream(file, FileMode.Open);
         byte[] bytes = new byte[fs.Length];
         fs.Read(bytes, 0, bytes.Length);
         fs.Close();
         this.bytes = bytes;
         this.image = null;
      }

      public virtual void SetImage(Image image)
      {
         this.image = image;
         // The stored bytes are the JPEG encoding of the image, or null when encoding fails.
         this.bytes = ImageConverter.ImageToBytes(image);

         sourceType = ImageSourceType.File;
      }

      public void Show()
      {
         if (bytes != null && this.image == ResourceUtility.EbayListingStudioIcon)
         {
            this.image = null;
         }
         this.image = ImageSource;
         
         pictureBox.Image = this.ScaleImage(this.image);
         pictureBox.Visible = true;
      }
   }
}
