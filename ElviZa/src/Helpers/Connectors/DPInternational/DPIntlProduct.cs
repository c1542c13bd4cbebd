/*
 * Plain settable record of an integer id, a caption and two integer product codes, one for EU and
 * one for non-EU use.
 */
namespace ElviZa.Helpers.Connectors.DPInternational
{
	public class DPIntlProduct
	{
		private int _ID;
		private string _Caption;
		private int _ProductCodeEU;
		private int _ProductCodeNoneEU;

		public int ID { get { return _ID; } set { _ID = value; } }
		public string Caption { get { return _Caption; } set { _Caption = value; } }
		public int ProductCodeEU { get { return _ProductCodeEU; } set { _ProductCodeEU = value; } }
		public int ProductCodeNoneEU { get { return _ProductCodeNoneEU; } set { _ProductCodeNoneEU = value; } }
	}
}
