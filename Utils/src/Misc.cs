namespace Utils
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Web;
    using System.Windows.Forms;
    using Utils.DataTypes;
    using Newtonsoft.Json;

    public class Misc
    {
        public Misc()
        {
        }

        [DllImport("user32.dll")]
        public static extern short GetAsyncKeyState(Keys vKey);

        public static int GetThreadID()
        {
            return Thread.CurrentThread.ManagedThreadId;
        }

        public static string FormatDuration(int x_iSeconds)
        {
           
            string sTime = "";
            // The seconds are split into hours, minutes and seconds. Days can come out only from
            // hours of 24 or more, which TimeSpan folds into Days. Example: 3725 gives 1h 2m 5s.
            TimeSpan span = new TimeSpan(0, x_iSeconds/3600, (x_iSeconds - (x_iSeconds / 3600) * 3600) / 60, (x_iSeconds - (x_iSeconds / 60) * 60));
            
            if (span.Days > 0)
            {
                sTime = " " + span.Days.ToString("d") + "d";
            }
            if (span.Hours > 0)
            {
                sTime = sTime + " " + span.Hours.ToString("g2") + "h";
            }
            if (span.Minutes > 0)
            {
                sTime = sTime + " " + span.Minutes.ToString("g2") + "m";
            }
            if (span.Seconds > 0)
            {
                sTime = sTime + " " + span.Seconds.ToString("g2") + "s";
            }
            // The result starts with a space whenever it is not empty, and 0 gives an empty
            // string.
            return sTime;
        }

        public static void Sleep(int x_ms)
        {
            Sleep(x_ms, null);
        }

        public static void Sleep(int x_ms, CancelableObject x_CancelableObject)
        {
            // The Unix path, and any call with a cancel object, polls the cancel object. Otherwise the
            // sleep is a plain wait on an event that is never set.
            if (Environment.OSVersion.Platform == PlatformID.Unix || x_CancelableObject != null)
            {
                SleepThreadSafe(x_ms, x_CancelableObject);
            }
            else
            {
                using (ManualResetEvent wh = new ManualResetEvent(false))
                {
                    Wait(wh, x_ms, false);
                }
            }
        }

        public static void SleepThreadSafe(int x_ms, CancelableObject x_CancelableObject)
        {
            int iStartTime = Environment.TickCount;
            // Subtracting TickCount values stays correct across the wrap-around of the int
            // counter. Polling every 55 ms means cancellation is noticed within about one step.
            while ((Environment.TickCount - iStartTime < x_ms) && ((x_CancelableObject == null) || !x_CancelableObject.IsCanceled()))
            {
                Thread.Sleep(55);
            }
        }

        public static bool Wait(WaitHandle x_Wh, int x_WaitMs, bool x_ThrowException)
        {
            // A zero or negative timeout returns, or throws, at once without touching the handle.
            if (x_WaitMs <= 0)
            {
                if (x_ThrowException)
                {
                    throw new ApplicationException("Timeout");
                }
                return false;
            }
            bool bWaitRes = x_Wh.WaitOne(x_WaitMs, false);
            if (!bWaitRes && x_ThrowException)
            {
                throw new ApplicationException("Timeout");
            }
            return bWaitRes;
        }

        public static void Assert(bool b, string x_sDescr)
        {
            if (!b)
            {
                throw new ApplicationException(x_sDescr + ". Call stack: " + System.Environment.StackTrace);
            }
        }

        public static string QuoteString(string x_sString)
        {
            return JsonConvert.ToString(x_sString);
        }

        DateTime DecodeMailDate(string x_sMailHeaderDate)
        {
            string [] sMonths = {"xxx", "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec"};

            // e.g. x_sMailHeaderDate = "Sat, 14 Aug 2004 14:29:09 +0200"
            string[] sParts = x_sMailHeaderDate.Substring(x_sMailHeaderDate.IndexOf(',') + 1).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int iDay = int.Parse(sParts[0], CultureInfo.InvariantCulture);

            int iMonth = 0;
            for (int m = 1; m < 13; m++) 
            {
                if (sParts[1] == sMonths[m]) 
                {
                    iMonth = m;
                    break;
                }
            }

            // Builds the date from day, month, year, time and zone offset of the header and returns
            // it as local time. A month that is not found stays 0.
            TimeSpan time = TimeSpan.Parse(sParts[3], CultureInfo.InvariantCulture);
            string sZone = sParts[4];
            TimeSpan offset = new TimeSpan(int.Parse(sZone.Substring(1, 2), CultureInfo.InvariantCulture), int.Parse(sZone.Substring(3, 2), CultureInfo.InvariantCulture), 0);
            if (sZone[0] == '-')
            {
                offset = offset.Negate();
            }
            return new DateTimeOffset(int.Parse(sParts[2], CultureInfo.InvariantCulture), iMonth, iDay, 0, 0, 0, offset).Add(time).LocalDateTime;
        }

        // UOM = unit of measure. x_InputUnit and x_OutputUnit specify a number unit of measure. E.g. x_InputUnit = "G", "M", "1m-3". This
        // procedure makes no assumptions on the unit. So "G" is the same as "1G"
        public static bool ConvertNumberWithUnit(decimal x_Value, string x_InputUnit, string x_OutputUnit, out decimal x_Result)
        {
            // first convert the input number from <exp,token> to the base unit
            x_Result = x_Value * GetNumberUnitExponentValue(x_InputUnit);

            // second, convert the number from base unit to output exponent and token
            x_Result = x_Result / GetNumberUnitExponentValue(x_OutputUnit);

            return true;
        }

        static string GetNumberUnitToken(string x_Unit)
        {
            if (x_Unit == "")
            {
                return "";
            }
            return x_Unit.Substring(x_Unit.Length-1);
        }

        /// <summary>
        /// The last character is always treated as the prefix token, even when it is a digit, so
        /// "10" becomes value "1" with token "0" and a factor of 1. "1m-3" ends in "3", which gives
        /// a factor of 1m- and fails decimal.Parse. The prefix match ignores case, so "m" equals
        /// "M", which is 1,000,000.
        /// </summary>
        static decimal GetNumberUnitExponentValue(string x_Unit)
        {
            string sUnitToken = GetNumberUnitToken(x_Unit);
            if (sUnitToken != "")
            {
                x_Unit = x_Unit.Substring(0, x_Unit.Length-1);
            }
            decimal dValue = 1;
            if (x_Unit != "")
            {
                dValue = decimal.Parse(x_Unit);
            }
            switch (sUnitToken.ToUpper()) {
                case "K":       
                    dValue *= 1000;
                    break;
                case "M":
                    dValue *= 1000 * 1000;
                    break;
                case "G":
                    dValue *= 1000 * 1000 * 1000;
                    break;
            }
            return dValue;
        }

        // WRAPS MESSAGEBOX: To add msgbox style specifcation many times, you only have to specify it here
        // in one place!
        public static DialogResult MsgBox(string x_sMsg)
        {
            return MessageBox.Show(x_sMsg, "IQLib", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult MsgBox(string x_sMsg, MessageBoxButtons x_Buttons)
        {
            return MessageBox.Show(x_sMsg, "IQLib", x_Buttons, MessageBoxIcon.Information);
        }

        public static void Beep()
        {
            System.Media.SystemSounds.Beep.Play();
        }
    }
}
