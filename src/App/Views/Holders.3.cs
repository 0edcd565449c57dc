/*
 * Six sealed classes each expose one internal static Value field. This gives code in the assembly
 * a single shared slot for a weather, binding, schedule, duty sequence, position list or
 * coefficient list.
 */
namespace App.Views
{
    using System.Collections.Generic;
    using System.Windows.Data;

    using Norvatec.Framework.GameObjects;
    using Norvatec.Framework.Scouting;

    internal sealed class WeatherHolder
    {
        /// <summary>
        /// Like every Value here, this is null until some code assigns it.
        /// </summary>
        internal static Weather Value;
    }

    internal sealed class BindingHolder
    {
        internal static BindingBase Value;
    }

    internal sealed class StadiumUpgradeScheduleHolder
    {
        internal static StadiumUpgradeSchedule Value;
    }

    internal sealed class PlayerFamiliarityDutyHolder
    {
        internal static IEnumerable<PlayerTacticalFamiliarityPositionRoleDuty> Value;
    }

    internal sealed class GeneralPositionHolder
    {
        internal static List<GeneralPosition> Value;
    }

    internal sealed class EuroCoefficientHolder
    {
        internal static List<EuroCoefficient> Value;
    }
}
