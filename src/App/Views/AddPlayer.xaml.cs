/*
 * Holds the filter window's private predicates and a nested Handlers holder for delegates over
 * nations, agreements, staff and players. Each club or stadium predicate compares one value
 * against lower and upper bounds read from ClauseApplyCard objects. Its true/false sense comes
 * from integers that ResourceBinaryReader returns for fixed offsets. Handlers pairs static
 * delegate slots with a shared Instance whose methods test agreements and staff contracts, reading
 * dates from ClockSource. ResolveHost hides the window before returning ObjectHolder01.Value.
 */
using System;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    internal sealed partial class PlayerFilterWindow : OverlayWindow {
        /// <summary>
        /// The team count, the Owner check, the lower rating check and the upper rating check each
        /// index club.Teams with a separately read offset.
        /// </summary>
        private bool IsRatingInRange(Club club) {
            int result;
            // The && chain short-circuits, so the list is indexed and the spinner read only after
            // the team count exceeds the stored threshold. Every later clause reads club.Teams
            // again rather than keeping one result.
            if (club.Teams.Count > ResourceBinaryReader.ReadInt32(11048)
                && (object)club.Teams != null
                && ((IndexedCollection<Team>)club.Teams)[ResourceBinaryReader.ReadInt32(11052)] != StateSlot100.Owner
                && ((IndexedCollection<Team>)club.Teams)[ResourceBinaryReader.ReadInt32(11056)].Rating >= ClauseApplyCardTwentySix.Value) {
                bool aboveUpper = ((IndexedCollection<Team>)club.Teams)[ResourceBinaryReader.ReadInt32(11060)].Rating > ClauseApplyCardTwentySeven.Value;
                // The 0-or-1 above-upper flag is compared with a stored integer. For example, if
                // that integer is 0, a rating of 70 against an upper bound of 80 passes and 85
                // fails; a stored value other than 0 or 1 makes this branch always false.
                result = (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11064) ? 1 : 0;
            } else {
                result = ResourceBinaryReader.ReadInt32(11068);
            }
            return result != 0;
        }

        /// <summary>
        /// ClubToObject is invoked again in every clause and in the upper check, so it yields one
        /// object only if that delegate is consistent between calls.
        /// </summary>
        private bool HasActiveRegistration(Club club) {
            int result;
            // The club's object must differ from the owner, be active and reach the lower spinner before
            // the upper spinner is read.
            if (ClubToObject.Invoke(club) != StateSlot100.Owner
                && ((BaseObject)ClubToObject.Invoke(club)).IsActive()
                && ClubRating.Invoke(ClubToObject.Invoke(club)) >= ClauseApplyCardTwentyEight.Value) {
                // The upper check rates the converted object via ClubRating, not the club itself.
                bool aboveUpper = ClubRating.Invoke(ClubToObject.Invoke(club)) > ClauseApplyCardTwentyNine.Value;
                result = (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11072) ? 1 : 0;
            } else {
                result = ResourceBinaryReader.ReadInt32(11076);
            }
            return result != 0;
        }

        /// <summary>
        /// Tests club.Reputation. A value below the lower card returns the stored fallback without
        /// reading the upper card; otherwise the upper result is inverted or kept according to the
        /// stored integer.
        /// </summary>
        private bool IsBelowLowerRatingBound(Club club) {
            if (club.Reputation < ClauseApplyCardThirty.Value)
                return ResourceBinaryReader.ReadInt32(11084) != 0;
            bool aboveUpper = club.Reputation > ClauseApplyCardThirtyOne.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11080);
        }

        /// <summary>
        /// Same lower-then-upper pattern, applied to the value TeamLevel returns for the club.
        /// </summary>
        private bool IsBelowLowerLevelBound(Club club) {
            if (TeamLevel.Invoke(club) < ClauseApplyCardThirtyTwo.Value)
                return ResourceBinaryReader.ReadInt32(11092) != 0;
            bool aboveUpper = TeamLevel.Invoke(club) > ClauseApplyCardThirtyThree.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11088);
        }

        /// <summary>
        /// Same pattern on club.Points, using the ThirtyFour and ThirtyFive cards.
        /// </summary>
        private bool IsBelowLowerPointsBound(Club club) {
            if (club.Points < ClauseApplyCardThirtyFour.Value)
                return ResourceBinaryReader.ReadInt32(11100) != 0;
            bool aboveUpper = club.Points > ClauseApplyCardThirtyFive.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11096);
        }

        /// <summary>
        /// Same pattern on club.Win.
        /// </summary>
        private bool IsBelowLowerWinsBound(Club club) {
            if (club.Win < ClauseApplyCardThirtySix.Value)
                return ResourceBinaryReader.ReadInt32(11108) != 0;
            bool aboveUpper = club.Win > ClauseApplyCardThirtySeven.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11104);
        }

        /// <summary>
        /// Reads club.Points against the same ThirtyFour and ThirtyFive cards as
        /// IsBelowLowerPointsBound, but with its own pair of stored integers.
        /// </summary>
        private bool IsBelowLowerDrawsBound(Club club) {
            if (club.Points < ClauseApplyCardThirtyFour.Value)
                return ResourceBinaryReader.ReadInt32(11116) != 0;
            bool aboveUpper = club.Points > ClauseApplyCardThirtyFive.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11112);
        }

        /// <summary>
        /// Same pattern on club.Loss.
        /// </summary>
        private bool IsBelowLowerLossesBound(Club club) {
            if (club.Loss < ClauseApplyCardThirtyEight.Value)
                return ResourceBinaryReader.ReadInt32(11124) != 0;
            bool aboveUpper = club.Loss > ClauseApplyCardThirtyNine.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11120);
        }

        /// <summary>
        /// Same pattern on club.Scored, using the FortyOne and FortyTwo cards.
        /// </summary>
        private bool IsBelowLowerGoalsBound(Club club) {
            if (club.Scored < ClauseApplyCardFortyOne.Value)
                return ResourceBinaryReader.ReadInt32(11132) != 0;
            bool aboveUpper = club.Scored > ClauseApplyCardFortyTwo.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11128);
        }

        /// <summary>
        /// Same pattern on the value TeamGoals returns for the club.
        /// </summary>
        private bool IsBelowLowerAssistsBound(Club club) {
            if (TeamGoals.Invoke(club) < ClauseApplyCardFortyThree.Value)
                return ResourceBinaryReader.ReadInt32(11140) != 0;
            bool aboveUpper = TeamGoals.Invoke(club) > ClauseApplyCardFortyFour.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11136);
        }

        /// <summary>
        /// Same pattern on club.Capacity.
        /// </summary>
        private bool IsBelowLowerCapacityBound(Club club) {
            if (club.Capacity < ClauseApplyCardFortyFive.Value)
                return ResourceBinaryReader.ReadInt32(11148) != 0;
            bool aboveUpper = club.Capacity > ClauseApplyCardFortySix.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11144);
        }

        /// <summary>
        /// Tests only the lower card. The result is true when the below flag equals the stored
        /// integer.
        /// </summary>
        private bool IsBelowMinimumCapacity(Stadium stadium) {
            bool belowLower = StadiumCapacity.Invoke(stadium) < ClauseApplyCardFortySeven.Value;
            return (belowLower ? 1 : 0) == ResourceBinaryReader.ReadInt32(11152);
        }

        /// <summary>
        /// Tests only the upper card, with its own stored integer setting the sense.
        /// </summary>
        private bool IsAboveMaximumCapacity(Stadium stadium) {
            bool aboveUpper = StadiumCapacity.Invoke(stadium) > ClauseApplyCardFortyEight.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11156);
        }

        /// <summary>
        /// Combines the two stadium checks above. Because both comparisons are strict, a capacity
        /// exactly equal to either card's value counts as inside the range.
        /// </summary>
        private bool IsCapacityOutOfRange(Stadium stadium) {
            if (StadiumCapacity.Invoke(stadium) < ClauseApplyCardFortySeven.Value)
                return ResourceBinaryReader.ReadInt32(11164) != 0;
            bool aboveUpper = StadiumCapacity.Invoke(stadium) > ClauseApplyCardFortyEight.Value;
            return (aboveUpper ? 1 : 0) == ResourceBinaryReader.ReadInt32(11160);
        }

        /// <summary>
        /// If the club's object equals StateSlot100.Owner, the stored fallback is returned.
        /// Otherwise the object is cast to Club, and its Nation.Id is compared with the selector
        /// value after both are cast to byte.
        /// </summary>
        private bool IsNationNotMatching(Club club) {
            if (!(ClubToObject.Invoke(club) != StateSlot100.Owner))
                return ResourceBinaryReader.ReadInt32(11168) != 0;
            return (byte)((Club)ClubToObject.Invoke(club)).Nation.Id == (byte)ClauseApplySelectFive.SelectedValue;
        }

        private object ResolveHost(object state) {
            this.HideWindow();
            return ObjectHolder01.Value;
        }

        [Serializable]
        internal sealed partial class Handlers {
            public static Func<Nation, string> NationNameSelector;
            public static Predicate<NationAgreement> NationAgreementFilter;
            public static Predicate<Staff> StaffFilterOne;
            public static Predicate<Staff> StaffFilterTwo;
            public static Predicate<Staff> StaffFilterThree;
            public static Predicate<Staff> StaffFilterFour;
            public static Predicate<Staff> StaffFilterFive;
            public static Predicate<Staff> StaffFilterSix;
            public static Predicate<Player> PlayerFilterOne;
            public static Predicate<NationAgreement> AgreementFilterTwo;
            public static Predicate<Player> PlayerFilterTwo;
            public static Predicate<NationAgreement> AgreementFilterThree;
            public static Predicate<Nation> NationFilter;
            public static Predicate<Player> PlayerFilterThree;
            public static Predicate<Player> PlayerFilterFour;
            public static Predicate<Player> PlayerFilterFive;
            public static Predicate<Player> PlayerFilterSix;
            public static Predicate<Player> PlayerFilterSeven;
            public static Predicate<Player> PlayerFilterEight;
            public static Predicate<Player> PlayerFilterNine;
            public static Predicate<Player> PlayerFilterTen;
            public static Predicate<Player> PlayerFilterEleven;
            public static Predicate<Player> PlayerFilterTwelve;
            public static Predicate<Player> PlayerFilterThirteen;
            public static readonly Handlers Instance = new PlayerFilterWindow.Handlers();

            public Handlers() {
            }

            internal string GetNationName(Nation nation) {
                return nation.Name;
            }

            /// <summary>
            /// True only when the agreement's Agreement.Id equals the stored integer.
            /// </summary>
            internal bool IsAgreementActive(NationAgreement agreement) {
                return agreement.Agreement.Id == ResourceBinaryReader.ReadInt32(46808);
            }

            internal bool IsStaffEligible(Staff staff) {
                return staff.HasClubJob;
            }

            /// <summary>
            /// The HasContract flag is compared with a stored integer, so this predicate can select
            /// either contracted or uncontracted staff.
            /// </summary>
            internal bool IsStaffFlagged(Staff staff) {
                return (staff.HasContract ? 1 : 0) == ResourceBinaryReader.ReadInt32(46812);
            }

            /// <summary>
            /// Staff without a contract (HasContract false) get the stored fallback without any date being
            /// read.
            /// </summary>
            internal bool HasBirthdayPassed(Staff staff) {
                int result;
                if (staff.HasContract) {
                    DateTime date = staff.Contract.EndDate;
                    long ticks = date.Ticks;
                    date = ClockSource.GetCurrent().CurrentDate;
                    // True when the contract end date falls after the clock's current date. The
                    // result then passes or fails depending on whether this flag equals the stored
                    // integer.
                    bool later = ticks > date.Ticks;
                    result = (later ? 1 : 0) == ResourceBinaryReader.ReadInt32(46816) ? 1 : 0;
                } else {
                    result = ResourceBinaryReader.ReadInt32(46820);
                }
                return result != 0;
            }

            internal bool HasAgeBeyondLimit(Staff staff) {
                if (staff.HasContract) {
                    DateTime date = staff.Contract.EndDate;
                    // TimeSpan.Days truncates toward zero, so an end date 36 hours ahead counts as
                    // 1 day, and an already-ended contract gives zero or a negative count.
                    TimeSpan span = date.Subtract(ClockSource.GetCurrent().CurrentDate);
                    if (span.Days > ResourceBinaryReader.ReadInt32(46824)) {
                        // The span is recomputed from a fresh clock read before being compared
                        // with a second threshold. The result then depends on whether that
                        // comparison matches the stored integer.
                        date = staff.Contract.EndDate;
                        span = date.Subtract(ClockSource.GetCurrent().CurrentDate);
                        bool beyond = span.Days > ResourceBinaryReader.ReadInt32(46828);
                        return (beyond ? 1 : 0) == ResourceBinaryReader.ReadInt32(46832);
                    }
                }
                // Staff with HasContract false, and spans not above the first threshold, all
                // end here.
                return ResourceBinaryReader.ReadInt32(46836) != 0;
            }
        }
    }
}
