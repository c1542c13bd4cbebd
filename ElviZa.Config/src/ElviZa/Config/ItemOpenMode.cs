/*
 * Modes for opening an item: a new item, a new template or stock-item template, or editing an
 * existing item or template.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum ItemOpenMode
    {
        NewItem = 0,
        NewTemplate = 1,
        NewStockItemTemplate = 2,
        EditExisting = 3,
        EditTemplate = 4
    }
}
