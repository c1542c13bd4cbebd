using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.TemplateEngine
{
	// The forms ElviZa Common/OrderInfoFactory makes a container in: an order paired with its template file and output
	// file name. The print options it passes (the flags and the -1 after them, the template type, the send-to position
	// and bill-to reference) are read by nothing in this generation's print layer, so they are not kept.
	public partial class ListLabelOrderInfo
	{
		private DocumentEntity _Order;

		public string TemplateFile { get; }
		public string OutputFile { get; }

		public ListLabelOrderInfo(string x_TemplateFile, string x_OutputFile, ApOrdersEntity x_Order, TemplateType x_TemplateType, bool x_SendToPos, int x_BillToRefNo,
			bool x_Option1, int x_Option2, bool x_Option3, bool x_Option4, bool x_Is64bit, bool x_Option5, bool x_Option6, DataAccessAdapterBase x_Adapter)
			: this(x_TemplateFile, x_OutputFile, x_Order, x_Option1, x_Option2, x_Option3, x_Option4, x_Is64bit, x_Option5)
		{
		}

		public ListLabelOrderInfo(string x_TemplateFile, string x_OutputFile, ApOrdersEntity x_Order, bool x_Option1, int x_Option2, bool x_Option3, bool x_Option4, bool x_Is64bit, bool x_Option5)
			: this()
		{
			TemplateFile = x_TemplateFile;
			OutputFile = x_OutputFile;
			_Order = x_Order;
			ID = x_Order.ApAppId;
		}

		/// <summary>
		/// Reads the order's values, its addresses and its lines (the layout's tables) into the container, as the print
		/// jobs' containers are filled (Init).
		/// </summary>
		public void PrepareTables()
		{
			Init(_Order, null);
		}
	}
}
