using ElviZa.Config;

namespace ElviZa.Forms.Documents
{
	/// <summary>
	/// Print options of the List &amp; Label label templates (TemplateType Combit*, BestLetter*, BFN*).
	/// </summary>
	public class CombitPrintOptions
	{
		/// <summary>
		/// True for the label sheets whose start position can be moved (the "_Mp_" templates): they
		/// take the reference number and the sent-to position as project variables.
		/// </summary>
		public static bool IsPrintType_With_PositionMoveable(TemplateType x_Type)
		{
			return x_Type.ToString().Contains("_Mp_");
		}
	}
}
