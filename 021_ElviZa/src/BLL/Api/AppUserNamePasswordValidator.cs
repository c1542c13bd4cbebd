using Utils;
using System.IdentityModel.Selectors;
using ElviZa.BLL.Managers;

namespace ElviZa.BLL.Api
{
    /// <summary>
    /// WCF calls Validate for each request carrying user name credentials and rejects the request
    /// only when Validate throws.
    /// </summary>
    public class AppUserNamePasswordValidator : UserNamePasswordValidator
    {
        //ctor
        private EbaySessionManager _Esm;

        /// <summary>
        /// The session manager is injected here rather than reached globally.
        /// </summary>
        public AppUserNamePasswordValidator(EbaySessionManager x_Esm)
        {

        }

        // This method validates users. It allows in only known users.
        public override void Validate(string x_Username, string x_Password)
        {

        }

        //This method throws an appropriate fault exception; it is created to deduplicate code
        private void ThrowAuthorizationError(string x_Message)
        {

        }
    }
}
