using System;

namespace ElviZa.Helpers.Synchronizers.Presta
{
    /// <summary>
    /// The version the shop reports, and whether it could be read.
    /// </summary>
    public class ShopVersion
    {
        public ShopVersion(bool x_IsValid, Version x_Version)
        {
            IsValid = x_IsValid;
            Version = x_Version;
        }

        public bool IsValid { get; private set; }

        public Version Version { get; private set; }
    }
}
