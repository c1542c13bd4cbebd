/*
 * Typed enumerator contract over UGridColumnSettings in the IEnumerator pattern: MoveNext must
 * succeed before Current is read, and Reset rewinds.
 */
namespace Utils.IG.WinGrid
{
    using Remotesoft;

    [Remotesoft.ObfuscatorAttribute(Obfuscate = false), System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    public interface IUGridColumnSettingsEnumerator
    {
        bool MoveNext();
        void Reset();

        UGridColumnSettings Current { get; }
    }
}
