namespace ElviZa.Config
{
	public partial class AppSettings
	{
		/// <summary>
		/// Where BLL's LogHelper writes its invoice number log (beside this path). No such path is kept in the
		/// settings, so it is null and the log is skipped.
		/// </summary>
		public static string LogInvoiceNrChangePath { get; set; }
	}
}
