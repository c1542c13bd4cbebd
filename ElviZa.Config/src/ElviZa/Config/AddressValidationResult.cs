namespace ElviZa.Config
{
    /// <summary>
    /// Result of checking one address, linked to it by its database id.
    /// </summary>
    public class AddressValidationResult
    {
        public AddressValidationResult()
            : base()
        {
        }

        public AddressValidationResult(int x_AddressDBID, bool x_IsValid, string x_StatusText)
            : this()
        {
            AddressDBID = x_AddressDBID;
            IsValid = x_IsValid;
            StatusText = x_StatusText;
        }

        // Datenbank-Id der Adresse, der dieses Ergebnis zugeordnet ist.
        public int AddressDBID { get; set; }

        // True gibt an, dass die betreffende Adresse validiert wurde.
        public bool IsValid { get; set; }

        // Meldung des Vorgangs, der dieses Ergebnis lieferte.
        public string StatusText { get; set; }
    }
}
