/*
 * Holds one vCard line as a name, a parameter string and a value, and writes it back in the
 * name;parameters:value form.
 */
using System.Text;

namespace Utils.DataConverter.vCard
{
    public class Item
    {
        private string m_Name = "";
        private string m_Parameters = "";
        private string m_Value = "";

        public Item(string name, string parameters, string value)
        {
            this.m_Name = name;
            this.m_Parameters = parameters;
            this.m_Value = value;
        }

        /// <summary>
        /// Example: name "TEL", parameters "TYPE=WORK" and value "123" give "TEL;TYPE=WORK:123";
        /// with null or empty parameters the ';' is left out, giving "TEL:123".
        /// </summary>
        internal string ToItemString()
        {
            StringBuilder retVal = new StringBuilder();
            retVal.Append(this.m_Name);

            if (this.m_Parameters != null && this.m_Parameters.Length > 0)
            {
                retVal.Append(";");
                retVal.Append(this.m_Parameters);
            }

            retVal.Append(":");
            retVal.Append(this.m_Value);
            
            return retVal.ToString();
        }

        public string Name
        {
            get { return this.m_Name; }
        }

        public string ParametersString
        {
            get { return this.m_Parameters; }
            set { this.m_Parameters = value; }
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        public override string ToString()
        {
            return "Name=" + this.Name + " Params=" + this.ParametersString + " Value=" + this.Value;
        }

        /// <summary>
        /// Breaks the text after every 70 characters with CRLF plus a tab, so a 150-character
        /// string becomes 70, a break, 70, a break, then the last 10. Null or empty input gives an
        /// empty string.
        /// </summary>
        private static string FoldData(string data)
        {
            if (string.IsNullOrEmpty(data))
                return "";

            StringBuilder retVal = new StringBuilder(data.Length + 100);
            string line = "";
            for (int i = 0; i < data.Length; i++)
            {
                line += data[i];
                if (line.Length >= 70)
                {
                    retVal.Append(line + "\r\n\t");
                    line = "";
                }
            }
            retVal.Append(line);

            return retVal.ToString();
        }
    }
}
