namespace MultiLang
{
    using System.Runtime.CompilerServices;
    internal class StringTable
    {
        private static System.Resources.ResourceManager ResMgr;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static StringTable()
        {
            string nameSpace = GetNamespace();
            ResMgr = new System.Resources.ResourceManager(nameSpace + Bootstrapper.GetString(42),
               System.Reflection.Assembly.GetExecutingAssembly());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ml_string(int StringID, string Text)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetNamespace()
        {
            return null;
        }
    }
}
