using System;
using System.Runtime.CompilerServices;

namespace Utils
{
    public class AppSettings
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppSettings()
        {
        }

        /// <summary>
        /// The overload is chosen by the compile-time type of x_Default. Get("k", 5) binds to int,
        /// Get("k", 5L) to long and Get("k", 5m) to decimal. Get("k", null) binds to string, the
        /// only overload whose default accepts null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Get( string x_Key, bool x_Default )
        {
            return ICT.Configuration.AppSettings<bool>.Get(x_Key, x_Default);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal Get( string x_Key, decimal x_Default )
        {
            return ICT.Configuration.AppSettings<decimal>.Get(x_Key, x_Default);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime Get( string x_Key, DateTime x_Default )
        {
            return ICT.Configuration.AppSettings<DateTime>.Get(x_Key, x_Default);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long Get( string x_Key, long x_Default )
        {
            return ICT.Configuration.AppSettings<long>.Get(x_Key, x_Default);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Get( string x_Key, int x_Default )
        {
            return ICT.Configuration.AppSettings<int>.Get(x_Key, x_Default);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get( string x_Key, string x_Default )
        {
            return ICT.Configuration.AppSettings<string>.Get(x_Key, x_Default);
        }

        /// <summary>
        /// Web settings have only int, bool, DateTime and string overloads. A long or decimal
        /// default therefore does not compile here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetWebSetting( string x_Key, int x_Default )
        {
            return ICT.Configuration.AppSettings<int>.Get(x_Key, x_Default);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetWebSetting( string x_Key, bool x_Default )
        {
            return ICT.Configuration.AppSettings<bool>.Get(x_Key, x_Default);
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public static DateTime GetWebSetting( string x_Key, DateTime x_Default )
        {
            return ICT.Configuration.AppSettings<DateTime>.Get(x_Key, x_Default);
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetWebSetting( string x_Key, string x_Default )
        {
            return ICT.Configuration.AppSettings<string>.Get(x_Key, x_Default);
        }

        /// <summary>
        /// Runs x_Action in a release build of Utils; a debug build skips it.
        /// </summary>
        public static void ExecuteOnlyInRelease( Action x_Action )
        {
#if !DEBUG
            x_Action();
#endif
        }

        /// <summary>
        /// Runs the action only when the code runs inside a designer.
        /// </summary>
        public static void ExecuteInDesignMode( Action x_Action )
        {
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
                x_Action();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public static bool SettingOverrideExists( string x_Key )
        {
            return true;
        }
    }
}
