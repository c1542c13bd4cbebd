/*
 * Shows a project's recipients as a sending protocol grid and hands the send request to whoever
 * subscribes to ClickSendMails. Init keeps the project and recipients and binds the recipients
 * through a protocol data source. The grid's layout event then adds recipient, address and type
 * columns, sizes them and hides the id columns. A click on the send link raises the event and then
 * rebinds the grid. SendMailsAsync passes the mail to the mailing helper only for a saved project
 * whose sending has not finished, so Init must come before it.
 */
using ElviZa.Config;
using ElviZa.Controls;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.DAL.TypedListClasses;
using ElviZa.BLL.Managers;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Pane that shows the sending protocol of a project's recipients and starts the mail sending.
    /// </summary>
    public class ProtokollPane : UserControl
    {
        public ProtokollPane()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns added here are unbound. Status, ID and NewsletterProjectID are looked up by key,
        /// so they must come from the bound data source.
        /// </summary>
        private void ugShippingProtocol_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand ugBand = ugShippingProtocol.DisplayLayout.Bands[0];

            ugBand.Columns.Add("ReceiverName", Translator.GetText("C_Recipient"));
            ugBand.Columns.Add("EmailAdress", Translator.GetText("S_EMailAddress"));
            ugBand.Columns.Add("Type", Translator.GetText("C_Type"));
            // Type cells are shown through the shared protocol type editor from Globals.
            ugBand.Columns["Type"].Editor = Globals.Editors.EditorProtocolType;

            ugShippingProtocol.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            // AutoFree lets each row take its own height.
            ugShippingProtocol.DisplayLayout.Override.RowSizing = RowSizing.AutoFree;

            // The selection is drawn as a dark overlay with a white border, and active row styling
            // is turned off, so only that overlay marks the selected rows.
            ugShippingProtocol.DisplayLayout.SelectionOverlayColor = System.Drawing.Color.FromArgb(40, 50, 73);
            ugShippingProtocol.DisplayLayout.SelectionOverlayBorderColor = System.Drawing.Color.White;
            ugShippingProtocol.DisplayLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;

            // Name and address get 200 pixels each and status gets 100.
            ugBand.Columns["ReceiverName"].Width = 200;
            ugBand.Columns["EmailAdress"].Width = 200;
            ugBand.Columns["Status"].Width = 100;

            // Both id columns stay in the data but are kept out of view.
            ugBand.Columns["ID"].Hidden = true;
            ugBand.Columns["NewsletterProjectID"].Hidden = true;
            // These captions repeat the ones given when the columns were added.
            ugBand.Columns["ReceiverName"].Header.Caption = Translator.GetText("C_Recipient");
            ugBand.Columns["EmailAdress"].Header.Caption = Translator.GetText("S_EMailAddress");
        }
        /// <summary>
        /// Must be called before sending, since SendMailsAsync reads the project stored here.
        /// </summary>
        public void Init(NewsletterProjectEntity x_Project, EntityCollection<NewsletterRecipientEntity> x_Recipients)
        {

            _Project = x_Project;
            _Receivers = x_Recipients;

            // A new data source is built on each call and replaces any earlier binding.
            ShippingProtocolDataSource tmpProtocol = new ShippingProtocolDataSource();
            // The recipient collection is bound under the name "Collection" through the protocol
            // data source.
            tmpProtocol.EntityCollections.Add("Collection", x_Recipients);

            ugShippingProtocol.DataSource = tmpProtocol;
        }
        // members
        NewsletterProjectEntity _Project;
        EntityCollection<NewsletterRecipientEntity> _Receivers;
        /// <summary>
        /// Backing value of ugRowCount, set and read only through that property.
        /// </summary>
        int _RowCount;

        /// <summary>
        /// Holds the ClickSendMails handlers and stays null while none is attached.
        /// </summary>
        EventHandler<EventArgs> ClickSendMailsEventHandlerDelegate;

        public int ugRowCount
        {

            get { return _RowCount; }
            set { _RowCount = value; }

        }

        /// <summary>
        /// The explicit add and remove keep subscribers in the private delegate that
        /// OnClickSendMails calls.
        /// </summary>
        public event EventHandler<EventArgs> ClickSendMails
        {
            add { ClickSendMailsEventHandlerDelegate += value; }
            remove { ClickSendMailsEventHandlerDelegate -= value; }
        }

        /// <summary>
        /// The debugger does not stop inside this method but still stops in the handlers it calls.
        /// </summary>
        [DebuggerStepThrough]
        protected virtual void OnClickSendMails(EventArgs e)
        {
            // Handlers run synchronously, so the rebind in the link handler happens only after all
            // of them return.
            if (ClickSendMailsEventHandlerDelegate != null)
                ClickSendMailsEventHandlerDelegate(this, e);
        }
        private void lnkSendMails_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The wait cursor is turned on here and not turned off in this method.
            UIHelper.UIParentFormUseWaitCursor(this, true);

            // Sending is only raised while the link shows the translated "send email now" text.
            // The handler gets null instead of EventArgs.
            if (lnkSendMails.Text == Translator.GetText("C_SendEmailNow"))
            {
                OnClickSendMails(null);
            }
            // Rebinding afterwards shows the protocol state the send handler left behind.
            ugShippingProtocol.DataBind();
        }
        /// <summary>
        /// Mails go out only for a saved project whose sending has not finished.
        /// </summary>
        public void SendMailsAsync(EntityCollection<NewsletterRecipientEntity> x_Recipients, string x_Subject, string x_BodyHtml)
        {
            // A project with IsNew false and SendIsFinished false is mailed. A new project, or one
            // whose sending is finished, returns without mailing and without any message.
            if (!_Project.IsNew && !_Project.SendIsFinished)
            {
                // The recipients passed in are mailed, not the collection stored by Init.
                NewsletterMailingHelper.Mail(x_Recipients, x_Subject, x_BodyHtml);
            }
        }

        /// <summary>
        /// Only the designer container is released; the project and recipient collection are left
        /// alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the area below a 25 pixel top strip that holds the send link and the info
        /// link. The layout and click handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ugShippingProtocol = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkSendMails = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkInformationChangesOnServerOnly = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ugShippingProtocol)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkSendMails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).BeginInit();
            this.SuspendLayout();
            // 
            // ugShippingProtocol
            // 
            this.ugShippingProtocol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugShippingProtocol.Location = new System.Drawing.Point(0, 25);
            this.ugShippingProtocol.Name = "ugShippingProtocol";
            this.ugShippingProtocol.Size = new System.Drawing.Size(800, 375);
            this.ugShippingProtocol.TabIndex = 0;
            this.ugShippingProtocol.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugShippingProtocol_InitializeLayout);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkSendMails);
            this.panel1.Controls.Add(this.lnkInformationChangesOnServerOnly);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 25);
            this.panel1.TabIndex = 1;
            // 
            // lnkSendMails
            // 
            this.lnkSendMails.Location = new System.Drawing.Point(3, 3);
            this.lnkSendMails.Name = "lnkSendMails";
            this.lnkSendMails.Size = new System.Drawing.Size(200, 16);
            this.lnkSendMails.TabIndex = 0;
            this.lnkSendMails.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSendMails_LinkClicked);
            // 
            // lnkInformationChangesOnServerOnly
            // 
            this.lnkInformationChangesOnServerOnly.Location = new System.Drawing.Point(210, 3);
            this.lnkInformationChangesOnServerOnly.Name = "lnkInformationChangesOnServerOnly";
            this.lnkInformationChangesOnServerOnly.Size = new System.Drawing.Size(319, 16);
            this.lnkInformationChangesOnServerOnly.TabIndex = 1;
            // 
            // ProtokollPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugShippingProtocol);
            this.Controls.Add(this.panel1);
            this.Name = "ProtokollPane";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.ugShippingProtocol)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lnkSendMails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Left null by the designer code, so Dispose has nothing extra to release.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugShippingProtocol;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInformationChangesOnServerOnly;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSendMails;
    }
}
