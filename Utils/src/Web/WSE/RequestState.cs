/*
 * Immutable holder pairing a client and a server SecurityToken; the constructor fixes both and the
 * properties expose them read-only, null included.
 */
using System;
using Microsoft.Web.Services3.Security.Tokens;

namespace Utils.Web.WSE
{
    /// <summary>
    /// Holds Authentification Data
    /// </summary>
    internal class RequestState : Object
    {
        SecurityToken clientToken;
        SecurityToken serverToken;

        public RequestState(SecurityToken cToken, SecurityToken sToken) : base()
        {
            clientToken = cToken;
            serverToken = sToken;
        }

        public SecurityToken ClientToken
        {
            get
            {
                return clientToken;
            }
        }

        public SecurityToken ServerToken
        {
            get
            {
                return serverToken;
            }
        }
    }

}
