/*
 * Wraps an ImageSelector and adds a picture box preview. Init and both properties pass straight
 * through to the inner selector. When its selection changes, this control raises its own
 * SelectedImageChanged first and then replaces the preview.
 */
using ElviZa.Config.Data;
using ElviZa.Helpers;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Controls.Selectors
{
  public partial class ImageSelectorWithPreview:UserControl
  {
    public ImageSelectorWithPreview()
    {
      InitializeComponent();
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public ImageMetaData Image
    {
      get
      {
        return imageSelector1.Image;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public int ImageDBID
    {
      get { return imageSelector1.ApImageDBID; }
    }

    public void Init(int x_ApImageDBID)
    {
      imageSelector1.Init(x_ApImageDBID);
    }

    private void imageSelector1_SelectedImageChanged(object sender,EventArgs e)
    {
      if(SelectedImageChanged!=null)
        SelectedImageChanged(this,new EventArgs());

      // The preview is requested at the picture box's current size, and the box shows it in zoom
      // mode.
      pb.Image=imageSelector1.GetPreviewImage(new System.Drawing.Size(pb.Width,pb.Height));
    }

    public event EventHandler SelectedImageChanged;
  }
}
