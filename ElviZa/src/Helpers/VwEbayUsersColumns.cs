/*
 * Holds the eBay user view's column names as compile-time string constants, so code that looks up
 * a column by name reuses one spelling for each column.
 */
namespace ElviZa.Helpers
{
    public class VwEbayUsersColumns
    {

        public const string ID = "ID";
        public const string UserID = "UserID";
        public const string Email = "Email";
        public const string RegistrationDate = "RegistrationDate";
        public const string IDVerified = "IDVerified";
        public const string NewUser = "NewUser";
        public const string FeedbackPrivate = "FeedbackPrivate";
        public const string FeedbackScore = "FeedbackScore";
        public const string FeedbackRatingStar = "FeedbackRatingStar";
        public const string DbUserRole = "DbUserRole";
        public const string EnvironmentID = "EnvironmentID";
    }
}
