/*
 * Holds the column names ID, FirstName, Name, Email and CountryName as string constants for
 * receiver rows.
 */
namespace ElviZa.Modules.NewsletterSystem
{
    public class ColsReceiver
    {
        public const string ColumnID = "ID";
        public const string ColumnFirstName = "FirstName";
        public const string ColumnName = "Name";
        public const string ColumnEmail = "Email";
        public const string ColumnCountry = "CountryName";
    }
}
