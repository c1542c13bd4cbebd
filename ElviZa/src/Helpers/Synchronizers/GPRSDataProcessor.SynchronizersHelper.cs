using System;
using System.Collections.Generic;

namespace ElviZa.Helpers.Synchronizers
{
    public partial class GPRSDataProcessor
    {
        /// <summary>
        /// Replaces the GPSR tags of a text with the processors' data (SynchronizersHelper.ParseTemplate). No tag
        /// set is defined: the text is handed back as it is.
        /// </summary>
        public static String ProcessText(List<GPRSDataProcessor> x_Processors, String x_Text)
        {
            return x_Text;
        }
    }
}
