using System;

namespace Norvatec.Framework.Extensions
{
    /// <summary>The clock the program reads the time from.</summary>
    public static partial class SystemTime
    {
        public static Func<DateTime> Now = () => DateTime.Now;
    }

    public static partial class SystemTimeExtensions
    {
        /// <summary>The clock's time in UTC.</summary>
        public static DateTime ToUniversalTime(this Func<DateTime> clock)
        {
            return clock().ToUniversalTime();
        }

        /// <summary>The clock's time in the other zone: UTC time as local time, local time as UTC.</summary>
        public static DateTime SwitchTimezone(this Func<DateTime> clock)
        {
            DateTime time = clock();
            return time.Kind == DateTimeKind.Utc ? time.ToLocalTime() : time.ToUniversalTime();
        }
    }
}
