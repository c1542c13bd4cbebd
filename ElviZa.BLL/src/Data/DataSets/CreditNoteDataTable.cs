using System.Data;

namespace ElviZa.DataClasses.DataSets.CreditNotes
{
    /// <summary>
    /// The credit notes of a credit note import file (CreditNoteImporter, ElviZa's credit note import wizard).
    /// </summary>
    public class CreditNoteDataTable : DataTable
    {
        public CreditNoteDataTable() : base("CreditNote")
        {
        }
    }
}
