/*
 * Groups five get-only string settings for database use; only construction could assign them, and
 * the empty constructor assigns none. NoInlining keeps each accessor a real call instead of
 * letting the JIT inline it.
 */
using System.Runtime.CompilerServices;

namespace ElviZa.Config
{
    public class SettingsDatabase
    {
        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        public string DemoDatabaseFile { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public string LikeChar { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public string DefaultCollation { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public string IgnoreCaseCollation { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public string NaturalSortCollation { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SettingsDatabase()
        {
        }
    }
}
