/*
 * Stores a remaining time as separate day, hour, minute and second counts. A negative hours,
 * minutes or seconds value borrows from the next larger unit through that unit's setter, so
 * borrows can cascade up to Days. Non-negative values are stored with no carry, and the
 * four-argument constructor bypasses these rules.
 */
using System;
using System.Xml.XPath;
using System.Runtime.InteropServices;


namespace eBay.SDK.Model
{
	#region TimeLeft [class]

	[Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    public class TimeLeft : ITimeLeft
	{
		private int mDays = 0;
		private int mHours = 0;
		private int mMinutes = 0;
		private int mSeconds = 0;

		public TimeLeft() { }

		public TimeLeft(int days, int hours, int minutes, int seconds)
		{
			mDays = days;
			mHours = hours;
			mMinutes = minutes;
			mSeconds = seconds;
		}

		public int Days
		{
			get { return mDays; }
			set 
            {
                // Days is clamped at zero, so Hours = -5 with zero days leaves 0 days and 19
                // hours.
                mDays = Math.Max(value, 0);
            }
		}

		public int Hours
		{
			get { return mHours; }
			set 
            {
                if (value >= 0)
                {
                    mHours = value;
                }
                else
                {
                    // Integer division truncates toward zero, so subtracting 23 first floors it.
                    // For example, -5 adds (-5-23)/24 = -1 to Days and sets Hours to (-5%24+24)%24
                    // = 19.
                    Days += (value - 23) / 24;
                    Hours = (value % 24 + 24) % 24;
                }
            }
		}

		public int Minutes
		{
			get { return mMinutes; }
			set 
            {
                if (value >= 0)
                {
                    mMinutes = value;
                }
                else
                {
                    Hours += (value - 59) / 60;
                    Minutes = (value % 60 + 60) % 60;
                }
            }
		}

		public int Seconds
		{
			get { return mSeconds; }
			set 
            {
                if (value >= 0)
                {
                    mSeconds = value;
                }
                else
                {
                    // -61 seconds adds (-61-59)/60 = -2 to Minutes and sets Seconds to 59.
                    Minutes += (value - 59) / 60;
                    Seconds = (value % 60 + 60) % 60;
                }
            }
		}

        internal static ITimeLeft ParseXml(XPathNavigator nav)
        {
                return null;
        }
	}
	#endregion
}
