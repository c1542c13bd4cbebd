/*
 * Holds one set of eBay API credentials: OAuth access and refresh tokens, the access token's
 * expiry, and the signing key's JWE and key pair. EbayClient stores one per base URL in its static
 * cache and restores from it.
 */
using System;
using Newtonsoft.Json;
using Utils;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    public class ApiAccess
    {
        string _refreshToken;

        public string RefreshToken { get { return _refreshToken; } set { _refreshToken = value; } }

        string _token;

        public string Token { get { return _token; } set { _token = value; } }

        string _jwe;

        public string JWE { get { return _jwe; } set { _jwe = value; } }

        string _privateKey;

        public string PrivateKey { get { return _privateKey; } set { _privateKey = value; } }

        string _publicKey;

        public string PublicKey { get { return _publicKey; } set { _publicKey = value; } }

        DateTime _tokenExpiration;

        public DateTime TokenExpiration { get { return _tokenExpiration; } set { _tokenExpiration = value; } }
    }
}
