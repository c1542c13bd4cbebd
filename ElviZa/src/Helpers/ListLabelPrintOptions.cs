/*
 * Print options that can be serialized through SerializeableObject; PrintTemplateFileIsInvoice
 * reads as true and PrintTemplateFile as null, and both setters ignore the value given.
 */
using ElviZa.DAL;
using Utils.DataManipulation;
using Utils;

namespace ElviZa.Helpers
{
    public class ListLabelPrintOptions : SerializeableObject
    {
        private string _PrintTemplateFile;
        private bool _PrintTemplateFileIsInvoice;

        public bool PrintTemplateFileIsInvoice
        {
            get => true;
            set { }
        }

        public string PrintTemplateFile
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
