using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ElviZa.BLL;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;

using Spire.Pdf;
using Spire.Pdf.Graphics;
using Utils;
using eBay.Service.Core.Soap;

namespace ElviZa.Controls.Items
{
    public partial class PictureServiceOptionsEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// User control for choosing how listing pictures are hosted and editing the settings of
        /// the chosen hosting service.
        /// </summary>
        eBay.SDK.Model.SiteIdEnum _LastSiteId;
        bool _bLoadDone;
        ItemsEntity _Item;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlPictureServiceSelection;
        private System.Windows.Forms.LinkLabel lnkItemDescrContainsImage;
        private System.Windows.Forms.Panel pnlPictureServiceOptionsContainer;
        private System.Windows.Forms.GroupBox grpPictureServiceOptions;
        private System.Windows.Forms.Panel pnlPictureServiceUrls;
        private System.Windows.Forms.Label label7;
        private CommonControls.UltraTextEditorEx txtGalleryUrl;
        private System.Windows.Forms.Label label6;
        private CommonControls.UltraTextEditorEx txtPictureUrl;
        private System.Windows.Forms.Panel pnlPictureServiceEbsOptions;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEbayPictureServiceOption;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel pnlPictureServiceGalleryOptions;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboGalleryOption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlPictureServiceFtpOptions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAdditionalUseOfEbsForFirstPicture;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImageOverlay;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optPictureService;

        public PictureServiceOptionsEditor()
        {
            InitializeComponent();
        }

        public void FillPictureServiceTypeOptionSet()
        {
        }

        private void cboGalleryOption_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <param name="x_Item"></param>
        public void Init(ItemsEntity x_Item)
        {
            _Item = x_Item;
            // The option set index must match the integer value of PictureServiceTypeCode, because
            // the item's service is cast straight to an index.
            optPictureService.CheckedIndex =
                (int)x_Item.eBayPictureService;

            // The combo boxes are filled before RefreshGui runs, because RefreshGui sets their
            // SelectedIndex.
            InitComboBoxes(
                (SiteCodeType)x_Item.eBaySiteID, 
                (ListingTypeCodeType)x_Item.eBayListingType, 
                (GalleryTypeCodeType)x_Item.eBayGalleryTypeField, 
                x_Item.eBayPhotoDisplay);

            RefreshGui();
            // This flag is set only after the controls are filled from the item.
            _bLoadDone = true;
        }

        public void RefreshGui()
        {
            // Only EBayStore reaches UpdateGui_PictureControls below; the other cases return
            // early. Any unlisted enum value throws.
            switch (_Item.eBayPictureService)
            {
                case PictureServiceTypeCode.EBayStore:
                    cboEbayPictureServiceOption.SelectedIndex =
                        (int)Codes.EbsImageOptions.StoresGallerySize;
                    break;
                case PictureServiceTypeCode.ExternalUrl:
                    cboEbayPictureServiceOption.SelectedIndex =
                        (int)Codes.EbsImageOptions.UploadedToZoom;
                    return;
                case PictureServiceTypeCode.Gallery:
                    cboGalleryOption.SelectedIndex =
                        (int)_Item.eBayGalleryOption;
                    return;
                case PictureServiceTypeCode.Ftp:
                    return;
                default:
                    throw new Exception("New Enum!");
            }

            UpdateGui_PictureControls();
        }

        public void SaveToItem()
        {
            SaveToItem(_Item);
        }

        /// <param name="x_Item"></param>
        protected void SaveToItem(ItemsEntity x_Item)
        {
            x_Item.eBayPictureService =                 this.PictureServiceType;
            // Values are read through int casts, so each combo box must hold an enum-backed value;
            // with nothing selected, Value is null and the unboxing throws.
            x_Item.eBayGalleryOption =                  (PictureServiceGalleryOptionsCode)  (int) cboGalleryOption.Value;
            x_Item.eBayEbsImageOption =                 (Codes.EbsImageOptions) (int)       cboEbayPictureServiceOption.Value;
            
            x_Item.eBayExternalImageUrl =               txtPictureUrl.Text;
            x_Item.eBayGalleryExternalhostingURL =      txtGalleryUrl.Text;
        }

        #region Properties

        public GalleryTypeCodeType GalleryType
        {
            get
            {
                switch (this.PictureServiceType)
                {
                    case PictureServiceTypeCode.EBayStore:
                        return GalleryTypeCodeType.None;

                    case PictureServiceTypeCode.Gallery:
                        // The combo index is cast straight to GalleryTypeCodeType, so the order of
                        // the combo entries has to match that enum's values.
                        return (GalleryTypeCodeType) cboGalleryOption.SelectedIndex;
                    default:
                        break;
                }

                // Any other service type gives the enum's default value, 0.
                return new GalleryTypeCodeType();
            }
        }

        private void PictureServiceOptionsEditor_Load(object sender, EventArgs e)
        {
            
        }

        private void optPictureService_ValueChanged(object sender, EventArgs e)
        {
            UpdateGui_PictureControls();
        }

        private void txtGalleryUrl_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus in the field until the URL passes validation.
            if (!UiUtils.ValidateUrl(txtGalleryUrl.Text))
                e.Cancel = true;
        }

        private void txtPictureUrl_Validating(object sender, CancelEventArgs e)
        {
            if (!UiUtils.ValidateUrl(txtPictureUrl.Text))
                e.Cancel = true;
        }

        private void lnkItemDescrContainsImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void InitComboBoxes(SiteCodeType x_SiteCode, ListingTypeCodeType x_ListingType, GalleryTypeCodeType x_GalleryType, int x_PhotoDisplayType)
        {
            cboEbayPictureServiceOption.Items.Clear();
            // The entries are filled from the enum, so each combo index equals its enum value;
            // RefreshGui and SaveToItem rely on this.
            cboEbayPictureServiceOption.Items.AddEnum(typeof(Codes.EbsImageOptions), 0);
            cboEbayPictureServiceOption.SelectedIndex = (int)Codes.EbsImageOptions.StoresGallerySize;

            cboGalleryOption.Items.Clear();
            cboGalleryOption.Items.AddEnum(typeof(PictureServiceGalleryOptionsCode), 0);
            cboGalleryOption.SelectedIndex = (int)PictureServiceGalleryOptionsCode.Featured;

            // Photo display type 2 locks the service choice. If the item is set to EBayStore at
            // that point, it is switched to Gallery.
            optPictureService.Enabled = (x_PhotoDisplayType != 2);
            // The nested if has no braces: both conditions must hold before the switch is made.
            if (!optPictureService.Enabled)
            if (_Item.eBayPictureService == PictureServiceTypeCode.EBayStore)
                optPictureService.CheckedIndex = (int)PictureServiceTypeCode.Gallery;
        }

        private void UpdateGui_PictureControls()
        {
            UpdateGuiImageOverlayLink();
            // All panels are disabled first, so only the panel of the current service ends up
            // enabled.
            pnlPictureServiceEbsOptions.Enabled = false;
            pnlPictureServiceGalleryOptions.Enabled = false;
            pnlPictureServiceUrls.Enabled = false;

            lnkItemDescrContainsImage.Visible = false;

            // Values 0 and 1 share the store panel. Any value from 5 up throws, and so does a null
            // Value.
            switch ((int)optPictureService.Value)
            {
                case 0: // ebay store
                case 1: // Ebay store
                    pnlPictureServiceEbsOptions.Enabled = true;
                    lnkItemDescrContainsImage.Visible = true;
                    return;
                case 2: // External URL
                    pnlPictureServiceUrls.Enabled = true;
                    return;
                case 3: // Gallery
                    pnlPictureServiceGalleryOptions.Enabled = true;
                    return;
                case 4: // FTP
                    return;
                default:
                    throw new Exception("New Enum ert4454");
            }
        }

        public bool PictureControlsEnabled
        {
            get
            {
                return true;
            }
        }

        private void lnkImageOverlay_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        private void UpdateGuiImageOverlayLink()
        {
        }

        public PictureServiceTypeCode PictureServiceType
        {
            get
            {
                // The option set value maps one to one onto PictureServiceTypeCode through its
                // integer value.
                return (PictureServiceTypeCode)(int)this.optPictureService.Value;
            }
            set
            {
                this.optPictureService.Value = (int)value;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
