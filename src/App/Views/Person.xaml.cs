/*
 * Predicates for a window that filters staff and players: each takes one Staff, Player or League
 * and says whether it passes one test against the window's controls. Name tests match Name against
 * the current text of a box, and range tests compare one numeric value, cast to byte or short,
 * with a lower and an upper control's Value. What a value outside the bounds yields is set by
 * integers from ResourceBinaryReader.ReadInt32 at a fixed offset per test, called on every
 * evaluation. The predicates share no state but those controls and ageFilter, so they can run in
 * any order.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow : OverlayWindow
    {
        /// <summary>
        /// StaffNameBox.Text is read on each call, so an edit to the box applies at the next
        /// evaluation without rebuilding the filter; how the pattern is matched rests with
        /// ReflectionHelpers.IsRegexMatch.
        /// </summary>
        private bool isStaffName(Staff s)
        {
            return ReflectionHelpers.IsRegexMatch(s.Name, StaffNameBox.Text);
        }

        private bool isStaffInRange1(Staff s)
        {
            // Below the minimum, the result is whether the first read is nonzero; otherwise it is
            // whether the above-maximum flag (1 or 0) equals the second read. When both reads give
            // 0 this is an inclusive range test: with min 18 and max 35, age 17 fails, ages 18 and
            // 35 pass and 36 fails, since 1 does not equal 0. Other read values can make
            // out-of-range staff pass or in-range staff fail.
            return s.Age < StaffRange01Min.Value
                ? ResourceBinaryReader.ReadInt32(10724) != 0
                : (s.Age > StaffRange01Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10720);
        }

        private bool isStaffInRange2(Staff s)
        {
            // The cast to byte happens before the comparison, so the compared value always lies in
            // 0 to 255, whatever the bounds allow.
            return (byte)s.TransferValue < StaffRange02Min.Value
                ? ResourceBinaryReader.ReadInt32(10732) != 0
                : ((byte)s.TransferValue > StaffRange02Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10728);
        }

        private bool isStaffInRange3(Staff s)
        {
            return (byte)s.Morale < StaffRange03Min.Value
                ? ResourceBinaryReader.ReadInt32(10740) != 0
                : ((byte)s.Morale > StaffRange03Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10736);
        }

        private bool isStaffInRange4(Staff s)
        {
            // ROLE is cast to short rather than byte, so the compared value can be negative or
            // above 255; the same holds for Availability and Attributes in ranges 5 and 6.
            return (short)s.ROLE < StaffRange04Min.Value
                ? ResourceBinaryReader.ReadInt32(10748) != 0
                : ((short)s.ROLE > StaffRange04Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10744);
        }

        private bool isStaffInRange5(Staff s)
        {
            return (short)s.Availability < StaffRange05Min.Value
                ? ResourceBinaryReader.ReadInt32(10756) != 0
                : ((short)s.Availability > StaffRange05Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10752);
        }

        private bool isStaffInRange6(Staff s)
        {
            return (short)s.Attributes < StaffRange06Min.Value
                ? ResourceBinaryReader.ReadInt32(10764) != 0
                : ((short)s.Attributes > StaffRange06Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10760);
        }

        private bool isStaffInRange7(Staff s)
        {
            return (byte)s.CurrentAbility < StaffRange07Min.Value
                ? ResourceBinaryReader.ReadInt32(10772) != 0
                : ((byte)s.CurrentAbility > StaffRange07Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10768);
        }

        private bool isStaffInRange8(Staff s)
        {
            return (byte)s.PotentialAbility < StaffRange08Min.Value
                ? ResourceBinaryReader.ReadInt32(10780) != 0
                : ((byte)s.PotentialAbility > StaffRange08Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10776);
        }

        /// <summary>
        /// This checks a difference rather than a single getter: PotentialAbility minus CurrentAbility,
        /// the two values tested on their own in ranges 8 and 7. With 15 and 12 the checked value
        /// is 3. It can be negative, so the controls need to allow values below zero for such staff
        /// to fall inside.
        /// </summary>
        private bool isStaffInRange9(Staff s)
        {
            // Both operands are cast to byte before the subtraction, which is done in int, so the
            // difference lies between -255 and 255.
            return (byte)s.PotentialAbility - (byte)s.CurrentAbility < StaffRange09Min.Value
                ? ResourceBinaryReader.ReadInt32(10788) != 0
                : ((byte)s.PotentialAbility - (byte)s.CurrentAbility > StaffRange09Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10784);
        }

        /// <summary>
        /// Reading l.Nation throws NullReferenceException when l is null. A league passes only when
        /// object.ReferenceEquals holds for its Nation and ageFilter.
        /// </summary>
        private bool isLeague(League l)
        {
            return object.ReferenceEquals(l.Nation, ageFilter);
        }

        private bool isStaffInRange10(Staff s)
        {
            return (byte)s.Arrivals < StaffRange10Min.Value
                ? ResourceBinaryReader.ReadInt32(10804) != 0
                : ((byte)s.Arrivals > StaffRange10Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10800);
        }

        private bool isStaffInRange11(Staff s)
        {
            return (byte)s.Arrivals < StaffRange11Min.Value
                ? ResourceBinaryReader.ReadInt32(10812) != 0
                : ((byte)s.Arrivals > StaffRange11Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10808);
        }

        private bool isStaffInRange12(Staff s)
        {
            return (byte)s.Consistency < StaffRange12Min.Value
                ? ResourceBinaryReader.ReadInt32(10820) != 0
                : ((byte)s.Consistency > StaffRange12Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10816);
        }

        private bool isStaffInRange13(Staff s)
        {
            // This test reads through StaffMentalAttributes, so a staff member whose
            // StaffMentalAttributes is null throws NullReferenceException here instead of failing
            // the test.
            return (byte)s.StaffMentalAttributes.Level_Of_Discipline < StaffRange13Min.Value
                ? ResourceBinaryReader.ReadInt32(10828) != 0
                : ((byte)s.StaffMentalAttributes.Level_Of_Discipline > StaffRange13Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10824);
        }

        private bool isStaffInRange14(Staff s)
        {
            return (byte)s.HitsTheBall < StaffRange14Min.Value
                ? ResourceBinaryReader.ReadInt32(10836) != 0
                : ((byte)s.HitsTheBall > StaffRange14Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10832);
        }

        private bool isStaffInRange15(Staff s)
        {
            return (byte)s.CoachingRating < StaffRange15Min.Value
                ? ResourceBinaryReader.ReadInt32(10844) != 0
                : ((byte)s.CoachingRating > StaffRange15Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10840);
        }

        private bool isStaffInRange16(Staff s)
        {
            return (byte)s.ScoutingRating < StaffRange16Min.Value
                ? ResourceBinaryReader.ReadInt32(10852) != 0
                : ((byte)s.ScoutingRating > StaffRange16Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10848);
        }

        private bool isStaffInRange17(Staff s)
        {
            return (byte)s.MedicalRating < StaffRange17Min.Value
                ? ResourceBinaryReader.ReadInt32(10860) != 0
                : ((byte)s.MedicalRating > StaffRange17Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10856);
        }

        private bool isStaffInRange18(Staff s)
        {
            return (byte)s.FitnessRating < StaffRange18Min.Value
                ? ResourceBinaryReader.ReadInt32(10868) != 0
                : ((byte)s.FitnessRating > StaffRange18Max.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10864);
        }

        private bool isPlayerName(Player p)
        {
            // Players are matched against NameBox, not StaffNameBox, so staff and player name
            // patterns are kept apart.
            return ReflectionHelpers.IsRegexMatch(p.Name, NameBox.Text);
        }

        private bool isPlayerInRange1(Player p)
        {
            // HomeSlotCard.Value acts as the lower bound and AwaySlotCard.Value as the upper; the
            // two reads decide the result in the same way as in the staff tests, so with both at 0
            // an age equal to either bound passes.
            return p.Age < HomeSlotCard.Value
                ? ResourceBinaryReader.ReadInt32(10876) != 0
                : (p.Age > AwaySlotCard.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10872);
        }

        private bool isPlayerInRange2(Player p)
        {
            // GoalkeeperCard gives the lower bound and DefenderCard the upper, and the byte cast
            // keeps the compared value in 0 to 255.
            return (byte)p.TransferValue < GoalkeeperCard.Value
                ? ResourceBinaryReader.ReadInt32(10884) != 0
                : ((byte)p.TransferValue > DefenderCard.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10880);
        }

        private bool isPlayerInRange3(Player p)
        {
            return (byte)p.Morale < MidfielderCard.Value
                ? ResourceBinaryReader.ReadInt32(10892) != 0
                : ((byte)p.Morale > ForwardCard.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10888);
        }

        private bool isPlayerInRange4(Player p)
        {
            return (short)p.Bonus < StarterCard.Value
                ? ResourceBinaryReader.ReadInt32(10900) != 0
                : ((short)p.Bonus > SubstituteCard.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10896);
        }

        private bool isPlayerInRange5(Player p)
        {
            // The player test casts PotentialAbility to short, while isStaffInRange8 casts the
            // staff value to byte, so a player value over 255 is compared whole here.
            return (short)p.PotentialAbility < ReserveCard.Value
                ? ResourceBinaryReader.ReadInt32(10908) != 0
                : ((short)p.PotentialAbility > YouthCard.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10904);
        }

        private bool isPlayerInRange6(Player p)
        {
            // LoanCard gives the lower bound and InjuredCard the upper for FormRating, cast to
            // short; the below-minimum case returns only whether the read is nonzero, without
            // checking the upper bound.
            return (short)p.FormRating < LoanCard.Value
                ? ResourceBinaryReader.ReadInt32(10916) != 0
                : ((short)p.FormRating > InjuredCard.Value ? 1 : 0) == ResourceBinaryReader.ReadInt32(10912);
        }
    }
}
