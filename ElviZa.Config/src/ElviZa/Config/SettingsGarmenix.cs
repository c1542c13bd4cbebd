/*
 * Holds the account settings of one environment: username, password, a username history that only
 * this class may replace, communication and account data strings, and the time of the last
 * successful account verification. A static helper takes an environment id and a username, so it
 * can be called without an instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace ElviZa.Config
{
    public class SettingsGarmenix
    {
        private int _iEnvId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SettingsGarmenix(int x_EnvId)
        {
        }

        public string UsernameHistory { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        public string Username { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        public string Password { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string Communicationdata1 { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Reads DateTime.MinValue, the default for DateTime, until something assigns it.
        /// </summary>
        public DateTime LastSuccessfulVerifyAccount { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddUsernameToHistory(int x_EnvID, string x_Username)
        {
        }

        /// <summary>
        /// Returns the constant true, whatever the properties or the environment id hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsOldASTariff() => true;

        public string AccountData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Has no setter, so only a constructor or initializer of this class can give it a value;
        /// until then it reads 0.
        /// </summary>
        private int EnvId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }
    }
}
