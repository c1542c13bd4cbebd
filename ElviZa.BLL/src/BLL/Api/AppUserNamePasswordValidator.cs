using Utils;
using System.IdentityModel.Selectors;
using System.ServiceModel;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;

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
            _Esm = x_Esm;
        }

        // This method validates users. It allows in only known users.
        // As the program's login does, a user without a password gets in with any password.
        public override void Validate(string x_Username, string x_Password)
        {
            AppUsersEntity l_User = x_Username.IsEmptyString() ? null : _Esm.AppUsersMgr.LoadUserByUsername(x_Username, false);
            if ((l_User == null) ||
                ((!_Esm.AppUsersMgr.IsPasswordEmpty(l_User)) && (x_Password.IsEmptyString() || (AppUsersManager.DecryptPasswort(l_User.Password) != x_Password))))
                ThrowAuthorizationError("Unknown user or wrong password");
        }

        // The operation authorizer calls this for each call: the caller must be a known user holding the operation's right.
        public void ValidateOperation(string x_Username, string x_Password, AppUsersPermissions x_Permissions, AppUsersAccessRight x_Right)
        {
            Validate(x_Username, x_Password);
            if (!_Esm.AppUsersMgr.IsUserAuthorizedToDo(_Esm.AppUsersMgr.LoadUserByUsername(x_Username, false), x_Permissions, x_Right))
                ThrowAuthorizationError("Access denied: " + x_Permissions + " " + x_Right);
        }

        //This method throws an appropriate fault exception; it is created to deduplicate code
        private void ThrowAuthorizationError(string x_Message)
        {
            // The code carries a namespace: Mono cannot write a fault code without one on the REST endpoint.
            throw new FaultException(new FaultReason(x_Message), new FaultCode("AuthorizationError", "http://evretro.de/services/v1"));
        }
    }
}
