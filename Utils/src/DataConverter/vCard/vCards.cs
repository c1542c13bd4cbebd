using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Utils;

namespace Utils.DataConverter.vCard
{
    /// <summary>
    /// Every card read from a file or stream, kept in file order.
    /// </summary>
    public class vCards : List<vCard>
    {
        /// <summary>
        /// The file is opened read-only and closed when parsing ends.
        /// </summary>
        public void Parse(string file,Encoding x_Encoding=null)
        {
            using (var reader = File.OpenRead(file))
            {
                Parse(reader, x_Encoding);
            }
        }
        public void Parse(Stream stream, Encoding x_Encoding = null)
        {
            // With no encoding given, StreamReader detects a byte order mark and otherwise reads
            // UTF-8.
            StreamReader sr;
            if (x_Encoding != null)
                sr = new StreamReader(stream, x_Encoding);
            else
                sr = new StreamReader(stream);

            vCard card = null;
            while (sr.EndOfStream == false)
            {                    
                string line = sr.ReadLine();

                // "begin:vcard" must be the whole line, case ignored. Any other "begin:" line sets
                // card to null, so the lines that follow are skipped until the next card starts.
                // Only lines that start with "begin:" count as a begin line.
                if (Tools.OrdinalIgnoreCaseEquals(line, "begin:vcard"))
                {
                    card = new vCard();
                    this.Add(card);
                }
                else if (line.StartsWith("begin:", StringComparison.OrdinalIgnoreCase))
                {
                    card = null;
                }
                else if (Tools.OrdinalIgnoreCaseContains(line,"end:vcard"))
                {
                    if (card != null)
                        card.IsNew = false;
                }
                else if (card != null)
                {
                    // Splitting at the first ':' only keeps colons inside the value. For example
                    // "NOTE:a:b" gives name "NOTE" and value "a:b". Lines with no ':' are ignored.
                    string[] lineParts = line.Split(new char[] { ':' }, 2);

                    if (lineParts.Length >= 2)
                    {
                        string nameValuePart = lineParts[0];
                        string[] nameValueParts = nameValuePart.Split(';');

                        string name = nameValueParts[0];

                        string parametes = "";
                        // Parameters are everything in the name part after the first ';'.
                        if (nameValueParts.Length >= 2)
                        {
                            parametes = nameValuePart.Substring(name.Length + 1);
                        }

                        string value = lineParts[1];

                        // Only the first line with a given name is kept; later lines with the same
                        // name are dropped.
                        if (card.Items.GetFirst(name) == null)
                        {
                            card.Items.Add(name, parametes, value);
                        }
                    }
                }                      
            }
               
        }      
    }
}
