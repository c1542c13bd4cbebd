using System;
using System.Collections.Generic;

namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// The items PersistentItemManager loads from its custom and system files, custom items first.
    /// </summary>
    public class PersistentItemCollection : List<PersistentItem>
    {
        public PersistentItemCollection() { }

        public PersistentItemCollection(PersistentItem[] x_Items) : base(x_Items) { }

        /// <summary>
        /// The kinds of items a PersistentItemManager keeps (the export selector's manager).
        /// </summary>
        public enum PersistentItemTypes
        {
            ExportConfiguration
        }

        /// <summary>
        /// Drops the empty slots a file may leave, and each item whose name an earlier item has (both files hold every
        /// item saved, so the custom file's copy, loaded first, stays).
        /// </summary>
        public void Trimm()
        {
            var names = new HashSet<string>();
            RemoveAll(item => item == null || !names.Add(item.Name));
            TrimExcess();
        }
    }
}
