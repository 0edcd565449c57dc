/*
 * Distance and wage period enums, plus a setter storing opacity on a Config.
 */
using System;
using Norvatec.Framework.Managers;

namespace Norvatec.Framework.Settings
{
    public enum EnumDistance
    {
        DayDistance,
        WeekDistance
    }

    public enum EnumWages
    {
        Each,
        Hourly,
        Day
    }

    public static partial class OpacitySetting
    {
        public static void Set(Config config, object opacity)
        {
            // Text is parsed with the current culture; null gives 0.
            config.Opacity = Convert.ToDouble(opacity);
        }
    }
}
