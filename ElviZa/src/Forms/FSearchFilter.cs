namespace ElviZa.Forms
{
    /// <summary>
    /// The search filter window an MDI list keeps open beside it (FBaseMdiList._FSearchFilter).
    /// </summary>
    public class FSearchFilter : System.Windows.Forms.Form
    {
    }
}
