/*
 * Prints a text file on a printer picked in a dialog, in landscape with 10-point Arial. PrintFile
 * opens the file into a reader field and hooks pd_PrintPage, which Print calls once per page; each
 * call reads on from where the last page stopped, so the reader stays open until Print returns.
 */
using System.IO;
using System.Drawing; 
using System.Drawing.Printing; 
using System.Windows.Forms;

namespace Utils
{
    public class TextFilePrinter
    {
        private System.Drawing.Font printFont; 
        private StreamReader streamToPrint; 
 
        public TextFilePrinter() { }
 

        /// <summary>
        /// Datei drucken.
        /// </summary>
        /// <param name="x_File">Der Dateiname inkl. Pfad und Extension</param>
        public void PrintFile(string x_File)
        {
            PrintDocument pd = new PrintDocument();
            System.Windows.Forms.PrintDialog pdd = new PrintDialog();
            pdd.AllowSomePages = true;
            pdd.Document = pd;

            if(pdd.ShowDialog() == DialogResult.OK)
            {
                // Opened only after the dialog is confirmed, and kept in a field so every page
                // event reads from the same position.
                streamToPrint = new StreamReader(x_File);
                printFont = new Font("Arial", 10);
                pd.DefaultPageSettings.Landscape = true;
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                try
                {
                    pd.Print();
                }
                finally
                {
                    // Closing in finally releases the file even if printing throws.
                    streamToPrint.Close();
                }
            }
        }
 
        private void pd_PrintPage(object sender, PrintPageEventArgs ev) 
        { 
            // Lines per page may be fractional: a margin height of 700 with a line height of 16
            // gives 43.75, so counts 0 to 43 print 44 lines.
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0; 
            float leftMargin = ev.MarginBounds.Left; 
            float topMargin = ev.MarginBounds.Top; 
            string line = null; 
 
            // Calculate the number of lines per page. 
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics); 
              
            // Print each line of the file. 
            while(count < linesPerPage && 
               ((line = streamToPrint.ReadLine()) != null)) 
            { 
               yPos = topMargin + (count * printFont.GetHeight(ev.Graphics)); 
               ev.Graphics.DrawString(line, printFont, Brushes.Black, 
                  leftMargin, yPos, new StringFormat()); 
                 // When the page fills, line still holds the last printed line, so another page is
                 // requested; that page ends once ReadLine returns null.
                 count++;  
            } 
 
            // If more lines exist, print another page. 
            if(line != null) 
                ev.HasMorePages = true; 
            else 
                ev.HasMorePages = false; 
        } 
    } 

}
