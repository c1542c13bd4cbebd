using System;

namespace Utils.Sys
{
    public class LocalisationManager
    {
        /// <summary>
        /// Übergibt die aktuelle Übersetzung des String and Hand seits des übergebenen Strings.
        /// Wird vollständig über Alnono:Lu abgehandelt.
        /// </summary>
        /// <param name="x_Format">String not other Strings might be translated</param>
        /// <returns>Translated String</returns>
        public static string GetText(string x_Format, params Object[] x_Params)
        {
            // Translation comes first, so placeholders and custom formats must appear in the
            // translated text.
            string l_Trans = Dev.UIHelper.AppContext.Translate(x_Format);

            // Any format error returns the translated text unformatted.
            try
            {
                return string.Format(new LocalisationStringFormatExtender(), l_Trans, x_Params);
            }
            catch (Exception)
            {
            }
            return l_Trans;
        }

        /// <summary>
        /// Adds {0:mc} currency with an optional ISO code after the prefix, and {0:md} date and
        /// {0:mt} time with an optional TimeStampFormat name after it.
        /// </summary>
        private class LocalisationStringFormatExtender : IFormatProvider, ICustomFormatter
        {
            #region IFormatProvider Members

            public object GetFormat(Type x_FormatType)
            {
                // Returning itself for every type makes string.Format send each argument through
                // Format below.
                return this;
            }

            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                if (format == null)
                    return arg == null ? string.Empty : arg.ToString();

                //Currency
                if (format.Length >= 2 && format.Substring(0, 2).Equals("mc"))
                {
                    decimal l_Amount = Convert.ToDecimal(arg);
                    string l_ISOCode = format.Length > 2 ? format.Substring(2) : null;
                    
                    return Loca.FormatCurrency(l_Amount, l_ISOCode);
                }

                //Date
                if (format.Length >= 2 && format.Substring(0, 2).Equals("md"))
                {
                    DateTime l_DateTime = Convert.ToDateTime(arg);
                    TimeStampFormat l_Format = TimeStampFormat.ddmmyyyy;
                    
                    if (format.Length > 2)
                        l_Format = (TimeStampFormat)Enum.Parse(typeof(TimeStampFormat), format.Substring(2));
                    
                    return Loca.FormatDateTime(l_DateTime, l_Format);
                }

                //Time
                if (format.Length >= 2 && format.Substring(0, 2).Equals("mt"))
                {
                    DateTime l_DateTime = Convert.ToDateTime(arg);
                    TimeStampFormat l_Format = TimeStampFormat.hhmm;
                    
                    if (format.Length > 2)
                        l_Format = (TimeStampFormat)Enum.Parse(typeof(TimeStampFormat), format.Substring(2));
                    
                    return Loca.FormatDateTime(l_DateTime, l_Format);
                }                
     
                // Prefixes are case-sensitive; any other format string is passed to the argument.
                if (arg == null)
                    return string.Empty;
                IFormattable l_Formattable = arg as IFormattable;
                if (l_Formattable != null)
                    return l_Formattable.ToString(format, null);
                return arg.ToString();
            }
            #endregion
        }

    }
}
