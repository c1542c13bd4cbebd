/*
 * Edits a listing plan: start and end date with time of day, a duration interval type, a
 * repetition interval and the weekdays on which it applies. Init resets the plan, fills the
 * interval-type combo with Days, Weeks and Months (Days preselected) and fills the weekday list
 * with translated day names, all checked. Save copies the editor values into _Plan, converting the
 * types and mapping each checked day to its flag. GetListingPlan returns the plan's string form,
 * or null. The options link sends an options object, the enabled flag and the selected item count
 * to each LoCarrierListsForm returned by the main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using ElviZa.BLL;
using ElviZa.BLL.ScheduledListingEvents;
using ElviZa.BLL.ExternalLinkPopups;
using ElviZa.BLL.Misc;
using Utils;
using Utils.UI;
using eBay.Connectors;
using Utils.UI.Settings;
using System.Collections.ObjectModel;

namespace ElviZa.Controls.Items
{
    public partial class ListingPlan : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The plan being edited; GetListingPlan turns it into a string through ToString, and null
        /// means no plan.
        /// </summary>
        ListingPlanEntry _Plan;
        bool bChangedAfterSave;
        /// <summary>
        /// Backing field written by the protected IsDirty setter.
        /// </summary>
        bool bDirty;
        /// <summary>
        /// Stored by Init and passed on to the options forms when the options link is clicked.
        /// </summary>
        int _SelectedItemsCount;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkListingPlanEnabled;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpStartDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpStartTime;
        private System.Windows.Forms.CheckedListBox clbWeekdays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpEndTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboIntervalType;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpEndDate;
        private CommonControls.UltraTextEditorEx txtInterval;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkOptions;

        public ListingPlan()
        {
            InitializeComponent();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ListingPlanEnabled
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        private void chkListingPlanEnabled_CheckedChanged(object sender, EventArgs e)
        {
        }
        
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDirty
        {
            get
            {
                return true;
            }
            // The protected setter lets only this class and subclasses change the flag; Save uses
            // it to reset the flag after copying.
            protected set
            {
                bDirty = value;
            }
        }

        private void clbWeekdays_Click(object sender, EventArgs e)
        {
        }

        private void Date_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtInterval_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtInterval_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void ListingPlan_Load(object sender, EventArgs e)
        {
        }

        /// <param name="x_ListingPlanEntry"></param>
        /// <param name="x_SelectedItemsCount"></param>
        public void Init(string x_ListingPlanEntry, int x_SelectedItemsCount)
        {
            // Stored before the try block, so the count is kept even if filling the lists fails.
            _SelectedItemsCount = x_SelectedItemsCount;

            try
            {
                // Any earlier plan is dropped, so right after Init GetListingPlan returns null.
                _Plan = null;

                // Cleared so that calling Init again does not add the three interval types twice.
                cboIntervalType.Items.Clear();

                // Each item's DataValue is the enum value that Save casts back; the display text
                // is the enum name, not a translation.
                cboIntervalType.Items.Add(new ValueListItem(ListingDurationIntervalType.Days, ListingDurationIntervalType.Days.ToString()));
                cboIntervalType.Items.Add(new ValueListItem(ListingDurationIntervalType.Weeks, ListingDurationIntervalType.Weeks.ToString()));
                cboIntervalType.Items.Add(new ValueListItem(ListingDurationIntervalType.Months, ListingDurationIntervalType.Months.ToString()));

                // Days is the preselected interval type.
                cboIntervalType.SelectedIndex = 0;


                // The list runs Monday to Sunday. Each item carries its DayOfWeek as data, so Save
                // maps checks back by value, not by the translated text or the position.
                Collection<ValueListItem> col1 = new Collection<ValueListItem>();
                col1.Add(new ValueListItem(DayOfWeek.Monday, CultureManager.Translate("Monday", "common")));
                col1.Add(new ValueListItem(DayOfWeek.Tuesday, CultureManager.Translate("Tuesday", "common")));
                col1.Add(new ValueListItem(DayOfWeek.Wednesday, CultureManager.Translate("Wednesday", "common")));
                col1.Add(new ValueListItem(DayOfWeek.Thursday, CultureManager.Translate("Thursday", "common")));
                col1.Add(new ValueListItem(DayOfWeek.Friday, CultureManager.Translate("Friday", "common")));
                col1.Add(new ValueListItem(DayOfWeek.Saturday, CultureManager.Translate("Saturday", "common")));
                col1.Add(new ValueListItem(DayOfWeek.Sunday, CultureManager.Translate("Sunday", "common")));

                // The weekdays list is cleared first, so a second Init call does not add the
                // days again.
                clbWeekdays.Items.Clear();
                clbWeekdays.Items.AddRangeEx(col1);

                // All seven days start checked.
                for (int i = 0; i < clbWeekdays.Items.Count; i++)
                {
                    clbWeekdays.SetItemChecked(i, true);
                }
            }
            catch (Exception e)
            {
                // The exception is logged together with the passed entry string and not rethrown,
                // so Init returns normally and the lists may be only partly filled.
                L.E("Exception in OldListingPlan.Init (" + x_ListingPlanEntry + ") : " + e.ToString());
            }
        }

        /// <returns></returns>
        public string GetListingPlan()
        {
            // Stays null when there is no plan, so callers must handle a null result.
            string sPlan = null;
            if (_Plan != null)
                sPlan = _Plan.ToString();

            return sPlan;
        }

        void Save()
        {
            if (IsDirty)
            {
                L.D("Saving changes in Template Listing Plan...");
                // The date editor supplies the date and the time editor adds only its time of day.
                // A date at midnight plus a time editor showing 14:30 gives 14:30 on that day; any
                // time part already in the date editor is added as well.
                _Plan.StartDate = dtpStartDate.DateTime + dtpStartTime.DateTime.TimeOfDay;
                _Plan.EndDate = dtpEndDate.DateTime + dtpEndTime.DateTime.TimeOfDay;

                ValueListItem i1 = (ValueListItem)cboIntervalType.SelectedItem;
                // The selected item's DataValue is cast back to ListingDurationIntervalType and
                // stored as its integer value.
                _Plan.ListingDurationInterval = (int)((ListingDurationIntervalType)i1.DataValue);

                // The editor value is read as a double and then truncated; 2.9 is stored as 2. The
                // conversion throws if the text is not a number.
                _Plan.RepetitionInterval = (int)Convert.ToDouble(txtInterval.Value);

                // A day's checked state is taken from whether its item is in CheckedItems, so
                // every one of the seven flags is overwritten on each save.
                foreach (ValueListItem i2 in clbWeekdays.Items)
                {
                    bool bChecked = clbWeekdays.CheckedItems.Contains(i2);
                    switch ((DayOfWeek)i2.DataValue)
                    {
                        case DayOfWeek.Monday:
                            _Plan.Monday = bChecked;
                            break;
                        case DayOfWeek.Tuesday:
                            _Plan.Tuesday = bChecked;
                            break;
                        case DayOfWeek.Wednesday:
                            _Plan.Wednesday = bChecked;
                            break;
                        case DayOfWeek.Thursday:
                            _Plan.Thursday = bChecked;
                            break;
                        case DayOfWeek.Friday:
                            _Plan.Friday = bChecked;
                            break;
                        case DayOfWeek.Saturday:
                            _Plan.Saturday = bChecked;
                            break;
                        case DayOfWeek.Sunday:
                            _Plan.Sunday = bChecked;
                            break;
                    }
                }

                // a plan without any weekday runs on every day
                if (!(_Plan.Monday || _Plan.Tuesday || _Plan.Wednesday || _Plan.Thursday || _Plan.Friday || _Plan.Saturday || _Plan.Sunday))
                {
                    _Plan.Monday = true;
                    _Plan.Tuesday = true;
                    _Plan.Wednesday = true;
                    _Plan.Thursday = true;
                    _Plan.Friday = true;
                    _Plan.Saturday = true;
                    _Plan.Sunday = true;
                }
                // Resets the flag through the protected setter after all values have been copied.
                IsDirty = false;
            }
        }

        private void lnkOptions_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // A new options object is created for each click.
            EvpListingPlanOptions epLo = new EvpListingPlanOptions();
            // Every form returned for LoCarrierListsForm receives the same message and payload.
            List<Form> forms = App.MainForm.ActivateForm(typeof(LoCarrierListsForm));

            // Receivers read this payload by position: options object, enabled flag, then selected
            // item count. Keep this order.
            object[] o = { epLo, this.ListingPlanEnabled, _SelectedItemsCount };
            foreach (Form f in forms)
            {
                f.SendMessageToForm("ShowListingPlanOptions", o);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
