/*
 * Defines small context objects whose methods fit Action or Predicate signatures and apply a value
 * held in their fields to a Staff, Player, Nation or Club. Each field has to be assigned before
 * its method runs, because the methods read those fields on every call. Many setters read the
 * item's current value, narrow it to one numeric type, and pass it to the page's AdvanceValue with
 * a step, an ItemState mode and an optional cap. The result is written back onto the item. The
 * other methods copy a field straight onto the item or test a name against Text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector
    {
        private sealed partial class ActionContext
        {
            /// <summary>
            /// Reads the current CoachingRating and uses Level as the step, both cast to byte, with
            /// Filter as the mode and no cap, then stores what the page's AdvanceValue returns. In
            /// the default unchecked context, a Level of 300 arrives as 44.
            /// </summary>
            internal void ApplyCoachingRating(Staff staff)
            {
                Staff target = staff;
                PlayerFilterWindow2 page = Page;
                byte current = (byte)staff.CoachingRating;
                byte level = (byte)Level;
                ItemState filter = Filter;
                int? limit = default;
                target.CoachingRating = page.AdvanceValue(current, level, filter, limit);
            }

            /// <summary>
            /// Same steps as ApplyCoachingRating, applied to ScoutingRating.
            /// </summary>
            internal void ApplyScoutingRating(Staff staff)
            {
                Staff target = staff;
                PlayerFilterWindow2 page = Page;
                byte current = (byte)staff.ScoutingRating;
                byte level = (byte)Level;
                ItemState filter = Filter;
                int? limit = default;
                target.ScoutingRating = page.AdvanceValue(current, level, filter, limit);
            }

            /// <summary>
            /// Same steps as ApplyCoachingRating, applied to MedicalRating.
            /// </summary>
            internal void ApplyMedicalRating(Staff staff)
            {
                Staff target = staff;
                PlayerFilterWindow2 page = Page;
                byte current = (byte)staff.MedicalRating;
                byte level = (byte)Level;
                ItemState filter = Filter;
                int? limit = default;
                target.MedicalRating = page.AdvanceValue(current, level, filter, limit);
            }

            /// <summary>
            /// Same steps as ApplyCoachingRating, applied to FitnessRating.
            /// </summary>
            internal void ApplyFitnessRating(Staff staff)
            {
                Staff target = staff;
                PlayerFilterWindow2 page = Page;
                byte current = (byte)staff.FitnessRating;
                byte level = (byte)Level;
                ItemState filter = Filter;
                int? limit = default;
                target.FitnessRating = page.AdvanceValue(current, level, filter, limit);
            }
        }

        /// <summary>
        /// Holds one PersonSex value that SetSex copies onto every staff member it is called with.
        /// </summary>
        private sealed class PlayerSexContext
        {
            public PersonSex Sex;

            public PlayerSexContext()
            {
            }

            internal void SetSex(Staff staff) => staff.Sex = Sex;
        }

        /// <summary>
        /// Its methods read no instance state, so the single shared Instance serves every caller.
        /// The static delegate fields belong to the class, not to any instance.
        /// </summary>
        [Serializable]
        internal sealed class StaffPlayerActions
        {
            public static Action<Staff> StaffAction;
            public static Action<Player> PlayerAction;
            public static Predicate<Player> PlayerFilter;
            public static Predicate<Club> ClubFilter;
            /// <summary>
            /// Created once with new StaffPlayerActions() and shared through this static field.
            /// </summary>
            public static readonly PlayerFilterWindow2.StaffPlayerActions Instance = new PlayerFilterWindow2.StaffPlayerActions();

            public StaffPlayerActions()
            {
            }

            /// <summary>
            /// Copies PotentialAbility into CurrentAbility, narrowed to byte. A potential of 150
            /// stays 150, while 300 would become 44.
            /// </summary>
            internal void SetStaffRole(Staff staff) => staff.CurrentAbility = (byte)staff.PotentialAbility;

            /// <summary>
            /// Overwrites Morale with the player's Fitness, cast to short.
            /// </summary>
            internal void SetPlayerRole(Player player) => player.Morale = (short)player.Fitness;

            /// <summary>
            /// Matches only players whose HasContract is true.
            /// </summary>
            internal bool IsPlayerEligible(Player player) => player.HasContract;
        }

        /// <summary>
        /// Year, Month and Day start at 0 and must be set before SetBirthDate runs.
        /// </summary>
        private sealed class BirthDateContext
        {
            public int Year;
            public int Month;
            public int Day;

            public BirthDateContext()
            {
            }

            /// <summary>
            /// The DateTime constructor throws ArgumentOutOfRangeException for an impossible date,
            /// such as the zeros left when the fields are unset or Month 2 with Day 30.
            /// </summary>
            internal void SetBirthDate(Player player) => player.DateOfBirth = new DateTime(Year, Month, Day);
        }

        /// <summary>
        /// Page must be set before any setter that calls AdvanceValue or reads a stat from Page.
        /// Otherwise those setters fail with a NullReferenceException.
        /// </summary>
        private sealed class PlayerContractContext
        {
            /// <summary>
            /// Skill is the step for the byte and sbyte setters. The short setters take their step
            /// from the page's stat controls instead.
            /// </summary>
            public int Skill;
            public ItemState Mode;
            public string Text;
            public int? Number;
            public PlayerFilterWindow2 Page;

            public PlayerContractContext()
            {
            }

            /// <summary>
            /// Unlike the staff and attribute setters, these setters give AdvanceValue a cap read
            /// through ResourceBinaryReader instead of a limit reset to null.
            /// </summary>
            internal void SetTrainingScore(Player player) => player.TrainingScore = Page.AdvanceValue((sbyte)player.Age, (sbyte)Skill, Mode, new int?(ResourceBinaryReader.ReadInt32(47168)));

            /// <summary>
            /// The nation name is matched against Text with string.Contains.
            /// </summary>
            internal bool HasNationName(Nation nation) => nation.Name.Contains(Text);

            /// <summary>
            /// TransferValue is cast to byte before AdvanceValue sees it. A transfer value of 1000
            /// is passed on as 232 in the default unchecked context.
            /// </summary>
            internal void SetTransferValue(Player player) => player.TransferValue = Page.AdvanceValue((byte)player.TransferValue, (byte)Skill, Mode, new int?(ResourceBinaryReader.ReadInt32(47172)));

            /// <summary>
            /// Despite its name, this setter writes Morale. It reads the current Morale as a byte
            /// and uses Skill as the step, unlike SetMoraleRating, which works on short values with
            /// the page's MoraleStat.
            /// </summary>
            internal void SetAgeRating(Player player) => player.Morale = Page.AdvanceValue((byte)player.Morale, (byte)Skill, Mode, new int?(ResourceBinaryReader.ReadInt32(47176)));

            /// <summary>
            /// The step is not Skill but the page's PhysicalStat.Value,
            /// cast to short; the next three setters follow the same pattern with their own stat.
            /// </summary>
            internal void SetBonus(Player player) => player.Bonus = Page.AdvanceValue((short)player.Bonus, (short)Page.PhysicalStat.Value, Mode, new int?(ResourceBinaryReader.ReadInt32(47180)));

            /// <summary>
            /// Uses StaminaStat.Value as the step on PotentialAbility, with its own cap read
            /// through ResourceBinaryReader.
            /// </summary>
            internal void SetPotential(Player player) => player.PotentialAbility = Page.AdvanceValue((short)player.PotentialAbility, (short)Page.StaminaStat.Value, Mode, new int?(ResourceBinaryReader.ReadInt32(47184)));

            /// <summary>
            /// Uses StrengthStat.Value as the step on FormRating.
            /// </summary>
            internal void SetFormRating(Player player) => player.FormRating = Page.AdvanceValue((short)player.FormRating, (short)Page.StrengthStat.Value, Mode, new int?(ResourceBinaryReader.ReadInt32(47188)));

            /// <summary>
            /// Uses MoraleStat.Value as the step on Morale. The result overwrites whatever
            /// SetAgeRating may have stored there.
            /// </summary>
            internal void SetMoraleRating(Player player) => player.Morale = Page.AdvanceValue((short)player.Morale, (short)Page.MoraleStat.Value, Mode, new int?(ResourceBinaryReader.ReadInt32(47192)));

            /// <summary>
            /// Uses FitnessStat.Value as the step on Fitness.
            /// </summary>
            internal void SetFitness(Player player) => player.Fitness = Page.AdvanceValue((short)player.Fitness, (short)Page.FitnessStat.Value, Mode, new int?(ResourceBinaryReader.ReadInt32(47196)));

            /// <summary>
            /// Number is passed by ref, so what GetValueOrDefault leaves in it carries over to the
            /// next player.
            /// </summary>
            internal void SetNumber(Player player) => player.Number = Number.GetValueOrDefault();

            /// <summary>
            /// The number is written to the player's Contract (SquadNumber), not to the
            /// player itself.
            /// </summary>
            internal void SetNumberFromClub(Player player) => player.Contract.SquadNumber = Number.GetValueOrDefault();
        }

        /// <summary>
        /// Holds the Nation that SetNation assigns.
        /// </summary>
        private sealed class NationContext
        {
            public Nation Nation;

            public NationContext()
            {
            }

            /// <summary>
            /// Every player it is called with receives the same Nation reference.
            /// </summary>
            internal void SetNation(Player player) => player.Nation = Nation;
        }

        /// <summary>
        /// Toggle is the check box whose Tag selects which player flag ApplyToggleState sets.
        /// </summary>
        private sealed class PlayerToggleContext
        {
            public CheckBox Toggle;

            public PlayerToggleContext()
            {
            }

            internal void ApplyToggleState(Player player)
            {
                Player target = player;
                // The unboxing cast needs Tag to hold a boxed int. A null Tag throws
                // NullReferenceException, and any other type throws InvalidCastException.
                int flag = (int)Toggle.Tag;
                // IsChecked on a WPF check box is a bool? and is null in the indeterminate state,
                // so it goes through GetValueOrDefault rather than being used directly.
                bool? isChecked = Toggle.IsChecked;
                target.SetFlag(flag, isChecked.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Text is the pattern handed to ReflectionHelpers.IsRegexMatch.
        /// </summary>
        private sealed class ClubNationContext
        {
            public string Text;

            public ClubNationContext()
            {
            }

            internal bool CheckClubName(Club club)
            {
                // The test runs on the name of the club's nation, not on the club's own name, so
                // club.Nation must be non-null.
                return ReflectionHelpers.IsRegexMatch(club.Nation.Name, Text);
            }
        }

        private sealed class ClubStatusContext
        {
            /// <summary>
            /// The string half of the pair is not read in this class.
            /// </summary>
            public KeyValuePair<ClubStatus, string> StatusEntry;

            public ClubStatusContext()
            {
            }

            /// <summary>
            /// Only the status held in StatusEntry is passed on, as StatusEntry.Key.
            /// </summary>
            internal void SetClubStatus(Club club) => club.Status = StatusEntry.Key;
        }

        private sealed partial class AttributeUpdateState
        {
            /// <summary>
            /// Rating is the step, Adjustment the mode and Owner the page whose AdvanceValue each
            /// Apply method calls.
            /// </summary>
            public int Rating;
            public ItemState Adjustment;
            public PlayerFilterWindow2 Owner;

            public AttributeUpdateState()
            {
            }

            /// <summary>
            /// Both the attribute and Rating are cast to sbyte, so values above 127 wrap negative.
            /// For example, a Rating of 200 arrives as -56 in the default unchecked context.
            /// </summary>
            internal void ApplyDribbling(Player player)
            {
                // The new value is written to the attributes object, not the player; the current
                // value is read through a second TechnicalAttributes lookup.
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Dribbling;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                attributes.Dribbling = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Same steps as ApplyDribbling, applied to Passing.
            /// </summary>
            internal void ApplyPassing(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Passing;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                attributes.Passing = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Same steps as ApplyDribbling, applied to Shooting.
            /// </summary>
            internal void ApplyShooting(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Shooting;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                attributes.Shooting = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Same steps as ApplyDribbling, applied to Defending.
            /// </summary>
            internal void ApplyDefending(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Defending;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                attributes.Defending = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Same steps as ApplyDribbling, applied to Heading.
            /// </summary>
            internal void ApplyHeading(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Heading;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                attributes.Heading = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Same steps as ApplyDribbling, applied to Stamina, read and written on
            /// TechnicalAttributes rather than on the player's own Fitness.
            /// </summary>
            internal void ApplyStamina(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Stamina;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                attributes.Stamina = owner.AdvanceValue(current, rating, adjustment, limit);
            }
        }
    }
}
