/*
 * Edits one eBay dispute automation entry with two combo boxes of explanation and reason options.
 * Their data values are the enum names, and their captions come from a DbResourceManager lookup
 * with German default text. Either Init overload ends in InitInternal, which rebuilds both lists
 * and selects the entry's current values. The reminder-entry overload first loads the reminder
 * level into numReminderLevel, and the control's height follows the group box it wraps.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.Config;
using static ElviZa.Config.Behaviour;
using static ElviZa.Config.Behaviour.EbayDisputeAutomationSettings;
using ElviZa.BLL.Managers;
using ElviZa.DAL;


namespace ElviZa.Controls.Editors
{
	public partial class EbayDisputeAutomationSettingsEditor : UserControl
	{
        DbResourceManager _ResMgr;
        EbayDisputeAutomationSettingsEntry _SettingsEntry;
        /// <summary>
        /// True only while InitInternal selects combo values from the entry, marking selection
        /// changes that come from loading.
        /// </summary>
        bool _Loading;
      
        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="EbayDisputeAutomationSettingsEditor"/> class.
        /// </summary>
        public EbayDisputeAutomationSettingsEditor()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

            // The resource manager is named by this control's full type name; each GetResString
            // call below passes a key and a German default text.
            _ResMgr = new DbResourceManager("ElviZa.Controls.Editors.EbayDisputeAutomationSettingsEditor");


		}

        #endregion
    
        private void numReminderLevel_Leave(object sender, EventArgs e)
        {
            
        }

        private void anySettingControl_ValueChanged(object sender, EventArgs e)
        {
          
        }

        #region Properties

         /// <summary>
         /// DefaultValue only tells the designer which text counts as unchanged; the caption itself
         /// is read from and written to dynamicCheckedGroupBox1.
         /// </summary>
         [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue("Unstimmingkeit zu eBay übertragen, wenn")]
        public string CheckBoxText
        {

            get
            {
                return dynamicCheckedGroupBox1.CheckBoxText;
            }
            set
            {
                dynamicCheckedGroupBox1.CheckBoxText = value;
            }
        }

        #endregion

        private void dynamicCheckedGroupBox1_SizeChanged(object sender, EventArgs e)
        {
            // Keeps 7 pixels below the group box, so growing or shrinking it resizes this control.
            Height = dynamicCheckedGroupBox1.Bottom + 7;

        }



   
        private void InitInternal(EbayDisputeAutomationSettingsEntry x_SettingsEntry)
        {
           

            // Lists are cleared first so repeated Init calls do not add duplicate items.
            cboExplanation.Items.Clear();
            cboExplanation.Items.Add(EbayDisputeAutomationSettings.AutomationExplanations.None.ToString(), _ResMgr.GetResString("Automations.None", "Keine Angabe (Keine Automation)"));
            cboExplanation.Items.Add(EbayDisputeAutomationSettings.AutomationExplanations.BuyerHasNotPaidAfterDeadline.ToString(), _ResMgr.GetResString("Automations.BuyerHasNotPaidAfterDeadline", "Zahlungszielfrist abgelaufen, Käufer hat keine Zahlung gesendet"));
            cboExplanation.Items.Add(EbayDisputeAutomationSettings.AutomationExplanations.BuyerCancelledOrder.ToString(), _ResMgr.GetResString("Automations.BuyerCancelledOrder", "Käufer hat Bestellung storniert"));


            cboReason.Items.Clear();
            cboReason.Items.Add(EbayDisputeAutomationSettings.AutomationReasons.None.ToString(), _ResMgr.GetResString("Reasons.None", "Keine Angabe (Keine Automation)"));
            cboReason.Items.Add(EbayDisputeAutomationSettings.AutomationReasons.ItemNotPaid.ToString(), _ResMgr.GetResString("Reasons.ItemNotPaid", "Käufer hat Artikel nicht bezahlt"));
           

            _SettingsEntry = x_SettingsEntry;

            _Loading = true;

            // Matches by enum name, which is why items were added with ToString() as their value.
            // For example, a Reason of ItemNotPaid selects the item added with
            // ItemNotPaid.ToString().
            Utils.WinFormsUtils.SelectComboboxValue(cboExplanation, _SettingsEntry.Explanation.ToString());
            Utils.WinFormsUtils.SelectComboboxValue(cboReason, _SettingsEntry.Reason.ToString());
           
            _Loading = false;
        }

        public void Init(EbayDisputeAutomationSettingsEntrySendReminder x_SettingsEntry)
        {

            // Turns off thousands separators before the reminder level value is shown.
            numReminderLevel.ThousandsSeparator = false;
            numReminderLevel.Value = x_SettingsEntry.ReminderLevel;

            // The reminder entry is passed on as an EbayDisputeAutomationSettingsEntry, so the
            // combo setup is shared with the other overload.
            InitInternal(x_SettingsEntry);
        }

        public void Init(EbayDisputeAutomationSettingsEntry x_SettingsEntry)
        {
            InitInternal(x_SettingsEntry);
        }

       
        protected override void Dispose(bool disposing)
        {
            if (disposing)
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
