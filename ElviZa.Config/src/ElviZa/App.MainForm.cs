using System.Linq;
using System.Windows.Forms;

public partial class App
{
	/// <summary>The program's main window (the open MDI container), as the older screens reach it; null before it opens.</summary>
	public static Form MainForm
	{
		get { return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer); }
	}
}
