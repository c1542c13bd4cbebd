/*
 * Settings for a time window: start and end time, a repeat flag and an interval, with CreateCopy
 * returning a copy of the same interface type.
 */
using System;
using Utils;

namespace ElviZa.Config
{
    public interface ISettingWithTimeIntervalData
    {
        ISettingWithTimeIntervalData CreateCopy();

        DateTime StartTime
        {
            get;
            set;
        }

        bool Repeat
        {
            get;
            set;
        }

        DateTime EndTime
        {
            get;
            set;
        }

        int Intervall
        {
            get;
            set;
        }
    }
}
