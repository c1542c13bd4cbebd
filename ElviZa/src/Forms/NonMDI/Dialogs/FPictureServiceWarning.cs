/*
 * Warns that the picture service is inactive and offers image choices for eBay: whether to select
 * images and whether to scale photos down by the EPS method, with a link for FTP configuration.
 * The constructor records the image count and the chosen picture service. SelectImages and UseEps
 * are plain field-backed values that do not read the checkboxes.
 */
namespace ElviZa.Forms.NonMDI.Dialogs
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinEditors;

	using CommonControls.Misc.PlainForms;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.TypeClasses;
	using ElviZa.Config;
	using Utils;
	using Forms.NonMDI;

	/// <summary>
	/// Zusammenfassende Beschreibung für FPictureServiceWarning.
	/// </summary>
	public class FPictureServiceWarning : FBaseDialog
	{
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and the null check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSelectImages;
        private System.Windows.Forms.Panel pnlImages;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseEPS;
        private System.Windows.Forms.Panel pnlFtp;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private System.Windows.Forms.LinkLabel lnkConfigFtp;
        /// <summary>
        /// Callers see these defaults until a setter runs: images not selected and EPS scaling on.
        /// </summary>
        private bool _bSelectImages = false;
		private bool _bUseEps = true;
        private int _ImagesCount;
        private PictureServiceTypeCode _PictureService;
        private ItemsEntity _Item;

		public FPictureServiceWarning(int x_ImagesCount, PictureServiceTypeCode x_SelectedPictureService)
		{
			InitializeComponent();

			_ImagesCount = x_ImagesCount;
			_PictureService = x_SelectedPictureService;
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// A control has only one parent, so adding chkUseEPS and ultraLabel2 to pnlImages after
        /// Welcome moves them into pnlImages, which the form itself hosts at (16, 160).
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FPictureServiceWarning));
            this.chkSelectImages = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlImages = new System.Windows.Forms.Panel();
            this.chkUseEPS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlFtp = new System.Windows.Forms.Panel();
            this.lnkConfigFtp = new System.Windows.Forms.LinkLabel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.PageNav.SuspendLayout();
            this.WizardPages.SuspendLayout();
            this.Welcome.SuspendLayout();
            this.pnlImages.SuspendLayout();
            this.pnlFtp.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PageNav
            // 
            this.PageNav.Location = new System.Drawing.Point(0, 203);
            this.PageNav.Name = "PageNav";
            this.PageNav.Size = new System.Drawing.Size(512, 48);
            // 
            // WizardPages
            // 
            this.WizardPages.Size = new System.Drawing.Size(512, 203);
            // 
            // Welcome
            // 
            this.Welcome.Controls.Add(this.chkSelectImages);
            this.Welcome.Controls.Add(this.chkUseEPS);
            this.Welcome.Controls.Add(this.ultraLabel2);
            this.Welcome.Size = new System.Drawing.Size(512, 203);
            // 
            // chkSelectImages
            // 
            this.chkSelectImages.Location = new System.Drawing.Point(16, 128);
            this.chkSelectImages.Name = "chkSelectImages";
            this.chkSelectImages.Size = new System.Drawing.Size(312, 19);
            this.chkSelectImages.TabIndex = 2;
            this.chkSelectImages.Text = "Bilder für eBay auswählen";
            this.chkSelectImages.CheckedChanged += new System.EventHandler(this.chkSelectImages_CheckedChanged);
            // 
            // pnlImages
            // 
            this.pnlImages.Controls.Add(this.chkUseEPS);
            this.pnlImages.Controls.Add(this.pnlFtp);
            this.pnlImages.Controls.Add(this.ultraLabel2);
            this.pnlImages.Location = new System.Drawing.Point(16, 160);
            this.pnlImages.Name = "pnlImages";
            this.pnlImages.Size = new System.Drawing.Size(456, 240);
            this.pnlImages.TabIndex = 3;
            // 
            // chkUseEPS
            // 
            this.chkUseEPS.Location = new System.Drawing.Point(16, 168);
            this.chkUseEPS.Name = "chkUseEPS";
            this.chkUseEPS.Size = new System.Drawing.Size(424, 37);
            this.chkUseEPS.TabIndex = 4;
            this.chkUseEPS.Text = "Fotos für eBay herunterskalieren. Anwendung des Verfahrens nach point of view (EP" +
                "S). Hinweis: Bei Aktivierung dieser Option wird das Verfahren auf alle Fotos ang" +
                "ewendet, die zu Ihrem eBay-Angebot gesendet werden.";
            // 
            // pnlFtp
            // 
            this.pnlFtp.Controls.Add(this.lnkConfigFtp);
            this.pnlFtp.Controls.Add(this.ultraTabPageControl1);
            this.pnlFtp.Location = new System.Drawing.Point(6, 8);
            this.pnlFtp.Name = "pnlFtp";
            this.pnlFtp.Size = new System.Drawing.Size(440, 160);
            this.pnlFtp.TabIndex = 3;
            // 
            // lnkConfigFtp
            // 
            this.lnkConfigFtp.Location = new System.Drawing.Point(240, 136);
            this.lnkConfigFtp.Name = "lnkConfigFtp";
            this.lnkConfigFtp.Size = new System.Drawing.Size(192, 16);
            this.lnkConfigFtp.TabIndex = 3;
            this.lnkConfigFtp.TabStop = true;
            this.lnkConfigFtp.Text = "Konfiguration des FTP-Servers";
            this.lnkConfigFtp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkConfigFtp_LinkClicked);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.ultraPictureBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.ultraPictureBox3);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 25);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(436, 129);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Appearance = ((Infragistics.Win.Appearance)(resources.GetObject("resource")));
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(215, 16);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "Vor Hochladen auf die eBay-Server";
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Location = new System.Drawing.Point(24, 72);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Picture")));
            this.ultraPictureBox2.Size = new System.Drawing.Size(136, 44);
            this.ultraPictureBox2.AutoSize = true;
            this.ultraPictureBox2.TabIndex = 25;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Appearance = ((Infragistics.Win.Appearance)(resources.GetObject("resource1")));
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(168, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(237, 17);
            this.ultraLabel4.TabIndex = 26;
            this.ultraLabel4.Text = "Links auf ein gemeinschaftlich verwendetes FTP-Ordner!";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Appearance = ((Infragistics.Win.Appearance)(resources.GetObject("resource2")));
            this.ultraLabel5.Location = new System.Drawing.Point(32, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(184, 42);
            this.ultraLabel5.TabIndex = 29;
            this.ultraLabel5.Text = "Die Fotos werden als Anhang in der eMail verschickt. Dann bekommen Sie Gemeinsch" +
                "afts-eMails mit riesigen Anhängen!";
            this.ultraLabel5.WrapText = false;
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.Location = new System.Drawing.Point(8, 24);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Picture")));
            this.ultraPictureBox3.Size = new System.Drawing.Size(48, 64);
            this.ultraPictureBox3.AutoSize = true;
            this.ultraPictureBox3.TabIndex = 34;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(176, 20);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Auswahl der Bilder?";
            // 
            // FPictureServiceWarning
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(512, 251);
            this.Controls.Add(this.pnlImages);
            this.Name = "FPictureServiceWarning";
            this.Text = "Fotoservice nicht aktiv";
            this.Load += new System.EventHandler(this.FPictureServiceWarning_Load);
            this.Controls.SetChildIndex(this.pnlImages, 0);
            this.Controls.SetChildIndex(this.PageNav, 0);
            this.Controls.SetChildIndex(this.WizardPages, 0);
            this.PageNav.ResumeLayout(false);
            this.WizardPages.ResumeLayout(false);
            this.Welcome.ResumeLayout(false);
            this.Welcome.PerformLayout();
            this.pnlImages.ResumeLayout(false);
            this.pnlImages.PerformLayout();
            this.pnlFtp.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private void FPictureServiceWarning_Load(object sender, EventArgs e)
		{
		}

		private void chkSelectImages_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void chkUseEPS_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns only what was last assigned, false by default; ticking chkSelectImages does not
		/// change it.
		/// </summary>
		public bool SelectImages
		{
			set
			{ 
				_bSelectImages = value; 
			}
			get
			{ 
				return _bSelectImages; 
			}
		}

		/// <summary>
		/// Like SelectImages, it is independent of chkUseEPS and stays true until set otherwise.
		/// </summary>
		public bool UseEps
		{
			set
			{ 
				_bUseEps = value;
			}
			get
			{ 
				return _bUseEps;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		private void lnkConfigFtp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
