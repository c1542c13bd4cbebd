using System;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Controls
{
	/// <summary>
	/// Order handling area of FOrder and FMdiAppOrders: shows one order (ApOrdersEntity). Init loads
	/// the order OrderDBID names (below 0 starts a new one for the seller and buyer given, or from
	/// the order CopyOrderDBID names); SaveOrderData writes it back. DocumentEditor is its
	/// successor for all document types.
	/// </summary>
	public class ApOrderHandling : ControlBase
	{
		private Infragistics.Win.Misc.UltraLabel lblOrderNr;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOrderNr;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPaid;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShipped;
		private Infragistics.Win.Misc.UltraLabel lblNotes;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
		/// <summary>Icon of the order's flag set.</summary>
		public Infragistics.Win.UltraWinEditors.UltraPictureBox ucIconChooser1;

		private ApOrdersEntity _Order;

		public ApOrderHandling()
		{
			InitializeComponent();
			OrderDBID = -1;
		}

		#region Events
		/// <summary>Raised when an order has been loaded into the control.</summary>
		public event EventHandler LoadOrderDone;

		/// <summary>Raised when the user changes a value of the order.</summary>
		public event EventHandler OrderChanged;
		#endregion

		#region Properties
		/// <summary>The order shown; below 0 for a new order.</summary>
		public int OrderDBID { get; set; }

		/// <summary>Caption of the order shown, for the window title.</summary>
		public string Title { get; set; }

		public int SellerDBUserIDForNewOrder { get; set; }
		public int BuyerDBIDForNewOrder { get; set; }
		public int CopyOrderDBID { get; set; }

		/// <summary>The order shown; null before Init.</summary>
		public ApOrdersEntity Order
		{
			get { return _Order; }
		}
		#endregion

		#region Load, Save
		/// <summary>Loads the order OrderDBID names, or starts a new one.</summary>
		public void Init()
		{
			ApOrdersEntity order;
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				if (OrderDBID >= 0)
				{
					order = new ApOrdersEntity(OrderDBID);
					adapter.FetchEntity(order);
				}
				else
				{
					order = new ApOrdersEntity();
					if (CopyOrderDBID > 0)
					{
						ApOrdersEntity source = new ApOrdersEntity(CopyOrderDBID);
						adapter.FetchEntity(source);
						order.BuyerDbID = source.BuyerDbID;
						order.DbUserID = source.DbUserID;
						order.AppNotes = source.AppNotes;
					}
					if (BuyerDBIDForNewOrder > 0)
						order.BuyerDbID = BuyerDBIDForNewOrder;
					if (SellerDBUserIDForNewOrder > 0)
						order.DbUserID = SellerDBUserIDForNewOrder;
					order.OrderTime = DateTime.Now;
				}
			}
			LoadOrderDetails(order);
		}

		/// <summary>Shows the order given.</summary>
		public void LoadOrderDetails(ApOrdersEntity x_Order)
		{
			_Order = x_Order;
			if (!_Order.IsNew)
			{
				OrderDBID = _Order.ApAppId;
				Title = _Order.OrderNr;
			}
			txtOrderNr.Text = _Order.OrderNr ?? "";
			chkPaid.Checked = _Order.AppPaid;
			chkShipped.Checked = _Order.AppShipped;
			txtNotes.Text = _Order.AppNotes ?? "";
			LoadOrderDone?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Writes the edited values into the order and saves it.</summary>
		public void SaveOrderData(bool x_IsNewOrder)
		{
			if (_Order == null)
				return;
			// An order the user sets paid or shipped gets today as its payment or shipping date, as
			// OrderManager.SetOrdersPaymentState and SetShippingState set them.
			if (chkPaid.Checked && !_Order.AppPaid)
				_Order.AppPaymentReceived = DateTime.Now;
			if (chkShipped.Checked && !_Order.AppShipped)
				_Order.AppShippingDate = DateTime.Now;
			_Order.AppPaid = chkPaid.Checked;
			_Order.AppShipped = chkShipped.Checked;
			_Order.AppNotes = txtNotes.Text;
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.SaveEntity(_Order, true);
			}
			OrderDBID = _Order.ApAppId;
		}

		/// <summary>Outputs the order through the template of the type given (a queued print job; a file into the program's temp folder).</summary>
		public void PrintOrder(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, int x_LogId)
		{
			ElviZa.Helpers.PrintJobs.PrintJobService.PrintOrders(x_TemplateType, x_TemplateOutput, new Config.Files().DirTemp, null, new[] { OrderDBID }, x_LogId);
		}

		public void WriteFormLayout(object x_FormHandling, string x_FormName)
		{
		}

		public void SaveBKPPUGridSettings()
		{
		}

		public void DisConnectPaypalInstance()
		{
		}
		#endregion

		private void FormDataChanged(object sender, EventArgs e)
		{
			OrderChanged?.Invoke(this, EventArgs.Empty);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.lblOrderNr = new Infragistics.Win.Misc.UltraLabel();
			this.txtOrderNr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ucIconChooser1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.chkPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkShipped = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblNotes = new Infragistics.Win.Misc.UltraLabel();
			this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.SuspendLayout();
			// 
			// lblOrderNr
			// 
			this.lblOrderNr.Location = new System.Drawing.Point(12, 15);
			this.lblOrderNr.Name = "lblOrderNr";
			this.lblOrderNr.Size = new System.Drawing.Size(100, 20);
			this.lblOrderNr.TabIndex = 0;
			// 
			// txtOrderNr
			// 
			this.txtOrderNr.Location = new System.Drawing.Point(120, 12);
			this.txtOrderNr.Name = "txtOrderNr";
			this.txtOrderNr.ReadOnly = true;
			this.txtOrderNr.Size = new System.Drawing.Size(200, 21);
			this.txtOrderNr.TabIndex = 1;
			// 
			// ucIconChooser1
			// 
			this.ucIconChooser1.Location = new System.Drawing.Point(330, 12);
			this.ucIconChooser1.Name = "ucIconChooser1";
			this.ucIconChooser1.Size = new System.Drawing.Size(24, 24);
			this.ucIconChooser1.TabIndex = 2;
			// 
			// chkPaid
			// 
			this.chkPaid.Location = new System.Drawing.Point(120, 42);
			this.chkPaid.Name = "chkPaid";
			this.chkPaid.Size = new System.Drawing.Size(200, 20);
			this.chkPaid.TabIndex = 3;
			this.chkPaid.CheckedChanged += new System.EventHandler(this.FormDataChanged);
			// 
			// chkShipped
			// 
			this.chkShipped.Location = new System.Drawing.Point(120, 68);
			this.chkShipped.Name = "chkShipped";
			this.chkShipped.Size = new System.Drawing.Size(200, 20);
			this.chkShipped.TabIndex = 4;
			this.chkShipped.CheckedChanged += new System.EventHandler(this.FormDataChanged);
			// 
			// lblNotes
			// 
			this.lblNotes.Location = new System.Drawing.Point(12, 97);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Size = new System.Drawing.Size(100, 20);
			this.lblNotes.TabIndex = 5;
			// 
			// txtNotes
			// 
			this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtNotes.Location = new System.Drawing.Point(120, 94);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(400, 200);
			this.txtNotes.TabIndex = 6;
			this.txtNotes.ValueChanged += new System.EventHandler(this.FormDataChanged);
			// 
			// ApOrderHandling
			// 
			this.Controls.Add(this.txtNotes);
			this.Controls.Add(this.lblNotes);
			this.Controls.Add(this.chkShipped);
			this.Controls.Add(this.chkPaid);
			this.Controls.Add(this.ucIconChooser1);
			this.Controls.Add(this.txtOrderNr);
			this.Controls.Add(this.lblOrderNr);
			this.Name = "ApOrderHandling";
			this.Size = new System.Drawing.Size(540, 310);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
