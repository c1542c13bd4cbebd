namespace ElviZa.BLL.ImportExport
{
    /// <summary>
    /// What an order import takes over besides the orders themselves (OrderCsvImporter; ElviZa's synchronizers fill it
    /// from their settings).
    /// </summary>
    public class ImportOrdersOptions
    {
        public bool ImportEmail { get; set; }

        public bool ImportAdditionalText { get; set; }

        public string ImportAdditionalInfoTemplate { get; set; }

        /// <summary>Status given to imported orders.</summary>
        public int OrderImportStatusID { get; set; }

        /// <summary>Status given to imported order lines.</summary>
        public int ArticleImportStatusID { get; set; }

        public bool ImportZeroOrderPositions { get; set; }

        /// <summary>Put before the order numbers of retrieved orders.</summary>
        public string RetrievedOrderNrPrefix { get; set; }
    }
}
