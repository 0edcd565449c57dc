/*
 * Gives the nested condition context one predicate per player attribute, forty-seven in all, each
 * taking a Player and returning whether one attribute falls in the range this context holds. Every
 * predicate takes the same path: it reads one attribute from one of five groups on the player
 * (technical, goalkeeper, mental, personality, physical), casts it to sbyte, and passes it with
 * LowerBound and MaxLevel to Owner.IsWithinRange, which makes the decision. None of them stores
 * state or writes to the player, so they can be called in any order and any number of times.
 * Because all share the shape bool(Player), any of them can be bound to a delegate of that shape.
 */
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow
    {
        private sealed partial class ConditionContext
        {
            /// <summary>
            /// Reads Heading from the technical group. If player is a null reference, or the group
            /// it returns is null, the member access throws NullReferenceException and
            /// IsWithinRange is never reached.
            /// </summary>
            internal bool MatchesPlayerRule01(Player player)
            {
                // The group reader must run on the player first, because the value reader takes
                // the group object rather than the player. Rules 01 to 07 all read from the group
                // in player.TechnicalAttributes. Nothing checks the player for null here, so a
                // null player goes straight to the group reader, and that reader decides what
                // happens.
                return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Heading, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule02(Player player)
            {
                // The explicit sbyte cast runs unchecked unless the project turns on checked
                // arithmetic. If the attribute's type is wider than sbyte, only the low eight bits
                // are kept: a stored 200 reaches IsWithinRange as -56, while 0 to 127 pass through
                // unchanged.
                return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Shooting, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule03(Player player)
            {
                // This reads Stamina from the technical group. Rule 46 reads a property of the
                // same name from the physical group, so the two rules can disagree for the same
                // player.
                return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Stamina, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule04(Player player)
            {
                // Every rule passes LowerBound before MaxLevel, and this order is the same in all
                // forty-seven methods.
                return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Dribbling, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule05(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Passing, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule06(Player player)
            {
                // Corners and Crossing (rule 07) are separate technical properties, and each rule
                // reads only its own.
                return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Corners, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule07(Player player)
            {
                // Crossing is the last technical rule. Rule 08 moves to the goalkeeper group.
                return Owner.IsWithinRange((sbyte)player.TechnicalAttributes.Crossing, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule08(Player player)
            {
                // Rules 08 to 18 read from the group in player.GoalKeeperAttributes, so
                // they all go through that one lookup. A value reader written for another group
                // can't be swapped in here unless the inner call changes with it.
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.Aerial, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule09(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.Communication, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule10(Player player)
            {
                // DirectFreeKick comes from the goalkeeper group, not the technical one, even
                // though rules 01 to 07 cover other kicking skills.
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.DirectFreeKick, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule11(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.GoalKick, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule12(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.Handling, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule13(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.Kicking, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule14(Player player)
            {
                // OneOnOnes and OneVsOnes (rule 15) are distinct properties of the goalkeeper
                // group. Picking the wrong rule number filters on a different value.
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.OneOnOnes, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule15(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.OneVsOnes, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule16(Player player)
            {
                // Reflexes here is the goalkeeper property. Rule 44 reads Reflex from the physical
                // group, which is a different value.
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.Reflexes, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule17(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.Rushing, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule18(Player player)
            {
                // ThrowFrequency is the last goalkeeper rule. Its value goes through the same
                // sbyte cast and range check as a skill rating.
                return Owner.IsWithinRange((sbyte)player.GoalKeeperAttributes.ThrowFrequency, LowerBound, MaxLevel);
            }

            /// <summary>
            /// Adaptability also exists in the personality group (rule 33). This rule reads only
            /// the mental copy.
            /// </summary>
            internal bool MatchesPlayerRule19(Player player)
            {
                // Rules 19 to 32 read from the group in player.MentalAttributes. The
                // outer and inner readers must stay paired as they are.
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Adaptability, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule20(Player player)
            {
                // Determination and Level_Of_Determination (rule 22) are two separate mental
                // properties that are checked against the same bounds.
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Determination, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule21(Player player)
            {
                // Discipline and Level_Of_Discipline (rule 23) are likewise separate mental
                // properties.
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Discipline, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule22(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Level_Of_Determination, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule23(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Level_Of_Discipline, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule24(Player player)
            {
                // Man_Management, Motivating and Tactical_Knowledge (rules 24 to 26) are read
                // through the same mental group as the player-style attributes that follow.
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Man_Management, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule25(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Motivating, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule26(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Tactical_Knowledge, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule27(Player player)
            {
                // Rules 27 to 32 continue in the mental group with no change in how the value is
                // read or compared.
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Aggression, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule28(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Anticipation, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule29(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Bravery, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule30(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Composure, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule31(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Concentration, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule32(Player player)
            {
                // Decisions is the last mental rule. Rule 33 switches to the personality group.
                return Owner.IsWithinRange((sbyte)player.MentalAttributes.Decisions, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule33(Player player)
            {
                // Rules 33 to 40 read from the group in player.PersonalityAttributes, not from the
                // player directly. A value reader for these rules has to accept that group's type.
                return Owner.IsWithinRange((sbyte)player.PersonalityAttributes.Adaptability, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule34(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.PersonalityAttributes.Ambition, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule35(Player player)
            {
                // ControversyType is compared as a number after the sbyte cast, so the range check
                // applies to its numeric value.
                return Owner.IsWithinRange((sbyte)player.PersonalityAttributes.ControversyType, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule36(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.PersonalityAttributes.Loyalty, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule37(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.PersonalityAttributes.Pressure, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule38(Player player)
            {
                // ProfessionalType, like ControversyType in rule 35, goes through the numeric
                // range check.
                return Owner.IsWithinRange((sbyte)player.PersonalityAttributes.ProfessionalType, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule39(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.PersonalityAttributes.Sportsmanship, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule40(Player player)
            {
                // Temperament is the last personality rule. Rule 41 switches to the physical
                // group.
                return Owner.IsWithinRange((sbyte)player.PersonalityAttributes.Temperament, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule41(Player player)
            {
                // Rules 41 to 47 read from the group in player.PhysicalAttributes. LowerBound and
                // MaxLevel are read again on every call, so changing them on this context affects
                // the next evaluation without rebuilding the rule.
                return Owner.IsWithinRange((sbyte)player.PhysicalAttributes.Agility, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule42(Player player)
            {
                // Endurance here and Stamina in rule 46 are separate physical properties.
                return Owner.IsWithinRange((sbyte)player.PhysicalAttributes.Endurance, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule43(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.PhysicalAttributes.Power, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule44(Player player)
            {
                // Reflex is the physical property, distinct from the goalkeeper Reflexes read by
                // rule 16.
                return Owner.IsWithinRange((sbyte)player.PhysicalAttributes.Reflex, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule45(Player player)
            {
                return Owner.IsWithinRange((sbyte)player.PhysicalAttributes.Speed, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule46(Player player)
            {
                // This is the physical Stamina. The technical property with the same name is read
                // by rule 03.
                return Owner.IsWithinRange((sbyte)player.PhysicalAttributes.Stamina, LowerBound, MaxLevel);
            }

            internal bool MatchesPlayerRule47(Player player)
            {
                // Strength is the last rule. Like the others, it checks a single attribute, so any
                // combination of rules has to be built by the caller.
                return Owner.IsWithinRange((sbyte)player.PhysicalAttributes.Strength, LowerBound, MaxLevel);
            }
        }
    }
}
