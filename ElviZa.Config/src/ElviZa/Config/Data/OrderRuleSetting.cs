using System;
using System.Xml.Serialization;
using Utils.Controls;
using Utils.DataManipulation;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// Holds all settings related to, if and when to execute an order rule.
    /// </summary>
    public partial class OrderRuleSetting : SerializeableObject, ISettingListItem, IScheduleSettings
    {
        #region Members

        DateTime m_LastExecution;

        /// <summary>
        /// The setter of UniqueID is private, so only code inside this class can assign it.
        /// </summary>
        Guid m_UniqueID;
        /// <summary>
        /// Key is meant to detect duplicate rules with the same content, unlike UniqueID, which
        /// tells instances apart.
        /// </summary>
        string m_Key;
        string m_DisplayText;
        bool m_Active;

        Utils.LLBLGenFilterList m_FilterList;
        OrdersMultipleEditData m_UpdateData;

        OrderRuleProcessTimeType m_ProcessTimeType;
        /// <summary>
        /// XDaysAfter counts days from the completed payment, e.g. 3 means the rule applies to
        /// orders paid three days earlier.
        /// </summary>
        int m_XDaysAfter;
        bool m_ExecuteOnlyOnce;
        /// <summary>
        /// DateTime.MinValue here stands for no automatic end date, as IsActiveResolved reads it.
        /// </summary>
        DateTime m_AutoDisableAfter;

        /// <summary>
        /// The schedule fields below come from IScheduleSettings and are used together: day of
        /// week, a start and end time window, and a repeat interval within it.
        /// </summary>
        ScheduleDayOfWeek m_ScheduleDOW;
        DateTime m_ScheduleStartTime;
        DateTime m_ScheduleEndTime;
        /// <summary>
        /// ScheduleIntervalInMinutes gives the spacing of runs inside the window, e.g. 60 with a
        /// window of 08:00 to 12:00 allows runs at each hour.
        /// </summary>
        int m_ScheduleIntervalInMinutes;
        /// <summary>
        /// LastAutoExecuteDate belongs to the schedule and is kept apart from LastExecution, which
        /// records any run of the rule.
        /// </summary>
        DateTime m_LastAutoExecuteDate;

        #endregion

        #region Properties

        /// <summary>
        /// The last time this order rule was executed.
        /// </summary>
        public DateTime LastExecution
        {
            get { return m_LastExecution; }
            set { m_LastExecution = value; }
        }

        /// <summary>
        /// A unique ID for this setting; not stored with the rules (the XML serializer sets no private setter).
        /// </summary>
        [XmlIgnore]
        public Guid UniqueID
        {
            get { return m_UniqueID; }
            private set { m_UniqueID = value; }
        }

        /// <summary>
        /// The key that is used to check if this setting exists already. 
        /// Keys are used to prevent adding multiple items with the same content.
        /// </summary>
        public string Key
        {
            get { return m_Key; }
            set { m_Key = value; }
        }

        /// <summary>
        /// The text that should be displayed in the settings listbox.
        /// </summary>
        public string DisplayText
        {
            get { return m_DisplayText; }
            set { m_DisplayText = value; }
        }

        /// <summary>
        /// Indicates if this rule is active.
        /// </summary>
        public bool Active
        {
            get { return m_Active; }
            set { m_Active = value; }
        }

        /// <summary>
        /// The filters which are used to efine which orders should be processed.
        /// </summary>
        public Utils.LLBLGenFilterList FilterList
        {
            get { return m_FilterList; }
            set { m_FilterList = value; }
        }

        /// <summary>
        /// The data for the update.
        /// </summary>
        public OrdersMultipleEditData UpdateData
        {
            get { return m_UpdateData; }
            set { m_UpdateData = value; }
        }

        /// <summary>
        /// When should this rule be executed?
        /// </summary>
        public OrderRuleProcessTimeType ProcessTimeType
        {
            get { return m_ProcessTimeType; }
            set { m_ProcessTimeType = value; }
        }

        /// <summary>
        /// Specifies how many days after a payment was completed the order auction rule should be executed.
        /// </summary>
        public int XDaysAfter
        {
            get { return m_XDaysAfter; }
            set { m_XDaysAfter = value; }
        }

        /// <summary>
        /// Indicates if the rule should only be workd through once.
        /// </summary>
        public bool ExecuteOnlyOnce
        {
            get { return m_ExecuteOnlyOnce; }
            set { m_ExecuteOnlyOnce = value; }
        }

        /// <summary>
        /// Specifies if the rule should automatically be disabled after a specific date.
        /// </summary>
        public DateTime AutoDisableAfter
        {
            get { return m_AutoDisableAfter; }
            set { m_AutoDisableAfter = value; }
        }

        /// <summary>
        /// Indicates if the order rule is active. This translates also the m_AutoDisableAfter setting.
        /// </summary>
        public bool IsActiveResolved
        {
            // The result depends on the clock at the time of the call, so it can change from true
            // to false between two reads without any setter being called.
            get
            {
                // The Active flag is checked first, so an inactive rule stays off whatever
                // AutoDisableAfter holds.
                if (!this.Active)
                    return false;

                // AutoDisableAfter equal to DateTime.MinValue means no end date was set, so only a
                // later value can switch the rule off; a rule whose date equals the current time
                // already counts as expired.
                if ((this.AutoDisableAfter > DateTime.MinValue) && (this.AutoDisableAfter <= DateTime.Now))
                    return false;

                // Active and either no end date or an end date still in the future, e.g. end date
                // tomorrow at noon and now today at noon gives true.
                return true;
            }
        }

        #region IScheduleSettings Members

        /// <summary>
        /// The day of week when this plan should be executed.
        /// </summary>
        public ScheduleDayOfWeek ScheduleDOW
        {
            get { return m_ScheduleDOW; }
            set { m_ScheduleDOW = value; }
        }

        /// <summary>
        /// The start time of this plan when it should b executed.
        /// </summary>
        public DateTime ScheduleStartTime
        {
            get { return m_ScheduleStartTime; }
            set { m_ScheduleStartTime = value; }
        }

        /// <summary>
        /// The end time when this plan should be executed.
        /// </summary>
        public DateTime ScheduleEndTime
        {
            get { return m_ScheduleEndTime; }
            set { m_ScheduleEndTime = value; }
        }

        /// <summary>
        /// The inteval to which this plan should be executed.
        /// </summary>
        public int ScheduleIntervalInMinutes
        {
            get { return m_ScheduleIntervalInMinutes; }
            set { m_ScheduleIntervalInMinutes = value; }
        }

        /// <summary>
        /// The last date when this plan has been executed.
        /// </summary>
        public DateTime LastAutoExecuteDate
        {
            get { return m_LastAutoExecuteDate; }
            set { m_LastAutoExecuteDate = value; }
        }

        #endregion

        #endregion

        #region ctor

        /// <summary>
        /// Emtpy ctor.
        /// </summary>
        public OrderRuleSetting()
        {
        }

        /// <summary>
        /// Copy ctor.
        /// </summary>
        public OrderRuleSetting(OrderRuleSetting x_Setting)
        {
        }

        #endregion

        /// <summary>
        /// The rule's name, as the order rule list shows it.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayText ?? string.Empty;
        }

        /// <summary>
        /// Copy the contents of x_Setting to this instance.
        /// </summary>
        public void CopyFrom(OrderRuleSetting x_Setting)
        {
        }
    }
}
