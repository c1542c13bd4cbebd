/*
 * Edits schedule settings for execution: an interval in minutes, seven weekday check boxes and a
 * start and end time. Init copies an IScheduleSettings object into the controls, and SaveTo
 * validates the interval against MinInterval and writes all values back into the same kind of
 * object. SaveTo changes the day flags one bit at a time through WithDay, so other bits already in
 * ScheduleDOW are kept. Until Init runs, the controls show the designer values: interval 5, with
 * Monday to Thursday checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.AppStyle;
using Infragistics.Win;
using Utils;


namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// Summary description for ScheduleSettingsEditor.
    /// </summary>
    public partial class ScheduleSettingsEditor : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Init sets IntValue, but SaveTo reads Text, so the value that is saved is whatever text
        /// the control shows.
        /// </summary>
        private NumericEditor neScheduleIntervallInMinutes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteEndTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScheduleSunday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScheduleSaturday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScheduleFriday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScheduleThursday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScheduleWednesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScheduleTuesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkScheduleMonday;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteStartTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        /// <summary>
        /// Only builds the controls, so the editor shows its designer values until Init is called.
        /// </summary>
        public ScheduleSettingsEditor()
        {
            //
            // Required for designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// The lowest interval that SaveTo accepts, and the fallback that Init uses.
        /// </summary>
        [DefaultValue(5)]
        public int MinInterval { get; set; } = 5;
        

        #region Init / Save
        /// <summary>
        /// Loads the editor from the settings; an interval of zero or less is replaced by
        /// MinInterval, for example 0 becomes 5.
        /// </summary>
        public void Init(Config.Data.IScheduleSettings x_Settings)
        {
            // Only values of zero or less are replaced. A stored 2 is shown unchanged, so with the
            // default MinInterval of 5, saving it without an edit throws in SaveTo.
            if (x_Settings.ScheduleIntervalInMinutes > 0)
                neScheduleIntervallInMinutes.IntValue = x_Settings.ScheduleIntervalInMinutes;
            else
                neScheduleIntervallInMinutes.IntValue = MinInterval;

            // Each box is checked when every bit of its day flag is set. Any other bits in
            // ScheduleDOW do not affect the boxes.
            chkScheduleMonday.Checked = x_Settings.ScheduleDOW.HasFlag(Config.Data.ScheduleDayOfWeek.Monday);
            chkScheduleTuesday.Checked = x_Settings.ScheduleDOW.HasFlag(Config.Data.ScheduleDayOfWeek.Tuesday);
            chkScheduleWednesday.Checked = x_Settings.ScheduleDOW.HasFlag(Config.Data.ScheduleDayOfWeek.Wednesday);
            chkScheduleThursday.Checked = x_Settings.ScheduleDOW.HasFlag(Config.Data.ScheduleDayOfWeek.Thursday);
            chkScheduleFriday.Checked = x_Settings.ScheduleDOW.HasFlag(Config.Data.ScheduleDayOfWeek.Friday);
            chkScheduleSaturday.Checked = x_Settings.ScheduleDOW.HasFlag(Config.Data.ScheduleDayOfWeek.Saturday);
            chkScheduleSunday.Checked = x_Settings.ScheduleDOW.HasFlag(Config.Data.ScheduleDayOfWeek.Sunday);

            // The full DateTime is assigned, but the designer format HH:mm shows only the hour and
            // minute.
            dteStartTime.Value = x_Settings.ScheduleStartTime;
            dteEndTime.Value = x_Settings.ScheduleEndTime;
        }

        /// <summary>
        /// Writes the editor back into the settings and throws when the interval is below
        /// MinInterval or is not an integer.
        /// </summary>
        public void SaveTo(Config.Data.IScheduleSettings x_Settings)
        {

            
                // Declared outside the if because TryParse fills it as an out argument and the
                // branch then stores it.
                int value;
                // Parses the displayed text instead of IntValue, so text that does not parse to an
                // int, such as a decimal form, is rejected.
                if (int.TryParse(this.neScheduleIntervallInMinutes.Text, out value) && value >= MinInterval)
            {
                // When this check fails, nothing is written, because the throw comes before any
                // field is set.
                x_Settings.ScheduleIntervalInMinutes = value;
            }
            else throw new Exception("Feld Zeitintervall ungültig. Mindestwert " + MinInterval + " Minuten gültig.");

            // Each line starts from the current ScheduleDOW and changes only the bits of one day,
            // so bits that are not weekdays pass through unchanged. For example, stored
            // Monday|Friday with only Monday checked becomes Monday.
            x_Settings.ScheduleDOW = WithDay(x_Settings.ScheduleDOW, Config.Data.ScheduleDayOfWeek.Monday, chkScheduleMonday.Checked);
            x_Settings.ScheduleDOW = WithDay(x_Settings.ScheduleDOW, Config.Data.ScheduleDayOfWeek.Tuesday, chkScheduleTuesday.Checked);
            x_Settings.ScheduleDOW = WithDay(x_Settings.ScheduleDOW, Config.Data.ScheduleDayOfWeek.Wednesday, chkScheduleWednesday.Checked);
            x_Settings.ScheduleDOW = WithDay(x_Settings.ScheduleDOW, Config.Data.ScheduleDayOfWeek.Thursday, chkScheduleThursday.Checked);
            x_Settings.ScheduleDOW = WithDay(x_Settings.ScheduleDOW, Config.Data.ScheduleDayOfWeek.Friday, chkScheduleFriday.Checked);
            x_Settings.ScheduleDOW = WithDay(x_Settings.ScheduleDOW, Config.Data.ScheduleDayOfWeek.Saturday, chkScheduleSaturday.Checked);
            x_Settings.ScheduleDOW = WithDay(x_Settings.ScheduleDOW, Config.Data.ScheduleDayOfWeek.Sunday, chkScheduleSunday.Checked);

            // A null result means no time was entered, since the editor's value may be empty given
            // NullText "".
            x_Settings.ScheduleStartTime = dteStartTime.Value as DateTime? ?? default;
            // default(DateTime) equals DateTime.MinValue, so an empty editor is saved as that
            // value and not as null.
            x_Settings.ScheduleEndTime = dteEndTime.Value as DateTime? ?? default;
            
        }

        /// <summary>The days with x_Day set or cleared (the settings hold the days as ScheduleDOW flags).</summary>
        private static Config.Data.ScheduleDayOfWeek WithDay(Config.Data.ScheduleDayOfWeek x_Days, Config.Data.ScheduleDayOfWeek x_Day, bool x_On)
        {
            // With x_Days = Monday|Friday, x_Day = Friday and x_On false, the AND with ~Friday
            // leaves Monday. With x_On true and Monday already set, the OR leaves the value
            // unchanged.
            return x_On ? x_Days | x_Day : x_Days & ~x_Day;
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call. In that case the designer container
            // and the components it holds are released.
            if (disposing)
            {
                // components is null only if InitializeComponent never ran, for example if the
                // constructor failed before it.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so that the base control releases its window handle and child
            // controls.
            base.Dispose(disposing);
        }

        #region private void InitializeComponent()
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.neScheduleIntervallInMinutes = new ElviZa.Controls.Misc.NumericEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.dteEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.chkScheduleSunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkScheduleSaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkScheduleFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkScheduleThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkScheduleWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkScheduleTuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkScheduleMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dteStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.neScheduleIntervallInMinutes.BeginInit();
            this.dteEndTime.BeginInit();
            this.chkScheduleSunday.BeginInit();
            this.chkScheduleSaturday.BeginInit();
            this.chkScheduleFriday.BeginInit();
            this.chkScheduleThursday.BeginInit();
            this.chkScheduleWednesday.BeginInit();
            this.chkScheduleTuesday.BeginInit();
            this.chkScheduleMonday.BeginInit();
            this.dteStartTime.BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(175, 14);
            this.ultraLabel6.TabIndex = 58;
            this.ultraLabel6.Text = "Zeitintervall für Ausführung *";
            // 
            // neScheduleIntervallInMinutes
            // 
            this.neScheduleIntervallInMinutes.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.neScheduleIntervallInMinutes.DecimalDisplay = true;
            this.neScheduleIntervallInMinutes.IntValue = 5;
            this.neScheduleIntervallInMinutes.Location = new System.Drawing.Point(200, 8);
            this.neScheduleIntervallInMinutes.Name = "neScheduleIntervallInMinutes";
            this.neScheduleIntervallInMinutes.Size = new System.Drawing.Size(128, 21);
            this.neScheduleIntervallInMinutes.TabIndex = 59;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(336, 8);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(44, 14);
            this.ultraLabel10.TabIndex = 63;
            this.ultraLabel10.Text = "Minuten";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(336, 40);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(26, 14);
            this.ultraLabel9.TabIndex = 67;
            this.ultraLabel9.Text = "Uhr";
            // 
            // dteEndTime
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.dteEndTime.Appearance = appearance3;
            this.dteEndTime.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dteEndTime.DateTime = new System.DateTime(2009, 3, 11, 6, 0, 0, 0);
            this.dteEndTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteEndTime.FormatString = "HH:mm";
            this.dteEndTime.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dteEndTime.Location = new System.Drawing.Point(200, 40);
            this.dteEndTime.Name = "dteEndTime";
            this.dteEndTime.NullText = "";
            this.dteEndTime.PromptChar = ' ';
            this.dteEndTime.Size = new System.Drawing.Size(128, 21);
            this.dteEndTime.SpinWrap = false;
            this.dteEndTime.TabIndex = 66;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(16, 40);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(156, 14);
            this.ultraLabel8.TabIndex = 65;
            this.ultraLabel8.Text = "Ausführungszeit *";
            // 
            // chkScheduleSunday
            // 
            this.chkScheduleSunday.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.chkScheduleSunday.Location = new System.Drawing.Point(104, 176);
            this.chkScheduleSunday.Name = "chkScheduleSunday";
            this.chkScheduleSunday.Size = new System.Drawing.Size(80, 16);
            this.chkScheduleSunday.TabIndex = 76;
            this.chkScheduleSunday.Text = "Sonntag";
            // 
            // chkScheduleSaturday
            // 
            this.chkScheduleSaturday.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.chkScheduleSaturday.Location = new System.Drawing.Point(104, 152);
            this.chkScheduleSaturday.Name = "chkScheduleSaturday";
            this.chkScheduleSaturday.Size = new System.Drawing.Size(80, 16);
            this.chkScheduleSaturday.TabIndex = 75;
            this.chkScheduleSaturday.Text = "Samstag";
            // 
            // chkScheduleFriday
            // 
            this.chkScheduleFriday.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.chkScheduleFriday.Location = new System.Drawing.Point(8, 176);
            this.chkScheduleFriday.Name = "chkScheduleFriday";
            this.chkScheduleFriday.Size = new System.Drawing.Size(80, 16);
            this.chkScheduleFriday.TabIndex = 74;
            this.chkScheduleFriday.Text = "Freitag";
            // 
            // chkScheduleThursday
            // 
            this.chkScheduleThursday.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.chkScheduleThursday.Checked = true;
            this.chkScheduleThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScheduleThursday.Location = new System.Drawing.Point(104, 128);
            this.chkScheduleThursday.Name = "chkScheduleThursday";
            this.chkScheduleThursday.Size = new System.Drawing.Size(80, 16);
            this.chkScheduleThursday.TabIndex = 73;
            this.chkScheduleThursday.Text = "Donnerstag";
            // 
            // chkScheduleWednesday
            // 
            this.chkScheduleWednesday.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.chkScheduleWednesday.Checked = true;
            this.chkScheduleWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScheduleWednesday.Location = new System.Drawing.Point(8, 152);
            this.chkScheduleWednesday.Name = "chkScheduleWednesday";
            this.chkScheduleWednesday.Size = new System.Drawing.Size(80, 16);
            this.chkScheduleWednesday.TabIndex = 72;
            this.chkScheduleWednesday.Text = "Mittwoch";
            // 
            // chkScheduleTuesday
            // 
            this.chkScheduleTuesday.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.chkScheduleTuesday.Checked = true;
            this.chkScheduleTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScheduleTuesday.Location = new System.Drawing.Point(104, 104);
            this.chkScheduleTuesday.Name = "chkScheduleTuesday";
            this.chkScheduleTuesday.Size = new System.Drawing.Size(80, 16);
            this.chkScheduleTuesday.TabIndex = 71;
            this.chkScheduleTuesday.Text = "Dienstag";
            // 
            // chkScheduleMonday
            // 
            this.chkScheduleMonday.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.chkScheduleMonday.Checked = true;
            this.chkScheduleMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScheduleMonday.Location = new System.Drawing.Point(8, 104);
            this.chkScheduleMonday.Name = "chkScheduleMonday";
            this.chkScheduleMonday.Size = new System.Drawing.Size(80, 16);
            this.chkScheduleMonday.TabIndex = 70;
            this.chkScheduleMonday.Text = "Montag";
            // 
            // dteStartTime
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.dteStartTime.Appearance = appearance2;
            this.dteStartTime.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dteStartTime.DateTime = new System.DateTime(2009, 3, 11, 0, 0, 0, 0);
            this.dteStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteStartTime.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dteStartTime.FormatString = "HH:mm";
            this.dteStartTime.Location = new System.Drawing.Point(64, 40);
            this.dteStartTime.Name = "dteStartTime";
            this.dteStartTime.NullText = "";
            this.dteStartTime.PromptChar = ' ';
            this.dteStartTime.Size = new System.Drawing.Size(88, 21);
            this.dteStartTime.SpinWrap = false;
            this.dteStartTime.TabIndex = 77;
            // 
            // ScheduleSettingsEditor
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chkScheduleSunday,
            this.chkScheduleSaturday,
            this.chkScheduleFriday,
            this.chkScheduleThursday,
            this.chkScheduleWednesday,
            this.chkScheduleTuesday,
            this.chkScheduleMonday,
            this.ultraLabel9,
            this.dteEndTime,
            this.ultraLabel8,
            this.ultraLabel10,
            this.neScheduleIntervallInMinutes,
            this.ultraLabel6,
            this.dteStartTime});
            this.Name = "ScheduleSettingsEditor";
            this.Size = new System.Drawing.Size(376, 200);
            this.neScheduleIntervallInMinutes.EndInit();
            this.dteEndTime.EndInit();
            this.chkScheduleSunday.EndInit();
            this.chkScheduleSaturday.EndInit();
            this.chkScheduleFriday.EndInit();
            this.chkScheduleThursday.EndInit();
            this.chkScheduleWednesday.EndInit();
            this.chkScheduleTuesday.EndInit();
            this.chkScheduleMonday.EndInit();
            this.dteStartTime.EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        
    }
}
