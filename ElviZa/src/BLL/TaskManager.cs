/*
 * Holds the data of background tasks and decides when a scheduled one is due. TaskBase carries a
 * task's name, entry delegate, constant argument, options, cancel object and last run time.
 * TaskInstance pairs a task with a thread, and QueueTask and ScheduleTask add a queue time or a
 * schedule with switches. A ScheduleTask asks its Schedule whether a start has come since its
 * LastRunTime, and only the Daily type can answer yes. SchedulerConfig writes a ScheduleTask's
 * switches, last run and schedule as one XML text into the settings under a prefixed key, and
 * reads that text back into a new ScheduleTask by name.
 */
using System;
using System.Threading;
using ElviZa.Connectors;

namespace ElviZa.BLL
{
    /// <summary>
    /// represent a task.
    /// </summary>
    public partial class TaskBase
    {
        /// <summary>
        /// indicate the setting of the Task
        /// </summary>
        private ElviZa.Config.Data.ScheduledTaskOptionsBase _Options;

        /// <summary>
        /// detect the trigger request to kill the task.
        /// </summary>
        private ElviZa.Config.Data.ScheduledTaskCancelObject _CancelObject;
        //the const to be called back in the thread entry.
        private object mRefConst = null;

        //name
        private string mName = null;
        /// <summary>
        /// Setting Name directly applies no length limit; only the three-argument constructor
        /// shortens it.
        /// </summary>
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        private string mDisplayName = null;
        /// <summary>
        /// Falls back to Name while no display name is set, so assigning null brings the fallback
        /// back.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (mDisplayName == null)
                    return mName;
                return mDisplayName;
            }
            set
            {
                mDisplayName = value;
            }
        }

        public string ToolTip { get; set; }
        /// <summary>
        /// thread entry. must be declared as Async : i.e First Param : Ref ThreadWithParameter td
        /// </summary>
        private TaskDelegate mEntry;
        /// <summary>
        /// The task body takes its ThreadWithParameter by reference. It has the same shape as
        /// ThreadWithParameter.ThreadProc but is a separate delegate type, so one is not assigned
        /// to the other without wrapping.
        /// </summary>
        public delegate void TaskDelegate(ref ThreadWithParameter td);
        public TaskDelegate Entry
        {
            get
            {
                return mEntry;
            }
            set
            {
                mEntry = value;
            }
        }

		public object RefConst
		{
			get
			{
				return mRefConst;
			}
			set
			{
				mRefConst = value;
			}
		}

        private string mLastError = null;
        public string LastError
        {
            get
            {
                return mLastError;
            }
            set
            {
                mLastError = value;
            }
        }

        //is started
        private DateTime mLastRunTime = DateTime.MinValue;
        /// <summary>
        /// Starts at DateTime.MinValue, which lies before any due time, so a task that has never
        /// run counts as due as soon as its first start of the day has passed.
        /// </summary>
        public DateTime LastRunTime
        {
            get
            {
                return mLastRunTime;
            }
            set
            {
                mLastRunTime = value;
            }
        }

        public ElviZa.Config.Data.ScheduledTaskCancelObject CancelObject
        {
            get
            {
                return this._CancelObject;
            }
            set
            {
                this._CancelObject = value;
            }
        }


        public ElviZa.Config.Data.ScheduledTaskOptionsBase Options
        {
            get
            {
                return this._Options;
            }
            set
            {
                this._Options = value;
            }
        }

        public TimeSpan MaxExecutionThresold { get; set; }

		/// <summary>
		/// Leaves Entry and RefConst null and, unlike the other constructor, keeps a name of any
		/// length.
		/// </summary>
		public TaskBase( string name )
		{
			mName = name;
		}

        public TaskBase(string name, TaskDelegate entry, object refConst)
        {
            mName = name;
            mEntry = entry;
			mRefConst = refConst;

            // Names of 100 characters or more are cut to their first 99. A null name throws
            // NullReferenceException here.
            if (mName.Length >= 100)
            {
                //max 100
                mName = mName.Substring(0,99);
            }
        }

    }

    /// <summary>
    /// Task instance
    /// </summary>
    public partial class TaskInstance
    {
        //thread executing
        private Thread mThread = null;
        //instance of the task
        private TaskBase mTask = null;

        public TaskBase Task
        {
            get
            {
                return mTask;
            }
            set
            {
                mTask = value;
            }
        }

        public Thread Thread
        {
            get
            {
                return mThread;
            }
            set
            {
                mThread = value;
            }
        }

        /// <summary>
        /// Stores the pair as given; neither argument is checked for null.
        /// </summary>
        public TaskInstance(TaskBase tb, Thread t)
        {
            mTask = tb;
            mThread = t;
        }
	}

	[Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class Schedule
    {
        /// <summary>
        /// Zero or less, as the default -1, turns repeating off; a positive value is the number of
        /// minutes between starts.
        /// </summary>
        private int mRepeatTimeSpan = -1;
		/// <summary>
		/// Only the time of day of StartTime and EndTime is used, never their dates. MinValue's
		/// time of day is midnight, so an unset start makes 00:00 the day's first start.
		/// </summary>
		private DateTime mStartTime = DateTime.MinValue;
		/// <summary>
		/// Left at MinValue, there is no end, and repeats are counted up to the current time.
		/// </summary>
		private DateTime mEndTime = DateTime.MinValue;
        private ScheduleTypeEnum mType = ScheduleTypeEnum.Daily;

        public ScheduleTypeEnum Type
        {
            get
            {
                return mType;
            }
            set
            {
                mType = value;
            }
        }

        public DateTime StartTime
        {
            get
            {
                return mStartTime;
            }
            set
            {
                mStartTime = value;
            }
        }

        public DateTime EndTime
        {
            get
            {
                return mEndTime;
            }
            set
            {
                mEndTime = value;
            }
        }

        public int RepeatTimeSpan
        {
            get
            {
                return mRepeatTimeSpan;
            }
            set
            {
                mRepeatTimeSpan = value;
            }
        }

        /// <summary>
        /// Due when today's latest start so far (the start time of day, then every RepeatTimeSpan
        /// minutes until the end time of day where one is set) lies after the last run. A start of an
        /// earlier day is not made up.
        /// </summary>
        private bool Daily_HitTimeToStart(DateTime lastRunTime)
        {
            // The clock is read once, so every check in one call uses the same instant.
            DateTime now = DateTime.Now;
            DateTime due = now.Date + mStartTime.TimeOfDay;
            // Before today's start time nothing is due, even when repeats are set.
            if (due > now)
                return false;
            if (mRepeatTimeSpan > 0)
            {
                // The repeats run until the end time of day, where one after the start is set.
                DateTime until = now;
                // The end time counts only if it is set, lies later in the day than the start, and
                // has already passed today; otherwise the repeats are counted up to now.
                if (mEndTime != DateTime.MinValue && mEndTime.TimeOfDay > mStartTime.TimeOfDay && now.Date + mEndTime.TimeOfDay < now)
                    until = now.Date + mEndTime.TimeOfDay;
                // Rounds down to the last whole repeat at or before until. For example, start
                // 08:00, repeat 30, now 09:47 and no end gives 107 / 30 = 3.56, floored to 3, so
                // due = 09:30; with an end of 09:00, 60 / 30 = 2 gives due = 09:00.
                due = due.AddMinutes(Math.Floor((until - due).TotalMinutes / mRepeatTimeSpan) * mRepeatTimeSpan);
            }
            // The comparison is strict, so a last run exactly at the due time is not due again: a
            // last run at 09:10 against 09:30 is due, one at 09:35 is not. DateTime comparison
            // uses ticks only, so the Kind of lastRunTime is ignored.
            return lastRunTime < due;
        }

        /// <summary>
        /// The schedule's time to start has come since the last run.
        /// </summary>
        public bool HitTimeToStart(DateTime lastRunTime)
        {
            // Only Daily schedules are evaluated; any other type is never due.
            switch (mType)
            {
                case ScheduleTypeEnum.Daily:
                    return Daily_HitTimeToStart(lastRunTime);
                default:
                    return false;
            }
        }
	}

    /// <summary>
    /// Ask DAL to read data. A task's switch, schedule and last run are kept as one XML text in the
    /// settings (Config.Settings, stored in the database), under "ScheduleTask_" and its name.
    /// </summary>
    public class SchedulerConfig
    {
        /// <summary>
        /// A task's XML is stored under this prefix plus its name, so two tasks with the same name
        /// share one entry and the last Save wins.
        /// </summary>
        private const string KeyPrefix = "ScheduleTask_";

        public static void AddChild(System.Xml.XmlDocument doc, System.Xml.XmlNode parent, string nodeName, string data)
        {
            System.Xml.XmlNode node = doc.CreateElement(nodeName);
            // A null string is written as an empty element.
            node.InnerText = data ?? "";
            parent.AppendChild(node);
        }

        public static void AddChild(System.Xml.XmlDocument doc, System.Xml.XmlNode parent, string nodeName, DateTime data)
        {
            // RoundtripKind keeps the Kind (local, UTC or unspecified) in the text, so Load
            // restores the same value and Kind.
            AddChild(doc, parent, nodeName, System.Xml.XmlConvert.ToString(data, System.Xml.XmlDateTimeSerializationMode.RoundtripKind));
        }

        public static void AddChild(System.Xml.XmlDocument doc, System.Xml.XmlNode parent, string nodeName, bool data)
        {
            AddChild(doc, parent, nodeName, System.Xml.XmlConvert.ToString(data));
        }

        public static void AddChild(System.Xml.XmlDocument doc, System.Xml.XmlNode parent, string nodeName, long data)
        {
            // Used for the schedule's Type and RepeatTimeSpan, which are both widened to long
            // before writing.
            AddChild(doc, parent, nodeName, System.Xml.XmlConvert.ToString(data));
        }

        /// <summary>
        /// The stored task of that name (switch, send/receive part, last run, schedule), or null while
        /// none is stored.
        /// </summary>
        public static ScheduleTask Load(string name)
        {
            // A missing key or a value that is not a string gives null, so no task is built.
            string xml = ElviZa.Config.Settings.Default.GetValue(KeyPrefix + name) as string;
            if (string.IsNullOrEmpty(xml))
                return null;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // Malformed XML makes LoadXml throw XmlException.
            doc.LoadXml(xml);
            System.Xml.XmlNode root = doc.DocumentElement;
            // The name comes from the argument; the Name element that Save writes is not read
            // back.
            ScheduleTask ti = new ScheduleTask(name);
            // Each element is looked up by name, so order does not matter. A missing Enabled,
            // ParticipateSendReceive or LastRunTime element makes the indexer return null, and
            // reading InnerText then throws NullReferenceException.
            ti.Enabled = System.Xml.XmlConvert.ToBoolean(root["Enabled"].InnerText);
            ti.ParticipateSendReceive = System.Xml.XmlConvert.ToBoolean(root["ParticipateSendReceive"].InnerText);
            ti.LastRunTime = System.Xml.XmlConvert.ToDateTime(root["LastRunTime"].InnerText, System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
            // Without a Schedule element the task's Schedule stays null, and
            // ScheduleTask.HitTimeToStart must not be called on such a task.
            System.Xml.XmlNode schedule = root["Schedule"];
            if (schedule != null)
            {
                ti.Schedule = new Schedule();
                // Type is stored as its numeric value, so renumbering ScheduleTypeEnum changes the
                // meaning of tasks already stored.
                ti.Schedule.Type = (ScheduleTypeEnum)System.Xml.XmlConvert.ToInt64(schedule["Type"].InnerText);
                ti.Schedule.StartTime = System.Xml.XmlConvert.ToDateTime(schedule["StartTime"].InnerText, System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
                ti.Schedule.EndTime = System.Xml.XmlConvert.ToDateTime(schedule["EndTime"].InnerText, System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
                ti.Schedule.RepeatTimeSpan = (int)System.Xml.XmlConvert.ToInt64(schedule["RepeatTimeSpan"].InnerText);
            }
            return ti;
        }

        //no return code
        public static void Save(ScheduleTask ti)
        {
            // Builds the layout Load reads, a ScheduleTask root with its child elements, then
            // replaces any text stored under the task's key.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            System.Xml.XmlNode root = doc.AppendChild(doc.CreateElement("ScheduleTask"));
            AddChild(doc, root, "Name", ti.Name);
            AddChild(doc, root, "Enabled", ti.Enabled);
            AddChild(doc, root, "ParticipateSendReceive", ti.ParticipateSendReceive);
            AddChild(doc, root, "LastRunTime", ti.LastRunTime);
            // A task without a schedule is saved without the Schedule element, which Load turns
            // back into a null Schedule.
            if (ti.Schedule != null)
            {
                System.Xml.XmlNode schedule = root.AppendChild(doc.CreateElement("Schedule"));
                AddChild(doc, schedule, "Type", (long)ti.Schedule.Type);
                AddChild(doc, schedule, "StartTime", ti.Schedule.StartTime);
                AddChild(doc, schedule, "EndTime", ti.Schedule.EndTime);
                AddChild(doc, schedule, "RepeatTimeSpan", (long)ti.Schedule.RepeatTimeSpan);
            }
            ElviZa.Config.Settings.Default.SetValue(KeyPrefix + ti.Name, doc.OuterXml);
        }
    }

    public partial class QueueTask : TaskBase
    {
        private DateTime mQueueTime;
        public DateTime QueueTime
        {
            get
            {
                return mQueueTime;
            }
            set
            {
                mQueueTime = value;
            }
        }
    }

    public partial class ScheduleTask : TaskBase
    {
        /// <summary>
        /// Defaults to true, so a task is offered in lists such as SyncSelection unless this is
        /// switched off.
        /// </summary>
        bool _bShowInList = true;
        /// <summary>
        /// A newly built task is disabled and outside send/receive until these are set or loaded.
        /// </summary>
        private bool mEnabled = false;
        private bool mParticipateSendReceive = false;

        //schedule
        private Schedule mSchedule = null;
        public Schedule Schedule
        {
            get
            {
                return mSchedule;
            }
            set
            {
                mSchedule = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return mEnabled;
            }
            set
            {
                mEnabled = value;
            }
        }

        public bool ParticipateSendReceive
        {
            get
            {
                return mParticipateSendReceive;
            }
            set
            {
                mParticipateSendReceive = value;
            }
        }

        public bool HitTimeToStart()
        {
            // Passes this task's last run to the schedule. Throws NullReferenceException while
            // Schedule is null.
            return mSchedule.HitTimeToStart( this.LastRunTime );
        }
        public bool ShowInList 
        {
            get{ return this._bShowInList;}
            set{this._bShowInList = value;}
        }
	}
}
