using System;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;

namespace App.Views
{
    internal sealed class Holder106
    {
        /// <summary>
        /// Stored as given; null and empty strings are not rejected here.
        /// </summary>
        internal static void Invoke(Staff staff, string value) { staff.FirstName = value; }

        internal static void SetFirstName(Staff staff, string value) { staff.FirstName = value; }
    }

    /// <summary>Sets a staff member's current ability (read by InstanceHolder005).</summary>
    internal sealed class HolderType127
    {
        /// <summary>
        /// Byte range 0 to 255. An unchecked cast of a larger int wraps, so 300 becomes 44.
        /// </summary>
        internal static void Invoke(Staff staff, byte value) { staff.CurrentAbility = value; }
    }

    internal sealed class Holder09
    {
        /// <summary>
        /// Only the value changes; nothing else on the record is adjusted.
        /// </summary>
        internal static void Invoke(Staff staff, PersonSex value) { staff.Sex = value; }
    }

    internal sealed class ClubStatusWriter
    {
        internal static void Invoke(Club club, ClubStatus value) { club.Status = value; }
    }

    internal sealed class ContributionDateSetter
    {
        /// <summary>
        /// The full DateTime is stored, including any time of day.
        /// </summary>
        internal static void Set(WageContribution contribution, DateTime value) { contribution.Date = value; }
    }

    internal sealed class ContributionPlayerSetter
    {
        internal static void Set(WageContribution contribution, Player value) { contribution.Player = value; }
    }

    internal sealed class ContributionValueGetter
    {
        /// <summary>
        /// Paired with ContributionValueSetter; both use the same int Value.
        /// </summary>
        internal static int Get(WageContribution contribution) { return contribution.Value; }
    }

    internal sealed class ContributionValueSetter
    {
        internal static void Set(WageContribution contribution, int value) { contribution.Value = value; }
    }

    internal sealed class Holder0282
    {
        /// <summary>
        /// Stored as given, with no check against the screen bounds.
        /// </summary>
        internal static void SetLeft(Config config, double value) { config.Left = value; }
    }

    internal sealed class HolderType066
    {
        /// <summary>
        /// Each call passes the window to the manager.
        /// </summary>
        internal static void Subscribe(FavoritesManager manager, MainWindow window) { manager.Subscribe(window); }
    }

    internal sealed class Holder03
    {
        internal static void SetIcon(IconTabItem tab, string icon) { tab.Icon = icon; }
    }

    internal sealed class Holder1223
    {
        /// <summary>
        /// PlayerAdd has the same LoadContext type as the model's Pointer.
        /// </summary>
        internal static void Invoke(TransferViewModel model, LoadContext value) { model.PlayerAdd = value; }
    }

    internal sealed class Holder16
    {
        /// <summary>
        /// Stored as given; null is passed through.
        /// </summary>
        internal static void Invoke(TransferViewModel model, string value) { model.SellerTeam = value; }
    }

    internal sealed class HolderType010
    {
        internal static void Invoke(TransferViewModel model, string value) { model.TransferType = value; }
    }

    /// <summary>Defending, written back after the Defending filter step.</summary>
    internal sealed class GarnetHolder
    {
        /// <summary>
        /// sbyte range -128 to 127. An unchecked cast of 200 gives -56, so callers have to clamp
        /// before casting.
        /// </summary>
        internal static void Invoke(TechnicalAttributes attributes, sbyte value) { attributes.Defending = value; }
    }

    internal sealed class ImageCache2
    {
        /// <summary>
        /// Same sbyte range and wrap as Defending.
        /// </summary>
        internal static void Invoke(TechnicalAttributes attributes, sbyte value) { attributes.Heading = value; }
    }

    /// <summary>Position ratings written by the role commands.</summary>
    internal sealed class FcCountSlot
    {
        /// <summary>
        /// All the setters below take sbyte, so the -128 to 127 limit and the cast wrap apply to
        /// each of them.
        /// </summary>
        internal static void Invoke(Positions positions, sbyte value) { positions.FC = value; }
    }

    internal sealed class AmlCountSlot
    {
        internal static void Invoke(Positions positions, sbyte value) { positions.AML = value; }
    }

    internal sealed class HolderType023
    {
        internal static void Invoke(Positions positions, sbyte value) { positions.ML = value; }
    }

    internal sealed class Holder015
    {
        internal static void Invoke(Positions positions, sbyte value) { positions.WBL = value; }
    }

    internal sealed class Holder113
    {
        internal static void Invoke(Positions positions, sbyte value) { positions.WBR = value; }
    }

    internal sealed class DlCountSlot
    {
        internal static void Invoke(Positions positions, sbyte value) { positions.DL = value; }
    }
}
