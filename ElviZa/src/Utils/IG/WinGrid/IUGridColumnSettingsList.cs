/*
 * Extends the typed column-settings collection with IList-style members. These add, insert, find
 * and remove items by value or position, provide an indexer, and report whether the size or
 * contents may change.
 */
namespace Utils.IG.WinGrid
{
	using Remotesoft;

    [Remotesoft.ObfuscatorAttribute(Obfuscate = false), System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    public interface IUGridColumnSettingsList : IUGridColumnSettingsCollection
    {
        /// <summary>
        /// As with IList.Add, the return value is the position where the item was stored.
        /// </summary>
        int Add(UGridColumnSettings value);
        void Clear();
        bool Contains(UGridColumnSettings value);
        int IndexOf(UGridColumnSettings value);
        void Insert(int index, UGridColumnSettings value);
        void Remove(UGridColumnSettings value);
        void RemoveAt(int index);

        bool IsFixedSize { get; }
        bool IsReadOnly { get; }
        UGridColumnSettings this[int index] { get; set; }
    }
}
