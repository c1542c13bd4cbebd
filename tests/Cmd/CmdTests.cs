/*
 * Runs the ElviZa.Cmd executable as a child process on a stylesheet and an input written to a
 * fresh temp folder. It checks output files, the error file and the exit code, and also calls
 * XslTransformUtils.Transform directly on the same files. xUnit creates the class for each test,
 * so each test gets its own folder, deleted in Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using ElviZa.Utility;
using Xunit;

namespace ElviZa.Tests.Cmd
{
    public class CmdTests : IDisposable
    {
        /// <summary>
        /// Sums the price attributes of an order's items into total and writes the order's id as
        /// text; for a.xml, 2 + 3.5 gives a total of 5.5 and the text A7.
        /// </summary>
        const string Xslt = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">"
            + "<xsl:output method=\"xml\" omit-xml-declaration=\"yes\"/>"
            + "<xsl:template match=\"/order\"><out total=\"{sum(item/@price)}\"><xsl:value-of select=\"@id\"/></out></xsl:template>"
            + "</xsl:stylesheet>";

        readonly string dir = Path.Combine(Path.GetTempPath(), "cmdtests-" + Guid.NewGuid().ToString("N"));

        public CmdTests()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "t.xslt"), Xslt);
            File.WriteAllText(Path.Combine(dir, "a.xml"), "<order id=\"A7\"><item price=\"2\"/><item price=\"3.5\"/></order>");
        }

        public void Dispose() => Directory.Delete(dir, true);

        static int Run(params string[] args)
        {
            // The executable is expected in the folder of the assembly that holds
            // XslTransformUtils.
            string exe = Path.Combine(Path.GetDirectoryName(typeof(XslTransformUtils).Assembly.Location), "ElviZa.Cmd.exe");
            // Under Mono the exe is started through the mono host, with its quoted path as the
            // first argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            var psi = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + string.Join(" ", args))
            { UseShellExecute = false, CreateNoWindow = true };
            // Waits up to 60 seconds, then reads ExitCode.
            using (var p = Process.Start(psi)) { p.WaitForExit(60000); return p.ExitCode; }
        }

        [Fact]
        public void CommandLineTransformsTheInputFileIntoTheOutputFile()
        {
            string output = Path.Combine(dir, "b.xml");
            // The input path is passed in quotes, so a quoted -in value must be accepted.
            Run("-xslt:" + Path.Combine(dir, "t.xslt"), "-in:\"" + Path.Combine(dir, "a.xml") + "\"", "-out:" + output);
            Assert.Equal("<out total=\"5.5\">A7</out>", File.ReadAllText(output).Trim());
        }

        [Fact]
        public void CommandLineWithoutInputWritesNothing()
        {
            string output = Path.Combine(dir, "b.xml");
            // Without -in nothing is transformed and no output file appears.
            Run("-xslt:" + Path.Combine(dir, "t.xslt"), "-out:" + output);
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void CommandLineWithMissingInputFileFailsAndWritesTheErrorFile()
        {
            string error = Path.Combine(dir, "e.txt");
            // A missing input file gives exit code 1 and an error file that names that file.
            int code = Run("-xslt:" + Path.Combine(dir, "t.xslt"), "-in:" + Path.Combine(dir, "missing.xml"), "-out:" + Path.Combine(dir, "b.xml"), "-error:" + error);
            Assert.Equal(1, code);
            Assert.Contains("missing.xml", File.ReadAllText(error));
        }

        [Fact]
        public void XslTransformUtilsReturnsTheTransformedTextOfEachInput()
        {
            File.WriteAllText(Path.Combine(dir, "c.xml"), "<order id=\"Z1\"><item price=\"1\"/></order>");
            var utils = new XslTransformUtils();
            // Each call returns the text of its own input: the transformed element, preceded by an
            // XML declaration that ends in '?>'.
            Assert.EndsWith("?><out total=\"5.5\">A7</out>", utils.Transform(Path.Combine(dir, "t.xslt"), Path.Combine(dir, "a.xml")));
            Assert.EndsWith("?><out total=\"1\">Z1</out>", utils.Transform(Path.Combine(dir, "t.xslt"), Path.Combine(dir, "c.xml")));
        }

        [Fact]
        public void XslTransformUtilsTextStartsWithTheXmlDeclaration()
        {
            string text = new XslTransformUtils().Transform(Path.Combine(dir, "t.xslt"), Path.Combine(dir, "a.xml"));
            // The text begins directly with '<', with no byte-order mark or whitespace in front.
            Assert.Equal('<', text[0]);
        }
    }
}
