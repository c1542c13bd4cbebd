using System;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// Wochentage innerhalb eines Zeitplans
    /// </summary>
    [Flags]
    public enum ScheduleDayOfWeek
    {
        /// <summary>Gar nicht</summary>
        None = 0,

        /// <summary>Montag</summary>
        Monday = 0x1,

        /// <summary>Dienstag</summary>
        Tuesday = 0x2,

        /// <summary>Mittwoch</summary>
        Wednesday = 0x4,

        /// <summary>Donnerstag</summary>
        Thursday = 0x8,

        /// <summary>Freitag</summary>
        Friday = 0x10,

        /// <summary>Samstag</summary>
        Saturday = 0x20,

        /// <summary>Sonntag</summary>
        Sunday = 0x40
    }
}
