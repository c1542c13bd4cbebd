/*
 * Lets the user choose how the pictures of one listing item are hosted and edit the settings of
 * that service. Init binds an ItemsEntity, fills both combo boxes from their enums, sets the
 * option set from the item and then calls RefreshGui; SaveToItem later writes the control values
 * back to that same item. Enum integer values serve as option set values and as combo indexes
 * throughout, so the order of the enums and of the entries must match. Each change of the option
 * set runs UpdateGui_PictureControls, which enables the one panel that belongs to the chosen
 * service. The overlay link edits the item's image overlay settings in a dialog.
 */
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
using eBay.Connectors;
using Utils;
using Utils.UI;
using AuctionStudio.Comp.CC;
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
        /// <summary>
        /// Item bound by Init; RefreshGui, both SaveToItem overloads, InitComboBoxes and the
        /// overlay link all read it, so Init must run before any of them or they fail on a null
        /// item.
        /// </summary>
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
            // The item is stored first because InitComboBoxes, called below, reads
            // _Item.eBayPictureService.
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

        /// <summary>
        /// The case is chosen from the item's stored service, not from the option set. For example,
        /// when InitComboBoxes has moved the option set from EBayStore to Gallery, _Item still
        /// holds EBayStore, so the EBayStore case runs.
        /// </summary>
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
                    // Returning here skips UpdateGui_PictureControls, so the panels keep the state
                    // that the last option set change gave them.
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

        /// <summary>
        /// Writes back to the item that Init bound.
        /// </summary>
        public void SaveToItem()
        {
            SaveToItem(_Item);
        }

        /// <param name="x_Item"></param>
        protected void SaveToItem(ItemsEntity x_Item)
        {
            // The service comes from the option set, so it is the user's choice, or the Gallery
            // value that InitComboBoxes forces, that gets stored.
            x_Item.eBayPictureService =                 this.PictureServiceType;
            // Values are read through int casts, so each combo box must hold an enum-backed value;
            // with nothing selected, Value is null and the unboxing throws.
            x_Item.eBayGalleryOption =                  (PictureServiceGalleryOptionsCode)  (int) cboGalleryOption.Value;
            x_Item.eBayEbsImageOption =                 (Codes.EbsImageOptions) (int)       cboEbayPictureServiceOption.Value;
            
            // Both URL texts are copied whatever service is chosen, so the values of a disabled
            // URL panel are stored as well.
            x_Item.eBayExternalImageUrl =               txtPictureUrl.Text;
            x_Item.eBayGalleryExternalhostingURL =      txtGalleryUrl.Text;
        }

        #region Properties

        /// <summary>
        /// Read only and worked out from the current controls; for example EBayStore gives None
        /// whatever the gallery combo shows.
        /// </summary>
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

        /// <summary>
        /// Each option set change enables the matching panel again through
        /// UpdateGui_PictureControls.
        /// </summary>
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

        /// <summary>
        /// Same rule as the gallery URL: an invalid picture URL keeps focus in the field.
        /// </summary>
        private void txtPictureUrl_Validating(object sender, CancelEventArgs e)
        {
            if (!UiUtils.ValidateUrl(txtPictureUrl.Text))
                e.Cancel = true;
        }

        private void lnkItemDescrContainsImage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Both combos are cleared and refilled, so a repeated Init does not duplicate entries; the
        /// defaults set here hold until RefreshGui overwrites the combo that matches the item's
        /// service.
        /// </summary>
        private void InitComboBoxes(SiteCodeType x_SiteCode, ListingTypeCodeType x_ListingType, GalleryTypeCodeType x_GalleryType, int x_PhotoDisplayType)
        {
            cboEbayPictureServiceOption.Items.Clear();
            // The entries are filled from the enum, so each combo index equals its enum value;
            // RefreshGui and SaveToItem rely on this.
            cboEbayPictureServiceOption.Items.AddEnum(typeof(Codes.EbsImageOptions), 0);
            // StoresGallerySize is the default store option; RefreshGui replaces it only for
            // ExternalUrl, where UploadedToZoom is chosen.
            cboEbayPictureServiceOption.SelectedIndex = (int)Codes.EbsImageOptions.StoresGallerySize;

            cboGalleryOption.Items.Clear();
            cboGalleryOption.Items.AddEnum(typeof(PictureServiceGalleryOptionsCode), 0);
            // Featured is the default; RefreshGui replaces it with the item's gallery option only
            // when the item's service is Gallery.
            cboGalleryOption.SelectedIndex = (int)PictureServiceGalleryOptionsCode.Featured;

            // Photo display type 2 locks the service choice. If the item is set to EBayStore at
            // that point, it is switched to Gallery.
            optPictureService.Enabled = (x_PhotoDisplayType != 2);
            // The nested if has no braces: both conditions must hold before the switch is made.
            if (!optPictureService.Enabled)
            if (_Item.eBayPictureService == PictureServiceTypeCode.EBayStore)
                optPictureService.CheckedIndex = (int)PictureServiceTypeCode.Gallery;
        }

        /// <summary>
        /// Driven by the option set's current value, not by _Item, so the panels follow what the
        /// user has picked.
        /// </summary>
        private void UpdateGui_PictureControls()
        {
            UpdateGuiImageOverlayLink();
            // All panels are disabled first, so only the panel of the current service ends up
            // enabled.
            pnlPictureServiceEbsOptions.Enabled = false;
            pnlPictureServiceGalleryOptions.Enabled = false;
            pnlPictureServiceUrls.Enabled = false;

            // The description image link is hidden first and shown again only for the two store
            // values.
            lnkItemDescrContainsImage.Visible = false;

            // Values 0 and 1 share the store panel. Any value from 5 up throws, and so does a null
            // Value.
            switch ((int)optPictureService.Value)
            {
                // For example value 2 enables only the URL panel, while the FTP value 4 leaves
                // every panel disabled, since no case enables the FTP panel.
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
            // The listing keeps its overlay settings through ItemWrapper (StockItemTemplateData);
            // the dialog edits them in place and they are stored back on OK.
            ElviZa.BLL.Wrapper.ItemWrapper wrapper = new ElviZa.BLL.Wrapper.ItemWrapper(_Item);
            // When no overlay settings are stored, a new default object is passed, so the dialog
            // always has an object to edit; cancelling the dialog leaves the stored settings as
            // they were.
            ElviZa.Config.ImageOverlaySettings settings = wrapper.GetStockItemTemplateImageOverlaySettings() ?? new ElviZa.Config.ImageOverlaySettings();
            if (ElviZa.Forms.NonMDI.Edit.FImageOverlaySettingsEditor.ShowDialog(FindForm(), settings))
                wrapper.SetStockItemTemplateImageOverlaySettings(settings);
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
            // Writes the enum's integer value, the same form the option set items hold (0 to 4),
            // so the getter reads it back as the same enum value.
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
                // Only the designer container is disposed here; the bound item is not touched.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        // The control's fields and handlers laid out (it has no designer file); no captions:
        // the source's texts are blanked. The option set holds the values 0-4 UpdateGui_PictureControls reads.
        private void InitializeComponent()
        {
            this.pnlPictureServiceSelection = new System.Windows.Forms.Panel();
            this.optPictureService = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lnkItemDescrContainsImage = new System.Windows.Forms.LinkLabel();
            this.pnlPictureServiceOptionsContainer = new System.Windows.Forms.Panel();
            this.grpPictureServiceOptions = new System.Windows.Forms.GroupBox();
            this.pnlPictureServiceUrls = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGalleryUrl = new CommonControls.UltraTextEditorEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPictureUrl = new CommonControls.UltraTextEditorEx();
            this.pnlPictureServiceEbsOptions = new System.Windows.Forms.Panel();
            this.cboEbayPictureServiceOption = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlPictureServiceGalleryOptions = new System.Windows.Forms.Panel();
            this.cboGalleryOption = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlPictureServiceFtpOptions = new System.Windows.Forms.Panel();
            this.chkAdditionalUseOfEbsForFirstPicture = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkImageOverlay = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.SuspendLayout();
            // optPictureService
            this.optPictureService.Name = "optPictureService";
            this.optPictureService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optPictureService.Items.AddRange(new object[] { 0, 1, 2, 3, 4 });
            this.optPictureService.ValueChanged += new System.EventHandler(this.optPictureService_ValueChanged);
            // lnkItemDescrContainsImage
            this.lnkItemDescrContainsImage.Name = "lnkItemDescrContainsImage";
            this.lnkItemDescrContainsImage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkItemDescrContainsImage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkItemDescrContainsImage_LinkClicked);
            // pnlPictureServiceSelection
            this.pnlPictureServiceSelection.Name = "pnlPictureServiceSelection";
            this.pnlPictureServiceSelection.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPictureServiceSelection.Width = 160;
            this.pnlPictureServiceSelection.Controls.Add(this.optPictureService);
            this.pnlPictureServiceSelection.Controls.Add(this.lnkItemDescrContainsImage);
            // pnlPictureServiceUrls
            this.label6.Name = "label6";
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPictureUrl.Name = "txtPictureUrl";
            this.txtPictureUrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPictureUrl.Validating += new System.ComponentModel.CancelEventHandler(this.txtPictureUrl_Validating);
            this.label7.Name = "label7";
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGalleryUrl.Name = "txtGalleryUrl";
            this.txtGalleryUrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGalleryUrl.Validating += new System.ComponentModel.CancelEventHandler(this.txtGalleryUrl_Validating);
            this.pnlPictureServiceUrls.Name = "pnlPictureServiceUrls";
            this.pnlPictureServiceUrls.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPictureServiceUrls.Height = 90;
            this.pnlPictureServiceUrls.Controls.Add(this.txtGalleryUrl);
            this.pnlPictureServiceUrls.Controls.Add(this.label7);
            this.pnlPictureServiceUrls.Controls.Add(this.txtPictureUrl);
            this.pnlPictureServiceUrls.Controls.Add(this.label6);
            // pnlPictureServiceEbsOptions
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboEbayPictureServiceOption.Name = "cboEbayPictureServiceOption";
            this.cboEbayPictureServiceOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPictureServiceEbsOptions.Name = "pnlPictureServiceEbsOptions";
            this.pnlPictureServiceEbsOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPictureServiceEbsOptions.Height = 48;
            this.pnlPictureServiceEbsOptions.Controls.Add(this.cboEbayPictureServiceOption);
            this.pnlPictureServiceEbsOptions.Controls.Add(this.ultraLabel1);
            // pnlPictureServiceGalleryOptions
            this.label2.Name = "label2";
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboGalleryOption.Name = "cboGalleryOption";
            this.cboGalleryOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboGalleryOption.SelectionChanged += new System.EventHandler(this.cboGalleryOption_SelectionChanged);
            this.pnlPictureServiceGalleryOptions.Name = "pnlPictureServiceGalleryOptions";
            this.pnlPictureServiceGalleryOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPictureServiceGalleryOptions.Height = 48;
            this.pnlPictureServiceGalleryOptions.Controls.Add(this.cboGalleryOption);
            this.pnlPictureServiceGalleryOptions.Controls.Add(this.label2);
            // pnlPictureServiceFtpOptions
            this.chkAdditionalUseOfEbsForFirstPicture.Name = "chkAdditionalUseOfEbsForFirstPicture";
            this.chkAdditionalUseOfEbsForFirstPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPictureServiceFtpOptions.Name = "pnlPictureServiceFtpOptions";
            this.pnlPictureServiceFtpOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPictureServiceFtpOptions.Height = 28;
            this.pnlPictureServiceFtpOptions.Controls.Add(this.chkAdditionalUseOfEbsForFirstPicture);
            // ultraPanel1 (image overlay link)
            this.lnkImageOverlay.Name = "lnkImageOverlay";
            this.lnkImageOverlay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkImageOverlay.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImageOverlay_LinkClicked);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Height = 24;
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkImageOverlay);
            // grpPictureServiceOptions
            this.grpPictureServiceOptions.Name = "grpPictureServiceOptions";
            this.grpPictureServiceOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPictureServiceOptions.Controls.Add(this.ultraPanel1);
            this.grpPictureServiceOptions.Controls.Add(this.pnlPictureServiceFtpOptions);
            this.grpPictureServiceOptions.Controls.Add(this.pnlPictureServiceGalleryOptions);
            this.grpPictureServiceOptions.Controls.Add(this.pnlPictureServiceEbsOptions);
            this.grpPictureServiceOptions.Controls.Add(this.pnlPictureServiceUrls);
            // pnlPictureServiceOptionsContainer
            this.pnlPictureServiceOptionsContainer.Name = "pnlPictureServiceOptionsContainer";
            this.pnlPictureServiceOptionsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPictureServiceOptionsContainer.Controls.Add(this.grpPictureServiceOptions);
            // PictureServiceOptionsEditor
            this.Name = "PictureServiceOptionsEditor";
            this.Size = new System.Drawing.Size(520, 260);
            this.Controls.Add(this.pnlPictureServiceOptionsContainer);
            this.Controls.Add(this.pnlPictureServiceSelection);
            this.Load += new System.EventHandler(this.PictureServiceOptionsEditor_Load);
            this.ResumeLayout(false);
        }
    }
}
