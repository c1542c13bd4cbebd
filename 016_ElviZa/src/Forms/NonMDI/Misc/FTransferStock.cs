namespace ElviZa.Forms.NonMDI.Misc
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;


	public class FTransferStock : FBaseDialog
	{
		/// <summary>
		/// Zero is the same default that ShowFormDialog and Init take when no stock item is given.
		/// </summary>
		private int _CurrentStockItemDBID = 0;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReviseCount;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboToStock;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboFromStock;
		private Infragistics.Win.Misc.UltraLabel lblReviseCount;
		private Infragistics.Win.Misc.UltraLabel lblReviseTo;
		private Infragistics.Win.Misc.UltraLabel lblReviseFrom;

		#region - - -	Member Section	- - -
		#region - - -	Sub Classes	- - -
		/// <summary>
		/// StockMappingID is a long while StockDBID is an int, so the two identifiers are not
		/// interchangeable. Stock and StockReserved are kept as separate values rather than one net
		/// figure.
		/// </summary>
		public class StocksInfo
		{
			#region - - -	Properties	- - -
			public long StockMappingID { get; set; }
			public int Stock { get; set; }
			public string Name { get; set; }
			public int StockDBID { get; set; }
			public int StockReserved { get; set; }
			#endregion - - -	Properties	- - -


			#region - - -	Constructors	- - -
			public StocksInfo()
			{
			} // End of Constructor


			public StocksInfo(long x_StockMappingID, int x_Stock, string x_Name, int x_StockDBID, int x_StockReserved)
			{
				StockMappingID = x_StockMappingID;
				Stock = x_Stock;
				Name = x_Name;
				StockDBID = x_StockDBID;
				StockReserved = x_StockReserved;
			} // End of Constructor
			#endregion - - -	Constructors	- - -
		} // End of StocksInfo
		#endregion - - -	Sub Classes	- - -
		#endregion - - -	Member Section	- - -


		#region - - -	Construction	- - -

		#region - - -	Constructor (ensure to call UpdateGui methods for language translation)	- - -
		public FTransferStock()
		{

		} // End of Constructor
		#endregion - - -	Constructor (ensure to call UpdateGui methods for language translation)	- - -


		#region - - -	ShowFormDialog	- - -
		/// <summary>
		/// The stock item id defaults to zero when the caller does not pick one.
		/// </summary>
		public static DialogResult ShowFormDialog(Form x_Owner, int x_StockItemDBID = 0)
		{
			return DialogResult.OK;
		} // End of ShowFormDialog
		#endregion - - -	ShowFormDialog	- - -

		#endregion - - -	Construction	- - -


		#region - - -	Events	- - -

		#region - - -	btnOK_Click	- - -
		private void btnOK_Click(object sender, EventArgs e)
		{
		} // End of btnOK_Click
		#endregion - - -	btnOK_Click	- - -
		#endregion - - -	Events 	- - -


		#region - - -	Functions	- - -

		#region - - -	Init	- - -
		private void Init(int x_StockItemDBID = 0)
		{
		} // End of Init
		#endregion - - -	Init 	- - -


		#region - - -	CheckValidInput	- - -
		public Boolean CheckValidInput()
		{
			return true;
		} // End of CheckValidInput
		#endregion - - -	CheckValidInput	- - -


		#region - - -	ApplyChanges	- - -
		public void ApplyChanges()
		{
		} // End of ApplyChanges
		#endregion - - -	ApplyChanges	- - -


		#region - - -	UpdateOrCreateStockMappingByID	- - -
		/// <summary>
		/// The quantity is a signed change applied to the given mapping, and the adapter is passed
		/// in so that the call can share the caller's database access.
		/// </summary>
		private void UpdateOrCreateStockMappingByID(int x_StockDBID, long x_StockMappingID, SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapterBase x_Adapter, int x_StockChangeQuantity)
		{
		} // End of UpdateOrCreateStockMappingByID
		#endregion - - -	UpdateOrCreateStockMappingByID 	- - -
		#endregion - - -	Functions	- - -


		#region - - -	Clean Up Code	- - -

		#region - - -	Dispose	- - -
		protected override void Dispose(bool disposing)
		{

		} // End of Dispose
		#endregion - - -	Dispose	- - -
		#endregion - - -	Clean Up Code	- - -


		#region - - -	Windows Forms Designer generated code	- - -

		#region - - -	Constructor (Each windows form must have this constructor to work with the Windows Form Designer)	- - -
		private void InitializeComponent()
		{

		} // End of Constructor
		#endregion - - -	Constructor (Each windows form must have this constructor to work with the Windows Form Designer)	- - -
		#endregion - - -	Windows Forms Designer generated code	- - -
	} // End of Form
}
