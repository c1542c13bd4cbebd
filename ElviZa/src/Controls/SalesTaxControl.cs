/*
 * Edits three sales tax settings: a state combo, a percent text box and a checkbox for whether
 * shipping is shown with tax, each exposed as a property. The combo and the percent box are bound
 * in InitializeComponent to this control's own SalesTaxState and SalesTaxPercent properties, which
 * read and write those same editors. Any change to the three editors sets a Modified flag once the
 * Load event has fired, and callers read or reset that flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Controls
{
	public class SalesTaxControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Set by the three editors' change handlers once the Load event has fired; cleared through
		/// the Modified setter or Content_Validated.
		/// </summary>
		private bool mModified = false;
		private System.Windows.Forms.Label lblSaleTaxPercent;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSalesTaxState;
		private CommonControls.UltraTextEditorEx txtSalesTaxPercent;
		private System.Windows.Forms.Label label68;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxShippingInTax;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SalesTaxControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#region public properties
		/// <summary>
		/// The combo is bound to this property, so binding reads and writes the combo's own text
		/// through it.
		/// </summary>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		public string SalesTaxState
		{
			[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]
			get { return this.comboSalesTaxState.Text; }
			[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]
			set {  this.comboSalesTaxState.Text = value; }
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		public double SalesTaxPercent
		{
			// Parsing and formatting always use the DE number format, for example 19,5 gives 19.5;
			// text that does not parse throws.
			[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]
			get { return Convert.ToDouble(this.txtSalesTaxPercent.Text, eBay.SDK.Util.Country.GetFormat(eBay.SDK.Model.CountryCodeEnum.DE).NumberFormat); }
			[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]
			set {  this.txtSalesTaxPercent.Text = value.ToString("N",eBay.SDK.Util.Country.GetFormat(eBay.SDK.Model.CountryCodeEnum.DE).NumberFormat); }
		}

		/// <summary>
		/// Reads and writes the checkbox directly; unlike the other two editors, it has no data
		/// binding.
		/// </summary>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		public bool ShippingInTax
		{
			[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]
			get{ return cbxShippingInTax.Checked;}
			[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true)]
			set{ cbxShippingInTax.Checked = value;}
		}



		public bool Modified
		{
			get { return mModified; }
			set { mModified = value; }
		}

		#endregion public properties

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
			this.lblSaleTaxPercent = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.comboSalesTaxState = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtSalesTaxPercent = new CommonControls.UltraTextEditorEx();
			this.cbxShippingInTax = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.comboSalesTaxState)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSaleTaxPercent
			// 
			this.lblSaleTaxPercent.Location = new System.Drawing.Point(0, 0);
			this.lblSaleTaxPercent.Name = "lblSaleTaxPercent";
			this.lblSaleTaxPercent.Size = new System.Drawing.Size(160, 23);
			this.lblSaleTaxPercent.TabIndex = 19;
			this.lblSaleTaxPercent.Text = "%LOC%Steuerbundesland:";
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(0, 32);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(160, 23);
			this.label68.TabIndex = 20;
			this.label68.Text = "%LOC%Steuersatz in Prozent:";
			// 
			// comboSalesTaxState
			// 
			this.comboSalesTaxState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this, "SalesTaxState"));
			this.comboSalesTaxState.Cursor = System.Windows.Forms.Cursors.Default;
			this.comboSalesTaxState.DisplayMember = "State";
			this.comboSalesTaxState.Location = new System.Drawing.Point(184, 0);
			this.comboSalesTaxState.Name = "comboSalesTaxState";
			this.comboSalesTaxState.ShowImageInItem = true;
			this.comboSalesTaxState.Size = new System.Drawing.Size(184, 21);
			this.comboSalesTaxState.TabIndex = 97;
			this.comboSalesTaxState.Tag = "";
			this.comboSalesTaxState.ValueMember = "SalesTaxPercent";
			this.comboSalesTaxState.SelectionChanged += new System.EventHandler(this.comboSalesTaxState_SelectionChanged);
			// 
			// txtSalesTaxPercent
			// 
			this.txtSalesTaxPercent.DataBindings.Add(new System.Windows.Forms.Binding("Text", this, "SalesTaxPercent"));
			this.txtSalesTaxPercent.Location = new System.Drawing.Point(184, 32);
			this.txtSalesTaxPercent.Name = "txtSalesTaxPercent";
			this.txtSalesTaxPercent.Size = new System.Drawing.Size(112, 22);
			this.txtSalesTaxPercent.TabIndex = 98;
			this.txtSalesTaxPercent.TextChanged += new System.EventHandler(this.txtSalesTaxPercent_TextChanged);
			// 
			// cbxShippingInTax
			// 
			this.cbxShippingInTax.Location = new System.Drawing.Point(0, 64);
			this.cbxShippingInTax.Name = "cbxShippingInTax";
			this.cbxShippingInTax.Size = new System.Drawing.Size(344, 16);
			this.cbxShippingInTax.TabIndex = 99;
			this.cbxShippingInTax.Text = "%LOC%Versandkosten auf der Verkaufsseite grundsätzlich mit MwSt. angeben";
			this.cbxShippingInTax.CheckedChanged += new System.EventHandler(this.cbxShippingInTax_CheckedChanged);
			// 
			// SalesTaxControl
			// 
			this.Controls.Add(this.cbxShippingInTax);
			this.Controls.Add(this.txtSalesTaxPercent);
			this.Controls.Add(this.comboSalesTaxState);
			this.Controls.Add(this.label68);
			this.Controls.Add(this.lblSaleTaxPercent);
			this.Name = "SalesTaxControl";
			this.Size = new System.Drawing.Size(344, 136);
			this.Load += new System.EventHandler(this.SalesTaxControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.comboSalesTaxState)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Stays false until the Load event, which runs before the control is first shown; the
		/// change handlers ignore edits made before then.
		/// </summary>
		private bool mLoadDone = false;

		private void comboSalesTaxState_SelectionChanged(object sender, System.EventArgs e)
		{
			// Changes before the Load event come from binding or setup and do not mark the control
			// modified.
			if (this.mLoadDone)
			{
				this.mModified = true;
			}
		}

		private void cbxShippingInTax_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.mLoadDone)
			{
				this.mModified = true;
			}		
		}

		private void txtSalesTaxPercent_TextChanged(object sender, System.EventArgs e)
		{
			if (this.mLoadDone)
			{
				this.mModified = true;
			}
		}

		/// <summary>
		/// From here on, any change in the three editors counts as a user edit and sets mModified.
		/// </summary>
		private void SalesTaxControl_Load(object sender, System.EventArgs e)
		{
			this.mLoadDone = true;
		}

		/// <summary>
		/// Clears the modified flag; no event is wired to this handler in the designer code.
		/// </summary>
		private void Content_Validated(object sender, EventArgs e)
		{
			this.mModified = false;
		}
	}
}
