using System;
using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypedViewClasses;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// The feedback generator that FFeedbackGen hosts (the dialog the feedback automation pane opens to edit the feedback
    /// strings): the session seller's sales without feedback to their buyer (FeedbackManager.FetchSalesForLeavingFeedback)
    /// and the feedback text; Generate gives the selected sales (none selected: all listed) the text, or else their site's
    /// positive text, as the seller's pending positive feedback to the buyer, which the leave-feedback task sends.
    /// </summary>
    public class FeedbackGenerator : UserControl
    {
        private UltraGrid ugSales;
        private CommonControls.UltraTextEditorEx txtFeedbackText;
        private CommonControls.UltraButtonEx btnGenerate;
        private VwTransactionsWithoutGivenFbExTypedView _Sales;

        public FeedbackGenerator()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ugSales = new UltraGrid();
            this.txtFeedbackText = new CommonControls.UltraTextEditorEx();
            this.btnGenerate = new CommonControls.UltraButtonEx();
            this.SuspendLayout();
            this.ugSales.Dock = DockStyle.Fill;
            this.ugSales.Name = "ugSales";
            this.txtFeedbackText.Dock = DockStyle.Bottom;
            this.txtFeedbackText.Name = "txtFeedbackText";
            this.btnGenerate.Dock = DockStyle.Bottom;
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Click += new EventHandler(this.btnGenerate_Click);
            this.Controls.Add(this.ugSales);
            this.Controls.Add(this.txtFeedbackText);
            this.Controls.Add(this.btnGenerate);
            this.Name = "FeedbackGenerator";
            this.Load += new EventHandler(this.FeedbackGenerator_Load);
            this.ResumeLayout(false);
        }

        private void FeedbackGenerator_Load(object sender, EventArgs e)
        {
            LoadSales();
        }

        /// <summary>The session seller's sales of its environment that have no feedback to their buyer yet.</summary>
        private void LoadSales()
        {
            _Sales = new VwTransactionsWithoutGivenFbExTypedView();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                Global.EbaySessionMgr.FeedbackMgr.FetchSalesForLeavingFeedback(ref _Sales, true, false, false, false, Global.EbaySessionMgr.EnvId, adapter);
            ugSales.DataSource = _Sales;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            FeedbackManager feedbackMgr = Global.EbaySessionMgr.FeedbackMgr;
            var ids = ugSales.Selected.Rows.Cast<UltraGridRow>().Select(row => Convert.ToInt32(row.Cells["ID"].Value)).ToList();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                foreach (VwTransactionsWithoutGivenFbExRow sale in _Sales.Rows.Cast<VwTransactionsWithoutGivenFbExRow>().Where(sale => ids.Count == 0 || ids.Contains(sale.ID)))
                {
                    string text = txtFeedbackText.Text.Length > 0 ? txtFeedbackText.Text : feedbackMgr.GetPostiveFeedbackText(sale.SiteID, sale.EnvironmentID, adapter);
                    if (string.IsNullOrEmpty(text))
                        continue;
                    feedbackMgr.SaveNewFeedback(new FeedbacksEntity
                    {
                        AppSaleId = sale.ID, ItemId = sale.ItemID, TransactionId = sale.TransactionID, TargetUser = sale.BuyerUserId, SiteID = sale.SiteID,
                        FeedbackRole = (int)eBay.SDK.Model.Feedback.FeedbackRoleEnum.Seller, LeavecommentForBuyer = true, CommentType = eBay.Service.Core.Soap.CommentTypeCodeType.Positive,
                        CommentText = text, AppPending = true, AppUserId = sale.DbUserID, AppEnvId = sale.EnvironmentID
                    }, adapter);
                }
            LoadSales();
        }
    }
}
