using TELVOVIO.Framework;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>  
    /// Summary description for Delegates.
    /// </summary>
    public class Delegates
    {
        #region constructors
        /// <summary>  
        /// constructor
        /// </summary>
        public Delegates()
        {
        }
        #endregion

     
    }
}
