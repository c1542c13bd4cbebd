namespace ElviZa.Config
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public partial class SharedSettings : SmartSettings
    {
    }
}
