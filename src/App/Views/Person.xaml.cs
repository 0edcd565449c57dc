using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow : OverlayWindow
    {
        /// <summary>
        /// The staff name is tested against the pattern typed in StaffNameBox as a regular
        /// expression, so characters with regex meaning are not taken literally.
        /// </summary>
        private bool isStaffName(Staff s)
        {
            return ReflectionHelpers.IsRegexMatch(InstanceHolder1134.Get(s), SharedSlot59.Get(StaffNameBox));
        }

        /// <summary>
        /// Every range check has this shape. A value below the lower control returns the first
        /// stored flag as a bool. Otherwise the result is whether "value above the upper control"
        /// (1 or 0) equals the second stored int. A value equal to either bound is neither below
        /// nor above.
        /// </summary>
        private bool isStaffInRange1(Staff s)
        {
            // The lower bound is tested first, so if the lower control is set above the upper one,
            // any value under the lower control takes the first branch and the upper control is
            // never read.
            return SingletonHolder672.Get(s) < DualHolder135.Get(StaffRange01Min)
                ? ResourceBinaryReader.ReadInt32(10724) != 0
                : (SingletonHolder672.Get(s) > DualHolder135.Get(StaffRange01Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10720);
        }

        private bool isStaffInRange2(Staff s)
        {
            return HolderType083.Get(s) < DualHolder135.Get(StaffRange02Min)
                ? ResourceBinaryReader.ReadInt32(10732) != 0
                : (HolderType083.Get(s) > DualHolder135.Get(StaffRange02Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10728);
        }

        private bool isStaffInRange3(Staff s)
        {
            return StaffMoraleSource.Get(s) < DualHolder135.Get(StaffRange03Min)
                ? ResourceBinaryReader.ReadInt32(10740) != 0
                : (StaffMoraleSource.Get(s) > DualHolder135.Get(StaffRange03Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10736);
        }

        private bool isStaffInRange4(Staff s)
        {
            return BenchHolder.Get(s) < DualHolder135.Get(StaffRange04Min)
                ? ResourceBinaryReader.ReadInt32(10748) != 0
                : (BenchHolder.Get(s) > DualHolder135.Get(StaffRange04Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10744);
        }

        private bool isStaffInRange5(Staff s)
        {
            return InstanceHolder1010.Get(s) < DualHolder135.Get(StaffRange05Min)
                ? ResourceBinaryReader.ReadInt32(10756) != 0
                : (InstanceHolder1010.Get(s) > DualHolder135.Get(StaffRange05Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10752);
        }

        private bool isStaffInRange6(Staff s)
        {
            return InstanceHolder222.Get(s) < DualHolder135.Get(StaffRange06Min)
                ? ResourceBinaryReader.ReadInt32(10764) != 0
                : (InstanceHolder222.Get(s) > DualHolder135.Get(StaffRange06Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10760);
        }

        private bool isStaffInRange7(Staff s)
        {
            return InstanceHolder005.Get(s) < DualHolder135.Get(StaffRange07Min)
                ? ResourceBinaryReader.ReadInt32(10772) != 0
                : (InstanceHolder005.Get(s) > DualHolder135.Get(StaffRange07Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10768);
        }

        private bool isStaffInRange8(Staff s)
        {
            return Holder057.Get(s) < DualHolder135.Get(StaffRange08Min)
                ? ResourceBinaryReader.ReadInt32(10780) != 0
                : (Holder057.Get(s) > DualHolder135.Get(StaffRange08Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10776);
        }

        /// <summary>
        /// This checks a difference rather than a single getter: Holder057 minus InstanceHolder005,
        /// the two values tested on their own in ranges 8 and 7. With 15 and 12 the checked value
        /// is 3. It can be negative, so the controls need to allow values below zero for such staff
        /// to fall inside.
        /// </summary>
        private bool isStaffInRange9(Staff s)
        {
            return Holder057.Get(s) - InstanceHolder005.Get(s) < DualHolder135.Get(StaffRange09Min)
                ? ResourceBinaryReader.ReadInt32(10788) != 0
                : (Holder057.Get(s) - InstanceHolder005.Get(s) > DualHolder135.Get(StaffRange09Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10784);
        }

        /// <summary>
        /// Reading l.Nation throws NullReferenceException when l is null. A league passes only when
        /// AreIdentical holds for its Nation and ageFilter.
        /// </summary>
        private bool isLeague(League l)
        {
            return ObjectIdentityChecker.AreIdentical(l.Nation, ageFilter);
        }

        /// <summary>
        /// Ranges 10 and 11 read the same getter against different control pairs, so a staff member
        /// must satisfy both ranges at once.
        /// </summary>
        private bool isStaffInRange10(Staff s)
        {
            return SharedInstanceHolder027.Get(s) < DualHolder135.Get(StaffRange10Min)
                ? ResourceBinaryReader.ReadInt32(10804) != 0
                : (SharedInstanceHolder027.Get(s) > DualHolder135.Get(StaffRange10Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10800);
        }

        private bool isStaffInRange11(Staff s)
        {
            return SharedInstanceHolder027.Get(s) < DualHolder135.Get(StaffRange11Min)
                ? ResourceBinaryReader.ReadInt32(10812) != 0
                : (SharedInstanceHolder027.Get(s) > DualHolder135.Get(StaffRange11Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10808);
        }

        private bool isStaffInRange12(Staff s)
        {
            return InstanceHolder1142.Get(s) < DualHolder135.Get(StaffRange12Min)
                ? ResourceBinaryReader.ReadInt32(10820) != 0
                : (InstanceHolder1142.Get(s) > DualHolder135.Get(StaffRange12Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10816);
        }

        private bool isStaffInRange13(Staff s)
        {
            return StaffDisciplineSource.Get(s) < DualHolder135.Get(StaffRange13Min)
                ? ResourceBinaryReader.ReadInt32(10828) != 0
                : (StaffDisciplineSource.Get(s) > DualHolder135.Get(StaffRange13Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10824);
        }

        private bool isStaffInRange14(Staff s)
        {
            return InstanceHolder232.Get(s) < DualHolder135.Get(StaffRange14Min)
                ? ResourceBinaryReader.ReadInt32(10836) != 0
                : (InstanceHolder232.Get(s) > DualHolder135.Get(StaffRange14Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10832);
        }

        private bool isStaffInRange15(Staff s)
        {
            return InstanceHolder882.Get(s) < DualHolder135.Get(StaffRange15Min)
                ? ResourceBinaryReader.ReadInt32(10844) != 0
                : (InstanceHolder882.Get(s) > DualHolder135.Get(StaffRange15Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10840);
        }

        private bool isStaffInRange16(Staff s)
        {
            return InstanceHolder963.Get(s) < DualHolder135.Get(StaffRange16Min)
                ? ResourceBinaryReader.ReadInt32(10852) != 0
                : (InstanceHolder963.Get(s) > DualHolder135.Get(StaffRange16Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10848);
        }

        private bool isStaffInRange17(Staff s)
        {
            return SharedSlot18.Get(s) < DualHolder135.Get(StaffRange17Min)
                ? ResourceBinaryReader.ReadInt32(10860) != 0
                : (SharedSlot18.Get(s) > DualHolder135.Get(StaffRange17Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10856);
        }

        private bool isStaffInRange18(Staff s)
        {
            return Holder0962.Get(s) < DualHolder135.Get(StaffRange18Min)
                ? ResourceBinaryReader.ReadInt32(10868) != 0
                : (Holder0962.Get(s) > DualHolder135.Get(StaffRange18Max) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10864);
        }

        /// <summary>
        /// Same regex name test as for staff, driven by NameBox instead of StaffNameBox.
        /// </summary>
        private bool isPlayerName(Player p)
        {
            return ReflectionHelpers.IsRegexMatch(InstanceHolder1134.Get(p), SharedSlot59.Get(NameBox));
        }

        /// <summary>
        /// In each player check, the first control is compared with "&lt;" and acts as the lower
        /// bound. The second is compared with "&gt;" and acts as the upper bound. The flag pattern
        /// is the same as in the staff checks.
        /// </summary>
        private bool isPlayerInRange1(Player p)
        {
            return SingletonHolder672.Get(p) < DualHolder135.Get(HomeSlotCard)
                ? ResourceBinaryReader.ReadInt32(10876) != 0
                : (SingletonHolder672.Get(p) > DualHolder135.Get(AwaySlotCard) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10872);
        }

        private bool isPlayerInRange2(Player p)
        {
            return HolderType083.Get(p) < DualHolder135.Get(GoalkeeperCard)
                ? ResourceBinaryReader.ReadInt32(10884) != 0
                : (HolderType083.Get(p) > DualHolder135.Get(DefenderCard) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10880);
        }

        private bool isPlayerInRange3(Player p)
        {
            return StaffMoraleSource.Get(p) < DualHolder135.Get(MidfielderCard)
                ? ResourceBinaryReader.ReadInt32(10892) != 0
                : (StaffMoraleSource.Get(p) > DualHolder135.Get(ForwardCard) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10888);
        }

        private bool isPlayerInRange4(Player p)
        {
            return MapleHolder.Get(p) < DualHolder135.Get(StarterCard)
                ? ResourceBinaryReader.ReadInt32(10900) != 0
                : (MapleHolder.Get(p) > DualHolder135.Get(SubstituteCard) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10896);
        }

        private bool isPlayerInRange5(Player p)
        {
            return SingletonHolder942.Get(p) < DualHolder135.Get(ReserveCard)
                ? ResourceBinaryReader.ReadInt32(10908) != 0
                : (SingletonHolder942.Get(p) > DualHolder135.Get(YouthCard) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10904);
        }

        private bool isPlayerInRange6(Player p)
        {
            return InstanceHolder89.Get(p) < DualHolder135.Get(LoanCard)
                ? ResourceBinaryReader.ReadInt32(10916) != 0
                : (InstanceHolder89.Get(p) > DualHolder135.Get(InjuredCard) ? 1 : 0) == ResourceBinaryReader.ReadInt32(10912);
        }
    }
}
