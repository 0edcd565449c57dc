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
            internal void ApplyCoachingRating(Staff staff)
            {
                Staff target = staff;
                PlayerFilterWindow2 page = Page;
                byte current = InstanceHolder882.Invoke(staff);
                // In the default unchecked context this cast keeps only the low byte, so a Level
                // of 300 becomes 44 rather than failing.
                byte level = (byte)Level;
                ItemState filter = Filter;
                // The limit starts with no value and goes to NullableIntResetter by ref before
                // AdvanceValue reads it.
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder131.Invoke(target, page.AdvanceValue(current, level, filter, limit));
            }

            internal void ApplyScoutingRating(Staff staff)
            {
                Staff target = staff;
                PlayerFilterWindow2 page = Page;
                byte current = InstanceHolder963.Invoke(staff);
                byte level = (byte)Level;
                ItemState filter = Filter;
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder62.Invoke(target, page.AdvanceValue(current, level, filter, limit));
            }

            internal void ApplyMedicalRating(Staff staff)
            {
                Staff target = staff;
                PlayerFilterWindow2 page = Page;
                byte current = SharedSlot18.Invoke(staff);
                byte level = (byte)Level;
                ItemState filter = Filter;
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedSlot27.Invoke(target, page.AdvanceValue(current, level, filter, limit));
            }

            internal void ApplyFitnessRating(Staff staff)
            {
                Staff target = staff;
                PlayerFilterWindow2 page = Page;
                byte current = Holder0962.Invoke(staff);
                byte level = (byte)Level;
                ItemState filter = Filter;
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder22.Invoke(target, page.AdvanceValue(current, level, filter, limit));
            }
        }

        /// <summary>
        /// Sex is read when SetSex runs, so it must be set before the method is used; a change
        /// between items changes the value later items get.
        /// </summary>
        private sealed class PlayerSexContext
        {
            public PersonSex Sex;

            public PlayerSexContext()
            {
            }

            internal void SetSex(Staff staff) => Holder09.Invoke(staff, Sex);
        }

        [Serializable]
        internal sealed class StaffPlayerActions
        {
            /// <summary>
            /// These delegates are static, so every window shares them.
            /// </summary>
            public static Action<Staff> StaffAction;
            public static Action<Player> PlayerAction;
            public static Predicate<Player> PlayerFilter;
            public static Predicate<Club> ClubFilter;
            /// <summary>
            /// Created once through ActionsFactory and shared through this static field.
            /// </summary>
            public static readonly PlayerFilterWindow2.StaffPlayerActions Instance = ActionsFactory.Call();

            public StaffPlayerActions()
            {
            }

            internal void SetStaffRole(Staff staff) => HolderType127.Invoke(staff, Holder057.Invoke(staff));

            internal void SetPlayerRole(Player player) => MoraleWriter.Invoke(player, Holder31.Invoke(player));

            internal bool IsPlayerEligible(Player player) => HasContractChecker.Invoke(player);
        }

        private sealed class BirthDateContext
        {
            public int Year;
            public int Month;
            public int Day;

            public BirthDateContext()
            {
            }

            /// <summary>
            /// new DateTime throws ArgumentOutOfRangeException for a day the month lacks or a year
            /// outside 1 to 9999, so Year 2001, Month 2, Day 29 stops the update for the player
            /// whose birth date is being set.
            /// </summary>
            internal void SetBirthDate(Player player) => StaticHolder0272.Invoke(player, new DateTime(Year, Month, Day));
        }

        /// <summary>
        /// The setters read Skill, Mode, Number and Page when they run, so these fields must be set
        /// first, and Page must not be null for the AdvanceValue setters.
        /// </summary>
        private sealed class PlayerContractContext
        {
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
            /// through ResourceBinaryReader instead of a limit passed through NullableIntResetter.
            /// </summary>
            internal void SetTrainingScore(Player player) => InstanceHolder162.Invoke(player, Page.AdvanceValue((sbyte)SingletonHolder672.Invoke(player), (sbyte)Skill, Mode, new int?(ResourceBinaryReader.ReadInt32(47168))));

            /// <summary>
            /// The nation name is matched against Text through TextMatcher.
            /// </summary>
            internal bool HasNationName(Nation nation) => TextMatcher.Call(SingletonHolder852.Invoke(nation), Text);

            internal void SetTransferValue(Player player) => TransferValueWriter.Invoke(player, Page.AdvanceValue(HolderType083.Invoke(player), (byte)Skill, Mode, new int?(ResourceBinaryReader.ReadInt32(47172))));

            internal void SetAgeRating(Player player) => TerrainSlot.Invoke(player, Page.AdvanceValue(StaffMoraleSource.Invoke(player), (byte)Skill, Mode, new int?(ResourceBinaryReader.ReadInt32(47176))));

            /// <summary>
            /// The step is not Skill but the value DualHolder135 gives for the page's PhysicalStat,
            /// cast to short; the next three setters follow the same pattern with their own stat.
            /// </summary>
            internal void SetBonus(Player player) => SharedInstanceHolder019.Invoke(player, Page.AdvanceValue(MapleHolder.Invoke(player), (short)DualHolder135.Invoke(Page.PhysicalStat), Mode, new int?(ResourceBinaryReader.ReadInt32(47180))));

            internal void SetPotential(Player player) => PotentialWriter.Invoke(player, Page.AdvanceValue(SingletonHolder942.Invoke(player), (short)DualHolder135.Invoke(Page.StaminaStat), Mode, new int?(ResourceBinaryReader.ReadInt32(47184))));

            internal void SetFormRating(Player player) => InstanceHolder120.Invoke(player, Page.AdvanceValue(InstanceHolder89.Invoke(player), (short)DualHolder135.Invoke(Page.StrengthStat), Mode, new int?(ResourceBinaryReader.ReadInt32(47188))));

            internal void SetMoraleRating(Player player) => MoraleWriter.Invoke(player, Page.AdvanceValue(InstanceHolder342.Invoke(player), (short)DualHolder135.Invoke(Page.MoraleStat), Mode, new int?(ResourceBinaryReader.ReadInt32(47192))));

            internal void SetFitness(Player player) => InstanceHolder1173.Invoke(player, Page.AdvanceValue(Holder31.Invoke(player), (short)DualHolder135.Invoke(Page.FitnessStat), Mode, new int?(ResourceBinaryReader.ReadInt32(47196))));

            /// <summary>
            /// Number is passed by ref, so what Holder122.Call leaves in it carries over to the
            /// next player.
            /// </summary>
            internal void SetNumber(Player player) => SingletonHolder892.Invoke(player, Holder122.Call(ref Number));

            /// <summary>
            /// The number is written to the object Holder21 returns for the player, not to the
            /// player itself.
            /// </summary>
            internal void SetNumberFromClub(Player player) => HolderType035.Invoke(Holder21.Invoke(player), Holder122.Call(ref Number));
        }

        private sealed class NationContext
        {
            public Nation Nation;

            public NationContext()
            {
            }

            internal void SetNation(Player player) => InstanceHolder1243.Invoke(player, Nation);
        }

        private sealed class PlayerToggleContext
        {
            public CheckBox Toggle;

            public PlayerToggleContext()
            {
            }

            internal void ApplyToggleState(Player player)
            {
                Player target = player;
                // The flag index comes from the toggle itself, so one method serves every flag
                // check box.
                int flag = (int)Holder1033.Invoke(Toggle);
                // IsChecked on a WPF check box is a bool? and is null in the indeterminate state,
                // so it goes through NullableBoolRef rather than being used directly.
                bool? isChecked = SharedSlot91.Invoke(Toggle);
                target.SetFlag(flag, NullableBoolRef.Call(ref isChecked));
            }
        }

        private sealed class ClubNationContext
        {
            public string Text;

            public ClubNationContext()
            {
            }

            internal void CheckClubName(Club club)
            {
                ReflectionHelpers.IsRegexMatch(SingletonHolder852.Invoke(ClubNationReader.Invoke(club)), Text);
            }
        }

        private sealed class ClubStatusContext
        {
            public KeyValuePair<ClubStatus, string> StatusEntry;

            public ClubStatusContext()
            {
            }

            /// <summary>
            /// Only the status held in StatusEntry is passed on, through DefaultValueHolder007.
            /// </summary>
            internal void SetClubStatus(Club club) => ClubStatusWriter.Invoke(club, DefaultValueHolder007.Call(ref StatusEntry));
        }

        private sealed partial class AttributeUpdateState
        {
            public int Rating;
            public ItemState Adjustment;
            public PlayerFilterWindow2 Owner;

            public AttributeUpdateState()
            {
            }

            internal void ApplyDribbling(Player player)
            {
                // The new value is written to the attributes object, not the player; the current
                // value is read through a second InstanceHolder131 call.
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = StaticHolder101.Invoke(InstanceHolder131.Invoke(player));
                // The cast to sbyte wraps outside -128 to 127, so a Rating of 200 reaches
                // AdvanceValue as -56.
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedInstanceHolder137.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyPassing(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SingletonHolder134.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder070.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyShooting(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = InstanceHolder039.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                OrbitSlot.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyDefending(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = DefendingReader.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                GarnetHolder.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyHeading(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = HeadingReader.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                ImageCache2.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyStamina(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = BlendSlot.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = default;
                NullableIntResetter.ResetNullableInt(ref limit);
                StaminaWriter.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }
        }
    }
}
