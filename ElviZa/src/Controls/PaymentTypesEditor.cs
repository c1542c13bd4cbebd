/*
 * Shows each eBay buyer payment method as a checkable list item, allows one checked item at a
 * time, and shows a PayPal e-mail box only while the PayPal item is checked. Init records the
 * site, passes the given collection to the PaymentMethods setter, and then fills the list from
 * GetGenericBuyerPaymentMethods. The check-state handler uses FindItem and IsPayPal to decide
 * whether the e-mail box and its label are shown. The PaymentMethods getter returns the checked
 * items as a new collection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using eBay.Service.Call;

namespace ElviZa.Controls
{
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=false)]
	public class PaymentTypesEditor : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Built by the PaymentMethods setter around the assigned collection; the setter checks
		/// items by membership in its PaymentMethodsCollection.
		/// </summary>
		BLL.SdkUtils.BuyerPaymentMethodsCollectionAdapter _PaymentMethodsAdapter = null;
		private CommonControls.UltraTextEditorEx txtPayPalEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private log4net.ILog log;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PaymentTypesEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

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
            this.components = new System.ComponentModel.Container();
            this.txtPayPalEmail = new CommonControls.UltraTextEditorEx();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lstPaymentTypes = new Infragistics.Win.UltraWinListView.UltraListView();
            ((System.ComponentModel.ISupportInitialize)(this.lstPaymentTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPayPalEmail
            // 
            this.txtPayPalEmail.AppRequiredFieldChecker = null;
            this.txtPayPalEmail.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPayPalEmail.Location = new System.Drawing.Point(0, 280);
            this.txtPayPalEmail.Name = "txtPayPalEmail";
            this.txtPayPalEmail.Size = new System.Drawing.Size(200, 22);
            this.txtPayPalEmail.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 256);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(167, 14);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "%LOC%PayPal-E-Mail-Adr:";
            // 
            // lstPaymentTypes
            // 
            this.lstPaymentTypes.CheckBoxes = true;
            this.lstPaymentTypes.InfoToolTipTitleWordWrap = true;
            this.lstPaymentTypes.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.lstPaymentTypes_ItemCheckStateChanged);
            // 
            // PaymentTypesEditor
            // 
            this.Controls.Add(this.lstPaymentTypes);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtPayPalEmail);
            this.Name = "PaymentTypesEditor";
            this.Size = new System.Drawing.Size(240, 344);
            ((System.ComponentModel.ISupportInitialize)(this.lstPaymentTypes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region class PaymentTypesEditor

        #region public properties

        /// <summary>
        /// Backs Modified; only FormDataChanged sets it to true.
        /// </summary>
        private bool _Modified;
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden )]
		public bool Modified
		{
			get { return _Modified; }
			set { _Modified = value; }
		}

		/// <summary>
		/// Assigned only by Init; SiteId exposes it read-only.
		/// </summary>
		private eBay.SDK.Model.SiteIdEnum _SiteId;

		public eBay.SDK.Model.SiteIdEnum SiteId
		{
			get { return _SiteId; }
		}

		#endregion properties

		private void FormDataChanged(object sender, System.EventArgs e)
		{
			this._Modified = true;
		}

		/// <summary>
		/// Stays false while Init adds items, so the handler skips the uncheck-others step for
		/// check changes raised during loading.
		/// </summary>
		private bool _LoadDone = false;

		private Infragistics.Win.UltraWinListView.UltraListView lstPaymentTypes;

		/// <summary>
		/// Backing items in enum order; FindItem searches them by ResourceId.
		/// </summary>
		private ElviZa.BLL.Managers.DbResourceItemCollection _Items;

        public void Init(eBay.SDK.Model.SiteIdEnum siteId, ref eBay.Service.Core.Soap.BuyerPaymentMethodCodeTypeCollection paymentMethods)
		{
			_LoadDone = false;

			this.txtPayPalEmail.Tag = false;

			this._SiteId = siteId;
			
			this.PaymentMethods = paymentMethods;

			// The program keeps no market place's own list (by its language): the generic list.
			_Items = GetGenericBuyerPaymentMethods();
			foreach (ElviZa.BLL.Managers.DbResourceItem oDbri in this._Items)
			{
				var oLvi = new Infragistics.Win.UltraWinListView.UltraListViewItem(oDbri, null);
				// The key is the ResourceId, which is the enum name, so FindItem can map a list
				// item back to its payment method.
				oLvi.Key = oDbri.ResourceId;

				lstPaymentTypes.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
				lstPaymentTypes.Items.Add(oLvi);
			}

			// From here on, checking one item unchecks every other item.
			_LoadDone = true;
        }

        // only one payment type can be checked at a time
        private void lstPaymentTypes_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            // Runs only for a newly checked item after loading. Unchecking the other items raises
            // this handler again with Unchecked, and those nested calls skip this block.
            if (_LoadDone && CheckState.Checked == e.Item.CheckState)
            {
                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem oLvi in lstPaymentTypes.Items)
                {
                    if (oLvi != e.Item)
                        oLvi.CheckState = CheckState.Unchecked;
                    else
                        e.Item.Selected = true;
                }
            }

            // Keys not found in _Items fall through to the else branch, which disables and hides
            // the e-mail box and label.
            if (FindItem(e.Item.Key) != null)
            {
                this.txtPayPalEmail.AppRequiredFieldChecker.RequiredFieldType = ElviZa.RequiredFieldType.ControlOnly;

                ElviZa.BLL.Managers.DbResourceItem pm = FindItem(e.Item.Key);

                // The box and label show only while a PayPal item is checked, so unchecking PayPal
                // or checking another method hides them.
                this.txtPayPalEmail.Enabled = (CheckState.Checked == e.Item.CheckState && IsPayPal(pm));

                this.txtPayPalEmail.Visible = (CheckState.Checked == e.Item.CheckState && IsPayPal(pm));
                this.ultraLabel1.Visible = (CheckState.Checked == e.Item.CheckState && IsPayPal(pm));

                if (CheckState.Checked == e.Item.CheckState)
                {
                    // Fills in the configured general address only when the box is empty, so an
                    // address the user typed is kept.
                    if (IsPayPal(pm) && string.Empty == this.txtPayPalEmail.Text)
                        this.txtPayPalEmail.Text = ElviZa.Config.Settings.Instance.GeneralEmailAddress;
                }
            }
            else
            {
                this.txtPayPalEmail.Enabled = false;
                this.txtPayPalEmail.Visible = false;
                this.ultraLabel1.Visible = false;
            }
        }
        
        /// <summary>
        /// One item per eBay buyer payment method: ResourceId and DisplayName are its name, Value the method.
        /// </summary>
        private static ElviZa.BLL.Managers.DbResourceItemCollection GetGenericBuyerPaymentMethods()
        {
            var items = new ElviZa.BLL.Managers.DbResourceItemCollection();
            // List order follows Enum.GetValues, and CustomCode is skipped. The last argument is
            // items.Count before the add, so the positions run 0, 1, 2 and so on.
            foreach (eBay.Service.Core.Soap.BuyerPaymentMethodCodeType method in Enum.GetValues(typeof(eBay.Service.Core.Soap.BuyerPaymentMethodCodeType)))
                if (method != eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.CustomCode)
                    items.Add(new ElviZa.BLL.Managers.DbResourceItem("BuyerPaymentMethods", method.ToString(), method.ToString(), method.ToString(), method, 0, items.Count));
            return items;
        }

        /// <summary>
        /// The loaded item with this key (ResourceId), or null.
        /// </summary>
        private ElviZa.BLL.Managers.DbResourceItem FindItem(string x_Key)
        {
            // Linear search that returns the first item with a matching ResourceId, or null if
            // none matches.
            foreach (ElviZa.BLL.Managers.DbResourceItem item in _Items)
                if (item.ResourceId == x_Key)
                    return item;
            return null;
        }

        private static bool IsPayPal(ElviZa.BLL.Managers.DbResourceItem x_Item)
        {
            // Casts Value back to the enum, which GetGenericBuyerPaymentMethods stored in each
            // item.
            return (eBay.Service.Core.Soap.BuyerPaymentMethodCodeType)x_Item.Value == eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.PayPal;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public eBay.Service.Core.Soap.BuyerPaymentMethodCodeTypeCollection PaymentMethods
		{
			get 
			{
                // A new collection is built on every read. It holds the methods of the checked
                // items in list order and is empty when nothing is checked.
                eBay.Service.Core.Soap.BuyerPaymentMethodCodeTypeCollection Result = new eBay.Service.Core.Soap.BuyerPaymentMethodCodeTypeCollection();

                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem oLvi in lstPaymentTypes.Items)
                {
                    if (CheckState.Checked == oLvi.CheckState)
                    {
                        ElviZa.BLL.Managers.DbResourceItem oDbri
                           = (ElviZa.BLL.Managers.DbResourceItem)oLvi.Value;

                        Result.Add((eBay.Service.Core.Soap.BuyerPaymentMethodCodeType)oDbri.Value);
                    }
                }

				return Result; 
			}
			
			set
			{
				// Checks and selects each listed item whose method is in the assigned collection
				// and unchecks the rest. Only items already in the list are affected.
				this._PaymentMethodsAdapter 
					= new ElviZa.BLL.SdkUtils.BuyerPaymentMethodsCollectionAdapter(value);

				foreach (Infragistics.Win.UltraWinListView.UltraListViewItem oLvi in lstPaymentTypes.Items)
				{
					ElviZa.BLL.Managers.DbResourceItem oDbri
						= (ElviZa.BLL.Managers.DbResourceItem)oLvi.Value;

                    if (this._PaymentMethodsAdapter.PaymentMethodsCollection.Contains((eBay.Service.Core.Soap.BuyerPaymentMethodCodeType)oDbri.Value))
                    {
                        oLvi.CheckState = CheckState.Checked;
                        oLvi.Selected = true;
                    }
                    else
                    {
                        oLvi.CheckState = CheckState.Unchecked;
                        // Among unchecked items, only the one at index 1 (the second item) is
                        // selected.
                        if (oLvi.Index == 1)
                            oLvi.Selected = true;
                    }
                }
            }
		}

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PayPalEmailAddress
        {
            [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]
            get { return this.txtPayPalEmail.Text; }
            [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]
            set { this.txtPayPalEmail.Text = value; }
        }
        #endregion

        public void Check()
		{
        }

		#region Events
		public event ChangedEventHandler Changed;

		#endregion Events

		/// <summary>
		/// Raises Changed with this control as the sender, but only when at least one handler is
		/// attached.
		/// </summary>
		protected virtual void OnChanged(EventArgs e)
		{
			if(Changed != null)
			{
				Changed(this,e);
			}
		}
		#region Event-Delegates
		public delegate void ChangedEventHandler(object sender, EventArgs e);


		#endregion Event-Delegates

	}
}
