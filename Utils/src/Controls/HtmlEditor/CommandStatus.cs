/*
 * Five command states stored in a single byte, so any new member must stay within 0 to 255.
 */
using System.Reflection;

namespace Utils.Controls.HtmlEditor
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum CommandStatus : byte
    {
        Unsupported = 0,
        Disabled = 1,
        Enabled = 2,
        EnabledAndToggledOn = 3,
        Unknown = 4
    }
}
