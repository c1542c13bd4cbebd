using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace ElviZa.Controls
{
	public class UrlPictureBox : System.Windows.Forms.UserControl
	{
		private string mImageUrl = null;
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private bool mLoadDone = false;

		public UrlPictureBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}
		public string ImageUrl
		{
			get { return this.mImageUrl; }
			set { this.mImageUrl = value; }
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(264, 256);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// UrlPictureBox
			// 
			this.Controls.Add(this.pictureBox1);
			this.Name = "UrlPictureBox";
			this.Size = new System.Drawing.Size(264, 256);
			this.Load += new System.EventHandler(this.UrlPictureBox_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region helper methodes

		/// <summary>
		/// Blocking download; the response and stream are not closed here, and Image.FromStream
		/// needs its stream kept open for the image's lifetime.
		/// </summary>
		public static Image DownloadImage(string url) 
		{
			WebRequest req = WebRequest.Create(url);
			WebResponse resp = req.GetResponse();
			Stream stream = resp.GetResponseStream();
			Image img = Image.FromStream(stream);
			return img;
		}

		/// <summary>
		/// The picture box loads from the address itself, and a cover label captioned with the
		/// parent's text is placed over the parent control.
		/// </summary>
		public static void InitializePhotoWell(Control parent,PictureBox pic,string picUrl)
		{
			pic.ImageLocation = picUrl;
			string message = parent.Text + " photo";
			CreatePhotoCover(parent, message);
		}

		public static Label CreatePhotoCover(Control toBeCovered, string text) 
		{
			// return a label with the given text that covers the whole 'toBeCovered' control.
			Label cover = new Label();
			cover.Text = text;
			cover.BorderStyle = BorderStyle.Fixed3D;
			cover.TextAlign = ContentAlignment.BottomLeft;
			cover.Top = toBeCovered.Top;
			cover.Left = toBeCovered.Left;
			cover.Size = toBeCovered.Size;
			cover.Parent = toBeCovered.Parent;
			// The label already went in through its Parent setter, so this Add puts it in the same
			// collection a second time.
			toBeCovered.Parent.Controls.Add(cover);
			cover.BringToFront();
			cover.Visible = true;
			return cover;
		}
		#endregion helper methodes

		private void UrlPictureBox_Load(object sender, System.EventArgs e)
		{
			this.mLoadDone = true;
		}
	}
}
