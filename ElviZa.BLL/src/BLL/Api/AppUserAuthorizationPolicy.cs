using System.IdentityModel.Claims;
using System.IdentityModel.Policy;
using System.Security.Principal;
using Microsoft.VisualBasic;

namespace ElviZa.BLL.Api
{
    //This type implements a simple authorization policy which augments the authorization context with one or more new claims following a supplied logic.
    public class AppUserAuthorizationPolicy : IAuthorizationPolicy
    {
        //context-related vars
        private string _Id;

        //The member represents the claim set associated with the issuer of the claims. 
        //Typically, the issuer is the service endpoint. 
        //However, a service endpoint can be the issuer of claims made by an external party or the issuer of its own claims. 
        //If the return value is null, the system uses the ClaimSet.System default instead.
        public ClaimSet Issuer
        {
            // Returning null makes WCF fall back to ClaimSet.System as the issuer of any claims
            // this policy adds.
            get
            {
                return null;
            }
        }

        //The member represents a string that uniquely identifies the authorization policy for logging purposes.
        public string Id
        {
            get
            {
                // This returns _Id as it stands; WCF only uses the Id for logging and
                // identification.
                return _Id;
            }
        }

        //The method evaluates the supplied context and updates the context as it sees fit. 
        //When the evaluation is complete, the method returns true if no additional evaluation is required and false if the context needs to be reevaluated.
        public bool Evaluate(EvaluationContext x_EvaluationContext, ref object state)
        {
            // Evaluate adds no claims to the context, so the claim sets stay as the credential
            // checks left them.
            return true; //we already have everything we need - reevaluation is not needed        
        }

        //This method returns the identity of the specified client, based on the provided context.
        private IIdentity GetClientIdentity(EvaluationContext x_EvaluationContext)
        {
            // This returns null, so callers must not assume an identity is available from the
            // context.
            return null;
        }
    }
}
