using System.Collections.Generic;

namespace ElviZa.Config
{
    /// <summary>
    /// The fields a copy-field setting may copy from or to (the copy-field editors offer them).
    /// </summary>
    public class CopyFieldAllowedFieldCollection : List<CopyFieldAllowedField>
    {
    }
}
