/*
 * A strongly typed, ICollection-shaped contract for UGridColumnSettings. It offers a count,
 * copying into an array at an offset, members for synchronizing threads, and a typed enumerator.
 */
namespace Utils.IG.WinGrid
{
	using Remotesoft;

    [Remotesoft.ObfuscatorAttribute(Obfuscate = false), System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    public interface IUGridColumnSettingsCollection
    {
        /// <summary>
        /// Copies the items into array starting at arrayIndex.
        /// </summary>
        void CopyTo(UGridColumnSettings[] array, int arrayIndex);
        IUGridColumnSettingsEnumerator GetEnumerator();

        int Count { get; }
        bool IsSynchronized { get; }
        object SyncRoot { get; }
    }
}
