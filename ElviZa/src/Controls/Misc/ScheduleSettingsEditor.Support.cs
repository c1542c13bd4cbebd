// Members FOrderRuleEditor's designer code sets on the editor, with the values it sets as defaults
// (Recurrence = Daily | Weekly, TopLine/BottomLine = false, ExcludeWeekDays = null).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;

namespace ElviZa.Controls.Misc
{
    public partial class ScheduleSettingsEditor
    {
        private RecurrenceType _Recurrence = RecurrenceType.Daily | RecurrenceType.Weekly;
        private Config.Data.ScheduleDayOfWeek? _ExcludeWeekDays;
        private bool _TopLine;
        private bool _BottomLine;

        /// <summary>
        /// The recurrences offered: Daily the interval and times, Weekly the days of the week.
        /// </summary>
        public RecurrenceType Recurrence
        {
            get { return _Recurrence; }
            set
            {
                _Recurrence = value;
                bool l_Daily = (value & RecurrenceType.Daily) == RecurrenceType.Daily;
                neScheduleIntervallInMinutes.Visible = ultraLabel6.Visible = ultraLabel10.Visible = l_Daily;
                dteStartTime.Visible = dteEndTime.Visible = ultraLabel8.Visible = ultraLabel9.Visible = l_Daily;
                UpdateWeekDays();
            }
        }

        /// <summary>
        /// Days of the week not offered (null: all are).
        /// </summary>
        [DefaultValue(null)]
        public Config.Data.ScheduleDayOfWeek? ExcludeWeekDays
        {
            get { return _ExcludeWeekDays; }
            set
            {
                _ExcludeWeekDays = value;
                UpdateWeekDays();
            }
        }

        /// <summary>
        /// Draws a line along the top of the editor.
        /// </summary>
        [DefaultValue(false)]
        public bool TopLine
        {
            get { return _TopLine; }
            set { _TopLine = value; Invalidate(); }
        }

        /// <summary>
        /// Draws a line along the bottom of the editor.
        /// </summary>
        [DefaultValue(false)]
        public bool BottomLine
        {
            get { return _BottomLine; }
            set { _BottomLine = value; Invalidate(); }
        }

        private void UpdateWeekDays()
        {
            bool l_Weekly = (_Recurrence & RecurrenceType.Weekly) == RecurrenceType.Weekly;
            Config.Data.ScheduleDayOfWeek l_Excluded = _ExcludeWeekDays ?? 0;
            chkScheduleMonday.Visible = l_Weekly && !l_Excluded.HasFlag(Config.Data.ScheduleDayOfWeek.Monday);
            chkScheduleTuesday.Visible = l_Weekly && !l_Excluded.HasFlag(Config.Data.ScheduleDayOfWeek.Tuesday);
            chkScheduleWednesday.Visible = l_Weekly && !l_Excluded.HasFlag(Config.Data.ScheduleDayOfWeek.Wednesday);
            chkScheduleThursday.Visible = l_Weekly && !l_Excluded.HasFlag(Config.Data.ScheduleDayOfWeek.Thursday);
            chkScheduleFriday.Visible = l_Weekly && !l_Excluded.HasFlag(Config.Data.ScheduleDayOfWeek.Friday);
            chkScheduleSaturday.Visible = l_Weekly && !l_Excluded.HasFlag(Config.Data.ScheduleDayOfWeek.Saturday);
            chkScheduleSunday.Visible = l_Weekly && !l_Excluded.HasFlag(Config.Data.ScheduleDayOfWeek.Sunday);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_TopLine)
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width - 1, 0);
            if (_BottomLine)
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width - 1, Height - 1);
        }
    }
}
