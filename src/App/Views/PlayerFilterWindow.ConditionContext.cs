using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow
    {
        private sealed partial class ConditionContext
        {
            /// <summary>
            /// Every rule here has the same shape. It fetches one attribute group from the player,
            /// reads one value out of that group, and passes that value to Owner.IsWithinRange
            /// together with this context's LowerBound and MaxLevel. Only the pair of readers
            /// differs between rules. To add a rule, copy one method, swap both readers, and keep
            /// the bounds in the same argument order, lower bound first.
            /// </summary>
            internal bool MatchesPlayerRule01(Player player)
            {
                // The group reader must run on the player first, because the value reader takes
                // the group object rather than the player. Rules 01 to 07 all read from the group
                // that InstanceHolder131 returns. Nothing checks the player for null here, so a
                // null player goes straight to the group reader, and that reader decides what
                // happens.
                return Owner.IsWithinRange(StaticHolder0092.GetValue(InstanceHolder131.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule02(Player player)
            {
                return Owner.IsWithinRange(SingletonHolder412.GetValue(InstanceHolder131.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule03(Player player)
            {
                return Owner.IsWithinRange(Holder0542.GetValue(InstanceHolder131.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule04(Player player)
            {
                return Owner.IsWithinRange(Holder61.GetValue(InstanceHolder131.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule05(Player player)
            {
                return Owner.IsWithinRange(Holder1072.GetValue(InstanceHolder131.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule06(Player player)
            {
                return Owner.IsWithinRange(Holder15.GetValue(InstanceHolder131.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule07(Player player)
            {
                return Owner.IsWithinRange(TechnicalValueReader8.GetValue(InstanceHolder131.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule08(Player player)
            {
                // Rules 08 to 18 read from the group that GoalKeeperAttributesReader returns, so
                // they all go through that one lookup. A value reader written for another group
                // can't be swapped in here unless the inner call changes with it.
                return Owner.IsWithinRange(InstanceHolder473.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule09(Player player)
            {
                return Owner.IsWithinRange(SlotHolder07.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule10(Player player)
            {
                return Owner.IsWithinRange(DirectFreeKickReader.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule11(Player player)
            {
                return Owner.IsWithinRange(StaticHolder0862.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule12(Player player)
            {
                return Owner.IsWithinRange(Holder088.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule13(Player player)
            {
                return Owner.IsWithinRange(GoalKeeperValueReader6.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule14(Player player)
            {
                return Owner.IsWithinRange(SharedInstanceHolder109.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule15(Player player)
            {
                return Owner.IsWithinRange(InstanceHolder922.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule16(Player player)
            {
                return Owner.IsWithinRange(LeagueHolder.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule17(Player player)
            {
                return Owner.IsWithinRange(SlotHolder82.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule18(Player player)
            {
                return Owner.IsWithinRange(StateSlot130.GetValue(GoalKeeperAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule19(Player player)
            {
                // Rules 19 to 32 read from the group that MentalAttributesReader returns. The
                // outer and inner readers must stay paired as they are.
                return Owner.IsWithinRange(StateSlot026.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule20(Player player)
            {
                return Owner.IsWithinRange(InstanceHolder453.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule21(Player player)
            {
                return Owner.IsWithinRange(Holder003.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule22(Player player)
            {
                return Owner.IsWithinRange(Holder0112.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule23(Player player)
            {
                return Owner.IsWithinRange(Holder14.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule24(Player player)
            {
                return Owner.IsWithinRange(InstanceHolder402.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule25(Player player)
            {
                return Owner.IsWithinRange(SharedInstanceHolder028.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule26(Player player)
            {
                return Owner.IsWithinRange(StateSlot096.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule27(Player player)
            {
                return Owner.IsWithinRange(InstanceHolder85.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule28(Player player)
            {
                return Owner.IsWithinRange(Holder139.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule29(Player player)
            {
                return Owner.IsWithinRange(SharedInstanceHolder09.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule30(Player player)
            {
                return Owner.IsWithinRange(MoorHolder.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule31(Player player)
            {
                return Owner.IsWithinRange(HandleSlot.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule32(Player player)
            {
                return Owner.IsWithinRange(SingletonHolder722.GetValue(MentalAttributesReader.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule33(Player player)
            {
                // Rules 33 to 40 read from the group that StateSlot029 returns, not from the
                // player directly. A value reader for these rules has to accept that group's type.
                return Owner.IsWithinRange(PersonalityValueReader1.GetValue(StateSlot029.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule34(Player player)
            {
                return Owner.IsWithinRange(SharedInstanceHolder006.GetValue(StateSlot029.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule35(Player player)
            {
                return Owner.IsWithinRange(SlotHolder95.GetValue(StateSlot029.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule36(Player player)
            {
                return Owner.IsWithinRange(SharedInstanceHolder116.GetValue(StateSlot029.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule37(Player player)
            {
                return Owner.IsWithinRange(SingletonHolder1103.GetValue(StateSlot029.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule38(Player player)
            {
                return Owner.IsWithinRange(InstanceHolder0712.GetValue(StateSlot029.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule39(Player player)
            {
                return Owner.IsWithinRange(SingletonHolder015.GetValue(StateSlot029.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule40(Player player)
            {
                return Owner.IsWithinRange(TemperamentReader.GetValue(StateSlot029.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule41(Player player)
            {
                // Rules 41 to 47 read from the group that SharedSlot99 returns. LowerBound and
                // MaxLevel are read again on every call, so changing them on this context affects
                // the next evaluation without rebuilding the rule.
                return Owner.IsWithinRange(HolderType120.GetValue(SharedSlot99.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule42(Player player)
            {
                return Owner.IsWithinRange(HolderType070.GetValue(SharedSlot99.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule43(Player player)
            {
                return Owner.IsWithinRange(HolderType043.GetValue(SharedSlot99.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule44(Player player)
            {
                return Owner.IsWithinRange(HolderType044.GetValue(SharedSlot99.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule45(Player player)
            {
                return Owner.IsWithinRange(Holder031.GetValue(SharedSlot99.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule46(Player player)
            {
                return Owner.IsWithinRange(StaminaReader.GetValue(SharedSlot99.GetValue(player)), LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule47(Player player)
            {
                return Owner.IsWithinRange(HolderType047.GetValue(SharedSlot99.GetValue(player)), LowerBound, MaxLevel);
            }
        }
    }
}
