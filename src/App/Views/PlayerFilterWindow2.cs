using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2
    {
        private sealed partial class AttributeUpdateState
        {
            #region Change Technical Attributes functions

            /// <summary>
            /// Applies the selected Rating and Adjustment to one technical attribute of the player.
            /// It reads the current value, passes it through Owner.AdvanceValue and writes the
            /// result back. Every ApplyTechnicalAttributeN method runs these same steps and differs
            /// only in its reader and writer pair.
            /// </summary>
            internal void ApplyTechnicalAttribute1(Player player)
            {
                // The write at the end goes to this attributes object, which is fetched before
                // AdvanceValue runs.
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                // The current value is read through a second InstanceHolder131 call, not through
                // the attributes local. The read and the later write should therefore both target
                // the same player.
                sbyte current = TechnicalValueReader1.Invoke(InstanceHolder131.Invoke(player));
                // Rating is narrowed to sbyte with an explicit cast. In an unchecked context a
                // value outside -128..127 wraps rather than clamping, so 200 would arrive as -56.
                sbyte rating = (sbyte)Rating;
                // Adjustment is read once here and passed unchanged to AdvanceValue, so this call
                // uses that single mode for its computation.
                ItemState adjustment = Adjustment;
                int? limit = null;
                // AdvanceValue receives whatever ResetNullableInt leaves in limit, which need not
                // be the null assigned above. Each Apply method makes this call in the same place,
                // so keep it between the declaration and the AdvanceValue call.
                NullableIntResetter.ResetNullableInt(ref limit);
                // InstanceHolder095 must write the same attribute that TechnicalValueReader1 read.
                // If a reader is paired with another slot's writer, one attribute's adjusted value
                // is stored in a different attribute.
                InstanceHolder095.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyTechnicalAttribute2(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = StaticHolder0092.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder204.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyTechnicalAttribute3(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SingletonHolder412.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                TechnicalAttributeWriter3.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyTechnicalAttribute4(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = Holder0542.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder1312.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyTechnicalAttribute5(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = Holder61.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                TechnicalAttributeWriter5.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyTechnicalAttribute6(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = Holder1072.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedInstanceHolder73.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyTechnicalAttribute7(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = Holder15.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                TechnicalAttributeWriter7.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyTechnicalAttribute8(Player player)
            {
                TechnicalAttributes attributes = InstanceHolder131.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = TechnicalValueReader8.Invoke(InstanceHolder131.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedInstanceHolder20.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            #endregion

            #region Change GoalKeeper Attributes functions

            /// <summary>
            /// Same steps as the technical methods, applied to one goalkeeping attribute obtained
            /// through GoalKeeperAttributesReader. Each ApplyGoalKeeperAttributeN differs only in
            /// which reader supplies the current value and which writer stores the result.
            /// </summary>
            internal void ApplyGoalKeeperAttribute1(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                // The current value comes from a fresh GoalKeeperAttributesReader call rather than
                // from attributes. Both calls receive the same player.
                sbyte current = InstanceHolder473.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                // InstanceHolder272 must address the attribute that InstanceHolder473 read.
                // Otherwise the adjusted value of one goalkeeping attribute overwrites another.
                InstanceHolder272.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute2(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SlotHolder07.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                GoalKeeperAttributeWriter2.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute3(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = DirectFreeKickReader.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                GoalKeeperAttributeWriter3.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute4(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = StaticHolder0862.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                GoalKeeperAttributeWriter4.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute5(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = Holder088.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder082.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute6(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = GoalKeeperValueReader6.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedSlot02.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute7(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SharedInstanceHolder109.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                GoalKeeperAttributeWriter7.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute8(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = InstanceHolder922.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder943.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute9(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = LeagueHolder.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                HudSlot.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute10(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SlotHolder82.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                GoalKeeperAttributeWriter10.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyGoalKeeperAttribute11(Player player)
            {
                GoalKeeperAttributes attributes = GoalKeeperAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = StateSlot130.Invoke(GoalKeeperAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                PrismHolder.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            #endregion

            #region Change Mental Attributes functions

            /// <summary>
            /// Same steps as the technical methods, applied to one mental attribute obtained
            /// through MentalAttributesReader. The three ApplyMentalAttributeN methods differ only
            /// in their reader and writer pair.
            /// </summary>
            internal void ApplyMentalAttribute1(Player player)
            {
                MentalAttributes attributes = MentalAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                // The current value is read through a second MentalAttributesReader call on the
                // same player, not through the attributes local.
                sbyte current = StateSlot026.Invoke(MentalAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                // AdaptabilityWriter must write the attribute that StateSlot026 read. A mismatched pair
                // would move an adjusted mental value into a different attribute.
                AdaptabilityWriter.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyMentalAttribute2(Player player)
            {
                MentalAttributes attributes = MentalAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = InstanceHolder453.Invoke(MentalAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SlotHolder75.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            internal void ApplyMentalAttribute3(Player player)
            {
                MentalAttributes attributes = MentalAttributesReader.Invoke(player);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = Holder003.Invoke(MentalAttributesReader.Invoke(player));
                sbyte rating = (sbyte)Rating;
                ItemState adjustment = Adjustment;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                MentalAttributeWriter3.Invoke(attributes, owner.AdvanceValue(current, rating, adjustment, limit));
            }

            #endregion
        }
    }
}
