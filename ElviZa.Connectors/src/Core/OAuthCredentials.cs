/*
 * Stores refresh, access and developer tokens with their expiry times, plus an installation id, as
 * plain settable values, and decides from the access token alone whether it needs renewing.
 */
using System;
using Utils.DataManipulation;

namespace ElviZa.Connectors.Core
{
    /// <summary>
    /// Holds tokens with their expiry times; the DateTime fields default to DateTime.MinValue until
    /// set.
    /// </summary>
    public class OAuthCredentials : SerializeableObject
    {
        private string _Refresh;
        /// <summary>
        /// The refresh and developer expiry times are only stored here; nothing in this class
        /// compares them with the clock.
        /// </summary>
        private DateTime _RefreshAt;
        private string _Access;
        private DateTime _AccessAt;
        private string _InstallationId;
        private string _DeveloperToken;
        private DateTime _DeveloperTokenAt;

        public string RefreshToken
        {
            get => _Refresh;
            set => _Refresh = value;
        }

        public DateTime RefreshTokenExpiresAt
        {
            get => _RefreshAt;
            set => _RefreshAt = value;
        }

        public string AccessToken
        {
            get => _Access;
            set => _Access = value;
        }

        public DateTime AccessTokenExpiresAt
        {
            get => _AccessAt;
            set => _AccessAt = value;
        }

        public string InstallationId
        {
            get => _InstallationId;
            set => _InstallationId = value;
        }

        public string DeveloperToken
        {
            get => _DeveloperToken;
            set => _DeveloperToken = value;
        }

        public DateTime DeveloperTokenExpiresAt
        {
            get => _DeveloperTokenAt;
            set => _DeveloperTokenAt = value;
        }

        /// <summary>
        /// Expired when there is no access token or AccessTokenExpiresAt has passed.
        /// </summary>
        public bool IsAccessTokenExpired()
        {
            // The exact expiry moment already counts as expired, and a token whose expiry was
            // never set compares against DateTime.MinValue, so it is always expired. DateTime
            // comparison ignores Kind, so expiry values must be in local time to match
            // DateTime.Now.
            return string.IsNullOrEmpty(AccessToken) || DateTime.Now >= AccessTokenExpiresAt;
        }
    }
}
