using System;
using System.Windows.Forms;
using eBay.Service.Core.Soap;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Dialog for choosing a listing type plus template and site-change flags; ItemType starts as
	/// Chinese until a caller sets it.
	/// </summary>
	public class FChangeItemType : FBaseDialog
	{
		private bool _bChangeSite;
		private bool _bIsTemplate = false;
		private ListingTypeCodeType _ItemType = ListingTypeCodeType.Chinese;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeSite;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseAsTemplate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optItemType;
		private System.ComponentModel.IContainer components;

		public FChangeItemType()
		{
			InitializeComponent();
		}

		private void FillItemTypeOptionSet()
		{
		}

		#region Dispose

		protected override void Dispose(bool disposing)
		{
		}
		#endregion

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}

		private void FChangeItemType_VisibleChanged(object sender, System.EventArgs e)
		{
		}

		public void UpdateGui()
		{

		}

		#region public Properties

		/// <summary>
		/// The getter returns the stored field, but the setter does not write it, so assigning here
		/// leaves the value unchanged.
		/// </summary>
		public ListingTypeCodeType ItemType
		{
			get { return _ItemType; }
			set { }
		}

		/// <summary>
		/// As written this always reports true and ignores any assigned value.
		/// </summary>
		public bool IsTemplate
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// As written this always reports true and ignores any assigned value.
		/// </summary>
		public bool ChangeSite
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		#endregion public Properties
	}
}
