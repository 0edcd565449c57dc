/*
 * Each ApplyXAttributeN method updates one named attribute of a Player: eight technical, eleven
 * goalkeeping and three mental attributes. A method takes the attribute group from the player and
 * reads the current value, narrowing it to sbyte. It reads this AttributeUpdateState's Rating and
 * Adjustment and passes all three, with a null limit, to the owning PlayerFilterWindow2's
 * AdvanceValue. The returned value is stored back into the same attribute through the group taken
 * first. Owner, Rating and Adjustment are read afresh on every call, and no method depends on
 * another having run, so they can be called in any order or for any subset of attributes.
 */
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2
    {
        private sealed partial class AttributeUpdateState
        {
            #region Change Technical Attributes functions

            /// <summary>
            /// Takes the player's Defending value, advances it through Owner.AdvanceValue with this
            /// state's Rating and Adjustment, and stores the returned value back in Defending. The
            /// other seven technical methods run the same steps for Heading, Shooting, Stamina,
            /// Dribbling, Passing, Corners and Crossing.
            /// </summary>
            internal void ApplyTechnicalAttribute1(Player player)
            {
                // The group is taken before the current value is computed and is the target of the
                // final assignment, so the write goes to the group held in this local.
                TechnicalAttributes attributes = player.TechnicalAttributes;
                // Owner is copied once, and AdvanceValue is called on this PlayerFilterWindow2,
                // which is where the new value is worked out.
                PlayerFilterWindow2 owner = Owner;
                // The current value is read through a second TechnicalAttributes lookup, not through
                // the attributes local. The read and the later write should therefore both target
                // the same player.
                sbyte current = (sbyte)player.TechnicalAttributes.Defending;
                // The explicit sbyte casts on the current value and on Rating give AdvanceValue
                // two arguments of one type; values in the sbyte range, -128 to 127, come through
                // unchanged.
                sbyte rating = (sbyte)Rating;
                // Adjustment is passed as it is, with no cast. With the current value and Rating,
                // it is one of the three inputs AdvanceValue works from.
                ItemState adjustment = Adjustment;
                // Every method in this class part passes null as the fourth argument; the named
                // local only shows which parameter that null fills.
                int? limit = null;
                // The Defending write must address the same attribute that the Defending read used.
                // If a reader is paired with another slot's writer, one attribute's adjusted value
                // is stored in a different attribute.
                attributes.Defending = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Heading counterpart of the Defending method, with Heading as both the value read and
            /// the attribute written.
            /// </summary>
            internal void ApplyTechnicalAttribute2(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Heading;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Heading = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Shooting counterpart: Shooting is read, advanced with the shared Rating and
            /// Adjustment, and written back.
            /// </summary>
            internal void ApplyTechnicalAttribute3(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Shooting;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Shooting = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Stamina counterpart. Because Rating and Adjustment are read at call time, calling
            /// this after changing them gives a different result for the same player.
            /// </summary>
            internal void ApplyTechnicalAttribute4(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Stamina;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Stamina = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Dribbling counterpart of the technical steps.
            /// </summary>
            internal void ApplyTechnicalAttribute5(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Dribbling;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Dribbling = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Passing counterpart. Like the others it returns nothing, so its result is seen only
            /// through the value written into Passing.
            /// </summary>
            internal void ApplyTechnicalAttribute6(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Passing;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Passing = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Corners counterpart of the technical steps.
            /// </summary>
            internal void ApplyTechnicalAttribute7(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Corners;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Corners = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Crossing counterpart, the last of the eight technical methods.
            /// </summary>
            internal void ApplyTechnicalAttribute8(Player player)
            {
                TechnicalAttributes attributes = player.TechnicalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.TechnicalAttributes.Crossing;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Crossing = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            #endregion

            #region Change GoalKeeper Attributes functions

            /// <summary>
            /// Same steps as the technical methods, applied to one goalkeeping attribute obtained
            /// through player.GoalKeeperAttributes. Each ApplyGoalKeeperAttributeN differs only in
            /// which reader supplies the current value and which writer stores the result.
            /// </summary>
            internal void ApplyGoalKeeperAttribute1(Player player)
            {
                // Fetched before the read, as in the technical methods; the assignment at the end
                // goes through this reference to the player's goalkeeping group.
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                // The current value comes from a fresh GoalKeeperAttributes lookup rather than
                // from attributes. Both calls receive the same player.
                sbyte current = (sbyte)player.GoalKeeperAttributes.Aerial;
                // Rating and Adjustment are the same members the technical methods use, so one
                // AttributeUpdateState applies one rating and adjustment to whichever attribute
                // methods it runs.
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                // Null here as well; no goalkeeping method supplies a limit value.
                int? limit = null;
                // The Aerial write must address the attribute that the Aerial read used.
                // Otherwise the adjusted value of one goalkeeping attribute overwrites another.
                attributes.Aerial = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Communication counterpart of the goalkeeping steps, reading and writing
            /// Communication.
            /// </summary>
            internal void ApplyGoalKeeperAttribute2(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.Communication;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Communication = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// DirectFreeKick counterpart; the read and the write both name DirectFreeKick.
            /// </summary>
            internal void ApplyGoalKeeperAttribute3(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.DirectFreeKick;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.DirectFreeKick = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// GoalKick counterpart of the goalkeeping steps.
            /// </summary>
            internal void ApplyGoalKeeperAttribute4(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.GoalKick;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.GoalKick = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Handling counterpart of the goalkeeping steps.
            /// </summary>
            internal void ApplyGoalKeeperAttribute5(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.Handling;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Handling = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Kicking counterpart of the goalkeeping steps.
            /// </summary>
            internal void ApplyGoalKeeperAttribute6(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.Kicking;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Kicking = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// OneOnOnes counterpart. OneOnOnes and the OneVsOnes used by the next method are
            /// separate attributes, each read and written only by its own method.
            /// </summary>
            internal void ApplyGoalKeeperAttribute7(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.OneOnOnes;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.OneOnOnes = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// OneVsOnes counterpart, kept apart from the OneOnOnes method above.
            /// </summary>
            internal void ApplyGoalKeeperAttribute8(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.OneVsOnes;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.OneVsOnes = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Reflexes counterpart of the goalkeeping steps.
            /// </summary>
            internal void ApplyGoalKeeperAttribute9(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.Reflexes;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Reflexes = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Rushing counterpart of the goalkeeping steps.
            /// </summary>
            internal void ApplyGoalKeeperAttribute10(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.Rushing;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Rushing = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// ThrowFrequency counterpart, the last of the eleven goalkeeping methods.
            /// </summary>
            internal void ApplyGoalKeeperAttribute11(Player player)
            {
                GoalKeeperAttributes attributes = player.GoalKeeperAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.GoalKeeperAttributes.ThrowFrequency;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.ThrowFrequency = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            #endregion

            #region Change Mental Attributes functions

            /// <summary>
            /// Same steps as the technical methods, applied to one mental attribute obtained
            /// through player.MentalAttributes. The three ApplyMentalAttributeN methods differ only
            /// in their reader and writer pair.
            /// </summary>
            internal void ApplyMentalAttribute1(Player player)
            {
                // The mental group is taken first and used for the final write, the same order as
                // in the technical and goalkeeping groups.
                MentalAttributes attributes = player.MentalAttributes;
                PlayerFilterWindow2 owner = Owner;
                // The current value is read through a second MentalAttributes lookup on the
                // same player, not through the attributes local.
                sbyte current = (sbyte)player.MentalAttributes.Adaptability;
                // Rating and Adjustment again come from this state, so the mental methods advance
                // values with the same inputs as the technical and goalkeeping ones.
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                // As in every other method, the limit argument stays null.
                int? limit = null;
                // The Adaptability write must address the attribute that the Adaptability read used. A mismatched pair
                // would move an adjusted mental value into a different attribute.
                attributes.Adaptability = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Determination counterpart of the mental steps, reading and writing Determination.
            /// </summary>
            internal void ApplyMentalAttribute2(Player player)
            {
                MentalAttributes attributes = player.MentalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.MentalAttributes.Determination;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Determination = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            /// <summary>
            /// Discipline counterpart, the last method. With it the state covers 22 attributes
            /// across the three groups: 8 technical, 11 goalkeeping and 3 mental.
            /// </summary>
            internal void ApplyMentalAttribute3(Player player)
            {
                MentalAttributes attributes = player.MentalAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)player.MentalAttributes.Discipline;
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                attributes.Discipline = owner.AdvanceValue(current, rating, adjustment, limit);
            }

            #endregion
        }
    }
}
