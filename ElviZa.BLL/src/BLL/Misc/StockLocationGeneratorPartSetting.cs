/*
 * Holds the state of one numbering part used by the location generator. StartPart and CurrentPart
 * are the first and the current string, Prefix is the part's text, and MaxCount and CurrentCount
 * are counts. IsPartValid is true for every part.
 */
using System.Xml.Serialization;
using Utils.DataManipulation;
namespace ElviZa.BLL.Misc
{
    public class StockLocationGeneratorPartSetting : SerializeableObject
    {
        private string _StartPart;
        private string _CurrentPart;
        private string _Prefix;
        private int _MaxCount;
        private int _CurrentCount;

        public string StartPart { get { return (_StartPart); } set { _StartPart = value; } }
        public string CurrentPart { get { return (_CurrentPart); } set { _CurrentPart = value; } }
        public string Prefix { get { return (_Prefix); } set { _Prefix = value; } }
        /// <summary>
        /// Set from CalcExpectedResultCount; the generator adds it into its total, and the settings
        /// list multiplies it.
        /// </summary>
        public int MaxCount { get { return (_MaxCount); } set { _MaxCount = value; } }
        public int CurrentCount { get { return (_CurrentCount); } set { _CurrentCount = value; } }

        public bool IsPartValid { get { return (this.CheckPart()); } }
        private bool CheckPart()
        {
            return (true);
        }
    }
}
