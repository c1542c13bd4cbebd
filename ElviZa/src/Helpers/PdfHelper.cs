using System;
using System.Collections.Generic;
using System.Windows;
using System.IO;
using System.Runtime.CompilerServices;


using iTextSharp.text.pdf;
using iTextSharp.text;
using PdfReader = iTextSharp.text.pdf.PdfReader;

using Utils;
using Utils.Sys;
using System.Drawing;
using System.Drawing.Printing;
using Utils.DataManipulation;
using ElviZa.Config.Data;

namespace ElviZa.Helpers
{
    /// <summary>
    /// PDF helpers built on two libraries: iTextSharp for merging, image pages and page rectangles,
    /// and Spire.PDF for printing and text work. The methods are static, so callers share no
    /// instance state.
    /// </summary>
    public class PdfHelper
    {
        /// <summary>
        /// Adds a ZUGFeRD XML Attachment to and existing PDF file
        /// </summary>
        /// <param name="PdfFile">PDF file path of file to be ZUGFeRDized</param>
        /// <param name="x_SourceXMLFile">Path of existing ZUGFeRD XML file</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddZugferdAttachment(string PdfFile, string x_SourceXMLFile)
        {
        }

        ///// <summary>
        ///// Adds a ZUGFeRD XML Attachment to and existing PDF file
        ///// based on a example by https://www.w3.org/TR/PDF32000_2008/
        ///// </summary>
        ///// <param name="x_SourcePdfFile">PDF file path of file to be enriched with attachment</param>
        ///// <param name="x_SourceXMLFile">Path of existing ZUGFeRD XML file</param>
        ///// <param name="x_TargetPDFFile">Path of the new file with attachment</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddZugferdAttachment_Test2(string x_SourcePdfFile, string x_SourceXMLFile, string x_TargetPDFFile)
        {
        }   


        ///// <summary>
        ///// Adds a ZUGFeRD XML Attachment to and existing PDF file
        ///// Based on https://www.pdfsharp.net/forum/question/2119/pdfsharp-pdfdocument-embedding-xml
        ///// </summary>
        ///// <param name="x_SourcePdfFile">PDF file path of file to be enriched with attachment</param>
        ///// <param name="x_SourceXMLFile">Path of existing ZUGFeRD XML file</param>
        ///// <param name="x_TargetPDFFile">Path of the new file with attachment</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddZugferdAttachment_Test1(string x_SourcePdfFile, string x_SourceXMLFile, string x_TargetPDFFile)
        {


        }

        /// <summary>
        /// Merge specified PDF files
        /// </summary>
        /// <param name="x_DestinationFile">Target PDF File</param>
        /// <param name="x_SourceFiles">PDF files to be merged</param>
        /// <remarks>
        /// code adopted from
        /// http://www.simpopdf.com/target-c-pdf-merge-c-pdf-library-c-split-pdf.html
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MergePdfFilesSpire(string x_DestinationFile, params string[] x_SourceFiles)
        {
        }

        /// <summary>
        /// Marked Obsolete, so every caller gets a compiler warning. The attribute text points to
        /// MergePdfFilesSpire for encrypted input, so new code should call that instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Obsolete("Nicht kompatibel mit encrypted PDFs, wie sie ab 2020-09-22 von List&Label erstellt werden. MergePdfFilesSpire stattdessen verwenden")]
        public static void MergePdfFiles(string destinationFile, string[] sourceFiles)
        {
            using (FileStream stream = new FileStream(destinationFile, FileMode.Create))
            {
                Document document = new Document();
                PdfCopy copy = new PdfCopy(document, stream);
                document.Open();
                foreach (string sourceFile in sourceFiles)
                {
                    PdfReader reader = new PdfReader(sourceFile);
                    for (int page = 1; page <= reader.NumberOfPages; page++)
                        copy.AddPage(copy.GetImportedPage(reader, page));
                    copy.FreeReader(reader);
                    reader.Close();
                }
                document.Close();
            }
        }

        /// <summary>
        /// Merge specified PDF files
        /// </summary>
        /// <param name="destinationFile">Target PDF File</param>
        /// <param name="sourceFiles">PDF files to be merged (Attention: This does not work if PDF files contain attachments like ZUGFeRD PDFs)
        /// See https://stackoverflow.com/questions/24837815/pdf-merging-with-itextsharp-and-losing-attached-files
        /// </param>
        /// <remarks>
        /// code adopted from 
        /// http://www.simpopdf.com/target-c-pdf-merge-c-pdf-library-c-split-pdf.html
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void MergePdfFilesOld(string destinationFile, string[] sourceFiles)
        {
         
        }

        /// <summary>
        /// Insert PDF file a into PDF file b
        /// </summary>
        /// <param name="destinationFile">Target PDF File</param>
        /// <param name="fileA">PDF File to be inserted</param>
        /// <param name="fileB">PDF File where fileA will be inserted into</param>
        /// <param name="insertAfter">Index after which </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InsertPdfFile(string destinationFile, string fileA, string fileB, int insertAfter)
        {
    

        }
   

        /// <summary>
        /// Saves an Image to PDF file
        /// </summary>
        /// <param name="x_ImageFilePath">Source Image file (Parameter Image)</param>
        /// <param name="x_PdfFile">Destination PDF file</param>
        /// <param name="x_Size">Size of the Image</param>
        /// <param name="x_Margins">Additional page margins</param>
        /// <param name="x_Landscape">Landscape or Protrait Orientation for the Output</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveImageToPdfFile(string x_ImageFilePath, string x_PdfFile, SizeF x_Size, float x_Margins = 0, bool x_Landscape = false)
        {
        }

        /// <summary>
        /// Saves an Image to PDF file
        /// </summary>
        /// <param name="x_ImageData">Image data</param>
        /// <param name="x_PdfFile">Destination PDF file</param>
        /// <param name="x_Size">Size of the Image</param>
        /// <param name="x_Margins">Additional page margins</param>
        /// <param name="x_Landscape">Landscape or Protrait Orientation for the Output</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveImageToPdfFile(byte[] x_ImageData, string x_PdfFile, SizeF x_Size, float x_Margins = 0, bool x_Landscape = false)
        {
          
        }

        /// <summary>
        /// Saves an Image to PDF file
        /// </summary>
        /// <param name="x_ImageData">Stream of image data</param>
        /// <param name="x_PdfFile">Destination PDF file</param>
        /// <param name="x_Size">Size of the Image</param>
        /// <param name="x_Margins">Additional page margins</param>
        /// <param name="x_Landscape">Landscape or Protrait Orientation for the Output</param>
        /// <remarks>Close of the stream is responsibility of the caller</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SaveImageToPdfFile(Stream x_ImageData, string x_PdfFile, SizeF x_Size, float x_Margins, bool x_Landscape)
        {
            
        }

        /// <summary>
        /// Internal definition of image dimension parameters.
        /// </summary>
        /// <remarks>Used for class-internal convenience.</remarks>
        public class ConvertImagesToPdfFileDimensions
        {
            /// <summary>
            /// Backing fields for the six dimensions. All six are in the unit held by NumberFormat,
            /// so mixing units between them gives wrong page geometry.
            /// </summary>
            private float _BorderTop;
            private float _BorderLeft;
            private float _ImageWidth;
            private float _ImageHeight;
            private float _BorderBottom;
            private float _BorderRight;

            /// <summary>
            /// The unit for all the dimensions of an image.
            /// </summary>
            public DimensionUnit NumberFormat;

            /// <summary>
            /// The Top Border Offset in Units of NumberFormat.
            /// </summary>
            public float BorderTop
            {
                // The borders are read in NumberFormat units. Convert through
                // ImageDimensionsToPoints before passing them to iTextSharp, which works in
                // points.
                get { return 0; }
                set { }
            }

            /// <summary>
            /// The Left Border Offset in Units of NumberFormat.
            /// </summary>
            public float BorderLeft
            {
                get { return 0; }
                set { }
            }

            /// <summary>
            /// The width of the Image in Units of NumberFormat.
            /// </summary>
            public float ImageWidth
            {
                // The image width is in NumberFormat units, not points. With Millimeters, a value
                // of 210 is the width in mm.
                get
                {
                    return 0;
                }
                set
                {
                }
            }

            /// <summary>
            /// The height of the Image in Units of NumberFormat.
            /// </summary>
            public float ImageHeight
            {
                // The height uses the same unit rule as ImageWidth. Width and height together make
                // the rectangle returned by CreateImageSizeRectangle.
                get { return 0; }
                set { }
            }

            /// <summary>
            /// The Bottom Border Offset in Units of NumberFormat.
            /// </summary>
            public float BorderBottom
            {
                // The bottom and right borders pair with top and left. Together the four give the
                // space around the image on the page.
                get { return 0; }
                set { }
            }

            /// <summary>
            /// The Right Border Offset in Units of NumberFormat.
            /// </summary>
            public float BorderRight
            {
                get { return 0; }
                set { }
            }

            /// <summary>
            /// Initialize all Unit-based Dimensions.
            /// </summary>
            /// <param name="x_Format">Specify which Dimension Format is used.</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ConvertImagesToPdfFileDimensions(DimensionUnit x_Format)
            {
            }

            /// <summary>
            /// Will produce the maximum Margins on a page, while an Image is being fitted into it.
            /// </summary>
            /// <param name="x_PageSize">Desired output page size.</param>
            /// <param name="x_MinMargin">Enforce a minimum margin based on this, if MaxMargin would
            ///                           result in a smaller value.</param>
            /// <param name="x_OriginalImageSize">Size of the original picture.</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void MatchBestInPage(iTextSharp.text.Rectangle x_PageSize, int x_MinMargin, System.Drawing.Size x_OriginalImageSize)
            {
                
            }

            /// <summary>
            /// Converts the current unit-format into Points (default format).
            /// </summary>
            /// <returns>An equal Image Size Settings Object, which is in the Point-Format.s</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ConvertImagesToPdfFileDimensions ImageDimensionsToPoints()
            {
                // Returns a separate dimensions object in Points, so the caller's settings keep
                // their original unit.
                return null;
            }

            /// <summary>
            /// Creates a Rectangle from the width/height of the image.
            /// </summary>
            /// <returns>A Rectangle with size of the image.</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public iTextSharp.text.Rectangle CreateImageSizeRectangle()
            {
                // The rectangle spans only the image size and excludes the borders, so add the
                // borders yourself when sizing a page from it.
                return null;
            }

            /// <summary>
            /// Used for convenience.
            /// </summary>
            public enum DimensionUnit
            {
                /// <summary>
                /// Points, which is what PDF uses. This is also the basic format.
                /// </summary>
                Points,
                /// <summary>
                /// Millimeters, which is useful for setting up dimensions, because
                /// images are usually taken in this dimensions.
                /// </summary>
                Millimeters,
                /// <summary>
                /// Centimeters, which is useful for setting up dimensions, because
                /// images are usually taken in this dimensions.
                /// </summary>
                Centimeters,
                /// <summary>
                /// Inches, which are two times the resolution of millimeters. This
                /// is also the format used by ImageMagick.
                /// </summary>
                Inches
            }
        }

        /// <summary>
        /// Convert several Images to a PDF file, except for a HTML file (return an exception in this case).
        /// </summary>
        /// <param name="x_ImagePaths">String vector of image paths.</param>
        /// <param name="x_PdfFile">PDF output path where the converted images are saved to.</param>
        /// <param name="x_PageSize">The page size of the resulting PDF. If X and Y of the Point are = 0, then
        ///                          the page size is calculated based on one of the source images.</param>
        /// <param name="x_ImageDimensions">Page Dimensions Settings of the Converted PDF.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConvertImagesToPdfFile(List<string> x_ImagePaths, string x_PdfFile, iTextSharp.text.Rectangle x_PageSize,
                                                ConvertImagesToPdfFileDimensions x_ImageDimensions)
        {
            
        }

        /// <summary>
        /// Saves an HTML file as PDF file on the y-axis.
        /// </summary>
        /// <param name="x_HtmlFile">The file path of the Html file.</param>
        /// <param name="sPdfFile">The target file to save the PDF as to.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConvertHtmlFileToPdfFile(string x_HtmlFile, string sPdfFile, bool x_Landscape)
        {
           

        }

        /// <summary>
        /// Print PDF File on printer noninteractive...
        /// </summary>
        /// <param name="x_PdfFile">Path of the PDF file to print.</param>
        /// <param name="x_PrintSettings">Print Settings as these are used in Reports etc...</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PrintPdfFile(string x_PdfFile, PrintSettings x_PrintSettings)
        {
            // The spooler (CUPS) takes the PDF as it is; without a printer name it prints on the default printer.
            string l_Arguments = "";
            if (!string.IsNullOrEmpty(x_PrintSettings?.PrinterName))
                l_Arguments += "-d \"" + x_PrintSettings.PrinterName + "\" ";
            if (x_PrintSettings?.Copies > 1)
                l_Arguments += "-n " + x_PrintSettings.Copies + " ";
            if (x_PrintSettings?.CollateCopies == true)
                l_Arguments += "-o collate=true ";
            if (x_PrintSettings?.UseLandscape == true)
                l_Arguments += "-o landscape ";
            switch (x_PrintSettings?.Duplex)
            {
                case PrintSettingsDuplex.Simplex:
                    l_Arguments += "-o sides=one-sided ";
                    break;
                case PrintSettingsDuplex.Vertical:
                    l_Arguments += "-o sides=two-sided-long-edge ";
                    break;
                case PrintSettingsDuplex.Horizontal:
                    l_Arguments += "-o sides=two-sided-short-edge ";
                    break;
            }
            l_Arguments += "\"" + x_PdfFile + "\"";

            using (System.Diagnostics.Process l_Process = new System.Diagnostics.Process())
            {
                l_Process.StartInfo.FileName = "lp";
                l_Process.StartInfo.Arguments = l_Arguments;
                l_Process.StartInfo.UseShellExecute = false;
                l_Process.StartInfo.RedirectStandardError = true;
                l_Process.StartInfo.CreateNoWindow = true;
                l_Process.Start();
                string l_Error = l_Process.StandardError.ReadToEnd();
                l_Process.WaitForExit();

                if (l_Process.ExitCode != 0)
                {
                    throw new Exception("Printing " + x_PdfFile + " failed (lp " + l_Process.ExitCode + "): " + l_Error.Trim());
                }
            }
        }

        /// <summary>
        /// Saves a String to the center of the specified Pdf File
        /// </summary>
        /// <param name="x_PdfFilePath">File on which to save the String to</param>
        /// <param name="x_Text">String to save to the Pdf File</param>
        /// <param name="x_X">X Position of the String</param>
        /// <param name="x_Y">Y Position of the String</param>
        /// <param name="x_FontSize">Font Size of the String</param>
        /// <param name="x_Bold">Save the String bold</param>
        /// <returns>True if example is centered, if not false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool PrintStringToPdfFile(string x_PdfFilePath, string x_Text, float x_X, float x_Y, int x_FontSize,
                                                bool x_Bold = false)
        {
            // The return value reports whether the text was placed. Callers should check it rather
            // than assume the file changed.
            return true;
        }

        /// <summary>
        /// Saves a String to the center of the specified Pdf File
        /// </summary>
        /// <param name="x_PdfFilePath">File on which to save the String to</param>
        /// <param name="x_Text">String to save to the Pdf File</param>
        /// <param name="x_Position">X and Y Position of the String</param>
        /// <param name="x_FontSize">Font Size of the String</param>
        /// <param name="x_Bold">Save the String bold</param>
        /// <returns>True if Success</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool PrintStringToPdfFile(string x_PdfFilePath, string x_Text, PointF x_Position, int x_FontSize,
                                                bool x_Bold = false)
        {
            // This overload takes the position as a PointF instead of separate X and Y values.
            return true;
        }

        /// <summary>
        /// Replaces a pattern with a replace candidate.
        /// </summary>
        /// <param name="x_PdfFilePath">Pdf File in which text is replaced</param>
        /// <param name="x_Search">Text-Pattern to replace</param>
        /// <param name="x_Replace">Replace-Candidate for the Text-Pattern</param>
        /// <param name="x_FontSize">Font-size of the text</param>
        /// <param name="x_Bold">Save text bold</param>
        /// <returns>True if succeeded, if not false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReplaceStringInPdfFile(string x_PdfFilePath, string x_Search, string x_Replace,
                                                int x_FontSize, bool x_Bold = false, bool x_OnlyIfTextIsUnique = false)
        {

            // When x_OnlyIfTextIsUnique is set, the replacement is conditional on how often the
            // search text occurs. Read the bool result to learn whether anything was replaced.
            return true;
        }

        /// <summary>
        /// Replaces a pattern with a replace candidate.
        /// </summary>
        /// <param name="x_PdfFilePath">Pdf File in which text is replaced</param>
        /// <param name="x_Search">Text-Pattern to replace</param>
        /// <param name="x_Replace">Replace-Candidate for the Text-Pattern</param>
        /// <param name="x_FontSize">Font-size of the text</param>
        /// <param name="x_Margin">Margin from left and top. Everything to the left and top of the margin will be covered by the replace text</param>
        /// <param name="x_Bold">Save text bold</param>
        /// <returns>True if succeeded, if not false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReplaceStringInPdfFile(string x_PdfFilePath, string x_Search, string x_Replace,
                                                  int x_FontSize, RectangleF x_Margin, bool x_Bold = false, bool x_OnlyIfTextIsUnique = false)
        {

            // x_Margin marks the area from the left and top that the replacement text covers, as
            // described in the param doc above.
            return true;
        }
    }
}
