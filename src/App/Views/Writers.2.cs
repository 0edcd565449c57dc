using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>Stores the player's fitness (SetFitness, against the FitnessStat limit).</summary>
    internal sealed class InstanceHolder1173
    {
        internal static void Invoke(Player player, short value) { player.Fitness = value; }
    }

    /// <summary>Stores the player's potential ability.</summary>
    internal sealed class PotentialWriter
    {
        internal static void Invoke(Player player, short value) { player.PotentialAbility = value; }
    }

    /// <summary>Sets the defensive midfield rating (Commands.DmcCount).</summary>
    internal sealed class InstanceHolder1223
    {
        internal static void Invoke(Positions positions, int value) { positions.DM = value; }
    }

    /// <summary>Sets the right back rating (Commands.DrCount).</summary>
    internal sealed class InstanceHolder282
    {
        internal static void Invoke(Positions positions, int value) { positions.DR = value; }
    }

    /// <summary>Sets the right midfield rating (Commands.MrCount).</summary>
    internal sealed class MrCountSlot
    {
        internal static void Invoke(Positions positions, int value) { positions.MR = value; }
    }

    internal sealed class InstanceHolder1243
    {
        internal static void Invoke(Person person, Nation nation) { person.Nation = nation; }

        internal static void SetNation(Person person, Nation nation) { person.Nation = nation; }
    }

    internal sealed class InstanceHolder26
    {
        internal static void Invoke(Person person, string value) { person.CommonName = value; }

        internal static void SetCommonName(Person person, string value) { person.CommonName = value; }
    }

    internal sealed class InstanceHolder992
    {
        internal static void Invoke(Person person, string value) { person.LastName = value; }

        internal static void SetLastName(Person person, string value) { person.LastName = value; }
    }

    internal sealed class InstanceHolder242
    {
        internal static void SetImageKind(ClosableTabItem tab, ClosableTabItem.TabImageKind kind) { tab.TabImage = kind; }
    }

    internal sealed class InstanceHolder43
    {
        internal static void Invoke(Currency currency, string code) { currency.Code = code; }
    }

    internal sealed class NetSlot
    {
        internal static void Invoke(Currency currency, string name) { currency.Name = name; }
    }

    internal sealed class NationAssigner
    {
        internal static void Call(City city, Nation nation) { city.Nation = nation; }
    }

    internal sealed class QualificationsWriter
    {
        internal static void Invoke(Staff staff, CoachingQualificationsEnum value) { staff.Qualifications = value; }
    }

    internal sealed class RetireDateSetter
    {
        internal static void Invoke(Retire retire, System.DateTime date) { retire.RetirementDate = date; }
    }

    /// <summary>Removes an entry from the favourites.</summary>
    internal sealed class FavoriteRemover
    {
        internal static bool RemoveFavorite(FavoritesManager manager, int id, string type) { return manager.RemoveFavorite(id, type); }

        internal static bool RemoveClub(FavoritesManager manager, int id, string type) { return manager.RemoveFavorite(id, type); }
    }
}
