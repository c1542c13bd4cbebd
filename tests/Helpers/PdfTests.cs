using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using ElviZa.Config;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    /// <summary>
    /// Document and label PDFs (from the program assembly): when a print job finishes, the PDF files collected
    /// for the merge are joined into the target file (PdfManager.ConcatenatePdfFilesGerman through PdfHelper.MergePdfFiles);
    /// the page count of the result is read with the package the program uses.
    /// </summary>
    public class PdfTests
    {
        [Fact]
        public void AFinishedPrintJobMergesTheCollectedPdfFilesIntoTheTargetFile()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type jobType = program.GetType("ElviZa.Helpers.PrintJobs.PrintJobBase");
            Type manager = program.GetType("ElviZa.Helpers.PrintJobs.PdfManager");
            object info = Activator.CreateInstance(program.GetType("ElviZa.Helpers.TemplateEngine.TemplateProcessingInfo"));
            Array noData = Array.CreateInstance(program.GetType("ElviZa.Helpers.TemplateEngine.IListLabelDataClass"), 0);
            object group = Activator.CreateInstance(program.GetType("ElviZa.Helpers.PrintJobs.JobGroup"), 1);
            object job = Activator.CreateInstance(jobType, TemplateOutput.SaveAsPdfToFolder, info, group, noData, 1, "");

            string dir = Path.Combine(Path.GetTempPath(), "PdfTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string target = Path.Combine(dir, "merged.pdf");
            var files = (List<string>)manager.GetField("PdfFiles", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            PropertyInfo targetFile = manager.GetProperty("TargetFile", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (int pages in new[] { 1, 2 })
            {
                files.Add(Path.Combine(dir, pages + ".pdf"));
                File.WriteAllText(files.Last(), Pdf(pages), Encoding.ASCII);
            }
            targetFile.SetValue(null, target);
            try
            {
                jobType.GetMethod("JobFinished").Invoke(job, null);
            }
            finally
            {
                targetFile.SetValue(null, null);
                files.Clear();
            }

            Type reader = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iTextSharp.LGPLv2.Core.dll")).GetType("iTextSharp.text.pdf.PdfReader");
            dynamic merged = Activator.CreateInstance(reader, target);
            Assert.Equal(3, (int)merged.NumberOfPages);
            merged.Close();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A plain PDF of the given number of empty pages.
        /// </summary>
        private static string Pdf(int x_Pages)
        {
            List<string> objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", Enumerable.Range(3, x_Pages).Select(i => i + " 0 R")) + "] /Count " + x_Pages + " >>" };
            objects.AddRange(Enumerable.Repeat("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 300 200] >>", x_Pages));
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            StringBuilder xref = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            for (int i = 0; i < objects.Count; i++)
            {
                xref.Append(pdf.Length.ToString("D10") + " 00000 n \n");
                pdf.Append((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            return pdf.ToString() + xref + "trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + pdf.Length + "\n%%EOF\n";
        }
    }
}
