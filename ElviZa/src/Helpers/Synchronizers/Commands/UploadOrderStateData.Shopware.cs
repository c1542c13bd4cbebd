namespace ElviZa.Helpers.Synchronizers.Commands
{
	public partial class UploadOrderStateData
	{
		/// <summary>
		/// The order's documents as the Shopware mapping puts them into the state's document list; kept in memory,
		/// nothing in the program sets it.
		/// </summary>
		public string PDFAsEncodedString { get; set; }
	}
}
