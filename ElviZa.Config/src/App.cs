/*
 * Holds the application's product names and its version string as compile-time constants. Because
 * they are const, their values are copied into any assembly that reads them, so changing one means
 * rebuilding those callers too.
 */
using System;
using System.Runtime.CompilerServices;

public partial class App
{
    public const string TitleShort = "Evretro";
    public const string TitleLong = "Evretro 2022 Multichannel eCommerce Suite";
    public const string WebServiceTitle = "Evretro Service";
    public const string Version = "2026";

    public static string Title
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null;
    }

    public static string BuildVersion
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null;
    }

    public static string TitleBuildVersion
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null;
    }

    public static string BuildVersionShort
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public App()
    {
    }
}
