using System.ComponentModel;

namespace ElviZa.Controls
{
	/// <summary>
	/// The print engine component (List &amp; Label) that FListLabelEngine hosts for the print and
	/// mail jobs; ExportType names the file format a job hands its output on in.
	/// </summary>
	public class ListLabelWrapper : Component
	{
		public enum ExportType
		{
			Pdf
		}

		public ListLabelWrapper()
		{
		}
	}
}
