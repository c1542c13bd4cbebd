using System.Reflection;

namespace Utils.AssemblyInfo
{
    /// <summary>
    /// Assembly attributes of the running program (the entry assembly; the caller's where there is none), e.g. the
    /// product name message boxes show as their caption.
    /// </summary>
    public class AssemblyInfo
    {
        private readonly Assembly _Assembly;

        private AssemblyInfo(Assembly x_Assembly)
        {
            _Assembly = x_Assembly;
        }

        public static AssemblyInfo GetAssemblyAttribute
        {
            get { return new AssemblyInfo(Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()); }
        }

        /// <summary>The assembly's AssemblyProduct attribute; empty when it has none.</summary>
        public string AssemblyProduct
        {
            get { return _Assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? ""; }
        }
    }
}
