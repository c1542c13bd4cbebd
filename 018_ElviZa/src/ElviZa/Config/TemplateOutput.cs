using System.Reflection;

namespace ElviZa.Config
{
    /// <summary>
    /// Names are kept through renaming; new targets take the next number after 6.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public enum TemplateOutput
    {
        Printer = 0,
        Email = 1,
        Preview = 2,
        File = 3,
        Dialog = 4,
        Designer = 5,
        SaveAsPdfToFolder = 6
    }
}
