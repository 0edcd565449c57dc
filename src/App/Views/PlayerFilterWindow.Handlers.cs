/*
 * Predicates for filtering players and staff in the player filter window. Handlers tests a single
 * player, staff member or nation agreement on contract presence, contract end dates, type and
 * state codes, club and nations. The small nested classes each hold a value such as a nation, sex,
 * job entry or pair of bounds, which must be set before their match method is used as a predicate.
 * Most results are compared with, or fall back to, integers read from ResourceBinaryReader at
 * fixed keys, so the outcome depends on those stored values as well as on the object tested. Two
 * predicates are created lazily and cached in fields for reuse.
 */
namespace App.Views {
    using Norvatec.Framework.GameObjects;
    using System;
    using System.Collections.Generic;
    
    
    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector {
        
        internal sealed partial class Handlers {
            
            internal bool IsWithinStaffWindow(Norvatec.Framework.GameObjects.Staff staff) {
                // Contract is read only after HasContract is true, and every rule in this
                // class keeps that order. A staff member who fails the check falls through to the
                // stored default at the end.
                if (staff.HasContract) {
                    System.DateTime date = staff.Contract.EndDate;
                    // Days is the whole-day part of the span, truncated toward zero, so an end
                    // date 10 days and 6 hours ahead gives 10, and a date already past gives a
                    // negative count.
                    System.TimeSpan span = date.Subtract(ClockSource.GetCurrent().CurrentDate);
                    if (span.Days > ResourceBinaryReader.ReadInt32(46840)) {
                        date = staff.Contract.EndDate;
                        // The span is computed again from the same end date and a fresh clock read
                        // before the second threshold test.
                        span = date.Subtract(ClockSource.GetCurrent().CurrentDate);
                        // The second threshold test becomes 0 or 1 and is compared with a stored
                        // integer. A stored 1 gives true when the days exceed the threshold, a
                        // stored 0 inverts that, and any other stored value gives false.
                        return ((span.Days > ResourceBinaryReader.ReadInt32(46844) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46848));
                    }
                }
                // Reached when there is no contract or the days do not pass the first threshold;
                // any nonzero stored value means true.
                return (ResourceBinaryReader.ReadInt32(46852) != 0);
            }
            
            internal bool IsPlayerEligible(Norvatec.Framework.GameObjects.Player player) {
                return (player.HasFutureContract);
            }
            
            internal bool IsAgreementSigned(Norvatec.Framework.GameObjects.NationAgreement agreement) {
                // Only the agreement's Id is compared, against an integer read from a fixed key.
                return (agreement.Agreement.Id == ResourceBinaryReader.ReadInt32(46860));
            }
            
            internal bool HasAnyAgreedNation(Norvatec.Framework.GameObjects.Player player) {
                // Find yields the first nation the predicate accepts, or the list's default when
                // none does, and that result is compared with StateSlot100.Owner. The predicate
                // wrapping Instance.IsAgreedNation is stored in NationFilter on the first call and
                // reused on later ones.
                return player.GetNations().Find((NationFilter == null) ? (NationFilter = new System.Predicate<Norvatec.Framework.GameObjects.Nation>(Instance.IsAgreedNation)) : NationFilter) != StateSlot100.Owner;
            }
            
            internal bool IsAgreementPending(Norvatec.Framework.GameObjects.NationAgreement agreement) {
                // Same test as IsAgreementSigned, but against the value at a different key.
                return (agreement.Agreement.Id == ResourceBinaryReader.ReadInt32(46868));
            }
            
            internal bool IsPlayerQualified(Norvatec.Framework.GameObjects.Player player) {
                // A player counts as qualified whenever Club is not null, whatever the contract.
                return (player.Club != null);
            }
            
            internal bool IsPlayerFlagged(Norvatec.Framework.GameObjects.Player player) {
                // HasContract becomes 0 or 1 and is compared with a stored value. A stored 0
                // selects players without a contract, a stored 1 selects those with one, and any
                // other value selects nobody.
                return ((player.HasContract ? 1 : 0) == ResourceBinaryReader.ReadInt32(46872));
            }
            
            internal bool IsPlayerInDateRange(Norvatec.Framework.GameObjects.Player player) {
                if (player.HasContract) {
                    System.DateTime date = player.Contract.EndDate;
                    long ticks = date.Ticks;
                    date = ClockSource.GetCurrent().CurrentDate;
                    // The comparison is strict, so an end date at exactly the current instant is
                    // not later. Whether being later means true depends on the stored 0 or 1.
                    return ((ticks > date.Ticks ? 1 : 0) == ResourceBinaryReader.ReadInt32(46876));
                }
                // Players without a contract get the stored fallback; any nonzero value is true.
                return (ResourceBinaryReader.ReadInt32(46880) != 0);
            }
            
            /// <summary>
            /// Same two-threshold day test as IsWithinStaffWindow, applied to a player's contract
            /// with its own set of keys.
            /// </summary>
            internal bool IsPlayerWithinWindow(Norvatec.Framework.GameObjects.Player player) {
                if (player.HasContract) {
                    System.DateTime date = player.Contract.EndDate;
                    System.TimeSpan span = date.Subtract(ClockSource.GetCurrent().CurrentDate);
                    if (span.Days > ResourceBinaryReader.ReadInt32(46884)) {
                        date = player.Contract.EndDate;
                        span = date.Subtract(ClockSource.GetCurrent().CurrentDate);
                        return ((span.Days > ResourceBinaryReader.ReadInt32(46888) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46892));
                    }
                }
                return (ResourceBinaryReader.ReadInt32(46896) != 0);
            }
            
            /// <summary>
            /// A third copy of the two-threshold day test, reading yet another set of keys.
            /// </summary>
            internal bool IsPlayerRecent(Norvatec.Framework.GameObjects.Player player) {
                if (player.HasContract) {
                    System.DateTime date = player.Contract.EndDate;
                    System.TimeSpan span = date.Subtract(ClockSource.GetCurrent().CurrentDate);
                    if (span.Days > ResourceBinaryReader.ReadInt32(46900)) {
                        date = player.Contract.EndDate;
                        span = date.Subtract(ClockSource.GetCurrent().CurrentDate);
                        return ((span.Days > ResourceBinaryReader.ReadInt32(46904) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46908));
                    }
                }
                return (ResourceBinaryReader.ReadInt32(46912) != 0);
            }
            
            internal bool IsPlayerUnassigned(Norvatec.Framework.GameObjects.Player player) {
                // The conditional operator binds more loosely than ==, so the comparison with the
                // stored code applies only in the branch where HasContract is true. A player
                // who fails that check gets the stored fallback as it is. IsPlayerOnLeave and
                // IsPlayerOnContract have the same shape and differ only in the code and fallback
                // they read.
                return ((!player.HasContract ? ResourceBinaryReader.ReadInt32(46920) : player.Contract.ContractType == ResourceBinaryReader.ReadInt32(46916) ? 1 : 0) != 0);
            }
            
            internal bool IsPlayerOnLeave(Norvatec.Framework.GameObjects.Player player) {
                return ((!player.HasContract ? ResourceBinaryReader.ReadInt32(46928) : player.Contract.ContractType == ResourceBinaryReader.ReadInt32(46924) ? 1 : 0) != 0);
            }
            
            internal bool IsPlayerOnContract(Norvatec.Framework.GameObjects.Player player) {
                return ((!player.HasContract ? ResourceBinaryReader.ReadInt32(46936) : player.Contract.ContractType == ResourceBinaryReader.ReadInt32(46932) ? 1 : 0) != 0);
            }
            
            internal bool IsPlayerInDivision(Norvatec.Framework.GameObjects.Player player) {
                // With a contract, a state code equal to the first stored code gives another
                // stored value as the result. Otherwise the result is true only when the state
                // code equals a second stored code. Without a contract the stored fallback
                // decides.
                return ((!player.HasContract ? ResourceBinaryReader.ReadInt32(46952) : (player.Contract.State.StateCode == ResourceBinaryReader.ReadInt32(46940) ? ResourceBinaryReader.ReadInt32(46948) : (player.Contract.State.StateCode == ResourceBinaryReader.ReadInt32(46944) ? 1 : 0))) != 0);
            }
            
            internal bool IsPlayerInTeam(Norvatec.Framework.GameObjects.Player player) {
                // Only TeamCode is compared; a contract whose code differs gives false.
                return ((!player.HasContract ? ResourceBinaryReader.ReadInt32(46960) : (player.Contract.State.TeamCode == ResourceBinaryReader.ReadInt32(46956) ? 1 : 0)) != 0);
            }
        }
        
        /// <summary>
        /// Nation must be set before MatchesNation reaches a staff member whose nation passes the
        /// check, because its Id is read at that point.
        /// </summary>
        private sealed class NationFilter2 {
            
            public Norvatec.Framework.GameObjects.Nation Nation;
            
            public NationFilter2() {
            }
            
            internal bool MatchesNation(Norvatec.Framework.GameObjects.Staff staff) {
                // Nations are compared by the Id of each, not by reference.
                // A staff nation that fails the StateSlot100.Owner check gets the stored fallback
                // without its key being read.
                return ((!(staff.Nation != StateSlot100.Owner) ? ResourceBinaryReader.ReadInt32(46964) : (staff.Nation.Id == this.Nation.Id ? 1 : 0)) != 0);
            }
        }
        
        private sealed class SexFilter {
            
            /// <summary>
            /// Set before MatchesSex is used; it is compared with == against each staff member's
            /// Sex.
            /// </summary>
            public Norvatec.Framework.GameObjects.PersonSex Sex;
            
            public SexFilter() {
            }
            
            internal bool MatchesSex(Norvatec.Framework.GameObjects.Staff staff) {
                return (staff.Sex == this.Sex);
            }
        }
        
        private sealed class JobFilter {
            
            /// <summary>
            /// MatchesJob compares staff jobs with Key.
            /// </summary>
            public System.Collections.Generic.KeyValuePair<Norvatec.Framework.GameObjects.JobType, string> JobEntry;
            
            public JobFilter() {
            }
            
            internal bool MatchesJob(Norvatec.Framework.GameObjects.Staff staff) {
                // A staff member whose own job equals the entry's key gets a stored result at
                // once. Otherwise the job from the Contract is compared instead, but only when
                // HasContract is true and Contract differs from StateSlot100.Owner. In every other
                // case the result is a second stored value.
                return ((staff.Job.Type != this.JobEntry.Key) ? (staff.HasContract && staff.Contract != (object)StateSlot100.Owner ? (JobType)staff.Contract.JobType == this.JobEntry.Key ? 1 : 0 : ResourceBinaryReader.ReadInt32(46968)) : ResourceBinaryReader.ReadInt32(46972)) != 0;
            }
        }
        
        private sealed class AgeRangeFilter {
            
            /// <summary>
            /// GetValueOrDefault turns an unset MinAge into 0, so any age of 0 or more passes the
            /// lower test.
            /// </summary>
            public System.Nullable<int> MinAge;
            
            /// <summary>
            /// An unset MaxAge also becomes 0. Example with MinAge 18 and MaxAge 23: age 23 is not
            /// above 23, so the stored value is compared with 0, and age 24 compares it with 1.
            /// </summary>
            public System.Nullable<int> MaxAge;
            
            public AgeRangeFilter() {
            }
            
            internal bool IsWithinAgeRange(Norvatec.Framework.GameObjects.Staff staff) {
                // When HasContract is false, the && stops before the age is read, so that staff
                // member gets the stored fallback. The lower bound is inclusive, while the upper
                // test is a strict greater-than, so an age equal to MaxAge does not count as above
                // it.
                return ((staff.HasContract && (staff.Contract.Age >= this.MinAge.GetValueOrDefault())) ? ((staff.Contract.Age > this.MaxAge.GetValueOrDefault() ? 1 : 0) == ResourceBinaryReader.ReadInt32(46976) ? 1 : 0) : ResourceBinaryReader.ReadInt32(46980)) != 0;
            }
        }
        
        private sealed class NationListFilter {
            
            public Norvatec.Framework.GameObjects.Nation Nation;
            
            /// <summary>
            /// Created from IsSameNation on the first HasNation call and reused afterwards.
            /// </summary>
            public System.Predicate<Norvatec.Framework.GameObjects.Nation> NationMatcher;
            
            public NationListFilter() {
            }
            
            /// <summary>
            /// This checks the player's whole nation list from GetNations(). HasNationMember, by
            /// contrast, looks only at the single nation in its Nation property.
            /// </summary>
            internal bool HasNation(Norvatec.Framework.GameObjects.Player player) {
                // Exists returns true on the first accepted nation and false for an empty list.
                return player.GetNations().Exists((this.NationMatcher == null) ? (this.NationMatcher = new System.Predicate<Norvatec.Framework.GameObjects.Nation>(this.IsSameNation)) : this.NationMatcher);
            }
            
            internal bool IsSameNation(Norvatec.Framework.GameObjects.Nation nation) {
                // A nation that fails the StateSlot100.Owner check gets a stored fallback;
                // otherwise nations match by Id.
                return ((!(nation != StateSlot100.Owner) ? ResourceBinaryReader.ReadInt32(46984) : (nation.Id == this.Nation.Id ? 1 : 0)) != 0);
            }
            
            internal bool HasNationMember(Norvatec.Framework.GameObjects.Player player) {
                // Same test as IsSameNation, made on the player's Nation property, with its own
                // fallback key.
                return ((!(player.Nation != StateSlot100.Owner) ? ResourceBinaryReader.ReadInt32(46988) : (player.Nation.Id == this.Nation.Id ? 1 : 0)) != 0);
            }
        }
        
        private sealed class NationMembershipFilter {
            
            public Norvatec.Framework.GameObjects.Nation Nation;
            
            public NationMembershipFilter() {
            }
            
            internal bool BelongsToNation(Norvatec.Framework.GameObjects.Player player) {
                // Membership is decided entirely by Player.IsFromNation.
                return (player.IsFromNation(this.Nation));
            }
        }
        
        private sealed partial class BonusClauseFilter {
            
            /// <summary>
            /// An unset MinCount becomes 0 through GetValueOrDefault, so no count of 0 or more is
            /// below it.
            /// </summary>
            public System.Nullable<int> MinCount;
            
            /// <summary>
            /// An unset MaxCount also becomes 0, so any positive count is above it.
            /// </summary>
            public System.Nullable<int> MaxCount;
            
            public int Limit;
            
            public App.Views.PlayerFilterWindow Owner;
            
            public System.Predicate<Norvatec.Framework.GameObjects.BonusAndClause> FirstClause;
            
            public System.Predicate<Norvatec.Framework.GameObjects.BonusAndClause> SecondClause;
            
            public System.Predicate<Norvatec.Framework.GameObjects.BonusAndClause> ThirdClause;
            
            public System.Predicate<Norvatec.Framework.GameObjects.BonusAndClause> FourthClause;
            
            public System.Predicate<Norvatec.Framework.GameObjects.BonusAndClause> FifthClause;
            
            public System.Predicate<Norvatec.Framework.GameObjects.BonusAndClause> SixthClause;
            
            public BonusClauseFilter() {
            }
            
            internal bool IsInClauseRange(Norvatec.Framework.GameObjects.Player player) {
                // StaticHolder056.Invoke is called once for each bound. A count below MinCount
                // gives a stored fallback, and otherwise whether it exceeds MaxCount becomes 0 or
                // 1 and is compared with a stored value. Example with MinCount 2 and MaxCount 5: a
                // count of 6 compares 1, and a count of 4 compares 0.
                return ((StaticHolder056.Invoke(player) < this.MinCount.GetValueOrDefault()) ? ResourceBinaryReader.ReadInt32(46996) : ((StaticHolder056.Invoke(player) > this.MaxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(46992) ? 1 : 0) != 0;
            }
            
            internal bool IsInOtherClauseRange(Norvatec.Framework.GameObjects.Player player) {
                // Same range test as IsInClauseRange, with the count taken from
                // InstanceHolder111.Invoke and its own pair of keys.
                return ((InstanceHolder111.Invoke(player) < this.MinCount.GetValueOrDefault()) ? ResourceBinaryReader.ReadInt32(47004) : ((InstanceHolder111.Invoke(player) > this.MaxCount.GetValueOrDefault()) ? 1 : 0) == ResourceBinaryReader.ReadInt32(47000) ? 1 : 0) != 0;
            }
        }
    }
}
