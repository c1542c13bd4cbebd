using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ElviZa.Tests.App
{
    public class ProgramAssemblyTests
    {
        /// <summary>
        /// The start shows the program's version (FSplash, Application.ProductVersion), which reads
        /// the program assembly's attributes: one attribute of a WPF type makes that read fail
        /// where WPF is missing (Mono), and the start ends there.
        /// </summary>
        [Fact]
        public void TheProgramsVersionAttributeReadsWhereWpfIsMissing()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            var version = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(program, typeof(AssemblyFileVersionAttribute));
            Assert.NotNull(version);
        }
    }
}
