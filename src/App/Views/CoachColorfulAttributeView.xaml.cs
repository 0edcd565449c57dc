#pragma warning disable 1591

namespace App.Views {

    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector {

        private sealed partial class AttributeUpdateState {

            /// <summary>
            /// Mental attributes use one sequence: fetch the container, read the property and
            /// narrow it, call AdvanceValue, then store its return value in that same property.
            /// Rating and Adjustment are whatever this state holds when the method runs, so set
            /// them before calling.
            /// </summary>
            internal void UpdateMentalAttribute01(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                // The explicit cast keeps only the low eight bits in an unchecked context. For
                // example, a stored value of 200 would arrive as -56, while values from -128 to
                // 127 pass through unchanged.
                sbyte current = (sbyte)player.MentalAttributes.Level_Of_Determination;
                // The limit argument is always null in these methods; none of them passes a cap to
                // AdvanceValue.
                System.Nullable<int> limit = null;
                // The assignment happens only after AdvanceValue returns, so if that call throws,
                // Level_Of_Determination keeps its old value.
                attributes.Level_Of_Determination = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute02(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                // The value is read through player.MentalAttributes a second time rather than
                // through the local, but the write below goes through the local.
                sbyte current = (sbyte)player.MentalAttributes.Level_Of_Discipline;
                System.Nullable<int> limit = null;
                // Rating is narrowed to sbyte with the same eight-bit rule as the current value.
                attributes.Level_Of_Discipline = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute03(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                sbyte current = (sbyte)player.MentalAttributes.Man_Management;
                System.Nullable<int> limit = null;
                // Only Man_Management changes here; the other mental attributes are untouched.
                attributes.Man_Management = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute04(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                sbyte current = (sbyte)player.MentalAttributes.Motivating;
                System.Nullable<int> limit = null;
                // Motivating follows the same read, narrow and write steps as the other mental
                // updates.
                attributes.Motivating = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute05(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                sbyte current = (sbyte)player.MentalAttributes.Tactical_Knowledge;
                System.Nullable<int> limit = null;
                // Tactical_Knowledge is overwritten with whatever AdvanceValue returns, with no
                // further clamping in this method.
                attributes.Tactical_Knowledge = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute06(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                sbyte current = (sbyte)player.MentalAttributes.Aggression;
                System.Nullable<int> limit = null;
                // Aggression uses the same Rating and Adjustment as every other method here, so
                // one state applies one step to many attributes.
                attributes.Aggression = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute07(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                sbyte current = (sbyte)player.MentalAttributes.Anticipation;
                System.Nullable<int> limit = null;
                // Anticipation is read and written in a single call, so calling this method twice
                // applies AdvanceValue twice.
                attributes.Anticipation = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute08(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                sbyte current = (sbyte)player.MentalAttributes.Bravery;
                System.Nullable<int> limit = null;
                // Bravery gets no limit, the same as every other attribute in this class.
                attributes.Bravery = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute09(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                sbyte current = (sbyte)player.MentalAttributes.Composure;
                System.Nullable<int> limit = null;
                // Composure is updated independently of Concentration and Decisions below.
                attributes.Composure = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute10(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                sbyte current = (sbyte)player.MentalAttributes.Concentration;
                System.Nullable<int> limit = null;
                // Concentration's new value depends only on its own current value, Rating and
                // Adjustment.
                attributes.Concentration = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdateMentalAttribute11(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = player.MentalAttributes;
                sbyte current = (sbyte)player.MentalAttributes.Decisions;
                System.Nullable<int> limit = null;
                // Decisions is the last mental attribute handled by this class.
                attributes.Decisions = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            /// <summary>
            /// Personality attributes follow the same read, step and write sequence. Their
            /// container comes from PersonalityAttributes rather than from MentalAttributes.
            /// </summary>
            internal void UpdatePersonalityAttribute01(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = player.PersonalityAttributes;
                sbyte current = (sbyte)player.PersonalityAttributes.Adaptability;
                System.Nullable<int> limit = null;
                // Like the mental updates, the write goes to the container held in the local, not
                // to a fresh read of player.PersonalityAttributes.
                attributes.Adaptability = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdatePersonalityAttribute02(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = player.PersonalityAttributes;
                sbyte current = (sbyte)player.PersonalityAttributes.Ambition;
                System.Nullable<int> limit = null;
                // Ambition is narrowed and advanced exactly as Adaptability is.
                attributes.Ambition = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdatePersonalityAttribute03(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = player.PersonalityAttributes;
                sbyte current = (sbyte)player.PersonalityAttributes.ControversyType;
                System.Nullable<int> limit = null;
                // ControversyType is handled like any other numeric attribute: narrowed to sbyte
                // and passed through AdvanceValue.
                attributes.ControversyType = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdatePersonalityAttribute04(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = player.PersonalityAttributes;
                sbyte current = (sbyte)player.PersonalityAttributes.Loyalty;
                System.Nullable<int> limit = null;
                // Loyalty uses the same shared Rating and Adjustment.
                attributes.Loyalty = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdatePersonalityAttribute05(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = player.PersonalityAttributes;
                sbyte current = (sbyte)player.PersonalityAttributes.Pressure;
                System.Nullable<int> limit = null;
                // Pressure's result is stored without further range checks in this method.
                attributes.Pressure = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdatePersonalityAttribute06(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = player.PersonalityAttributes;
                sbyte current = (sbyte)player.PersonalityAttributes.ProfessionalType;
                System.Nullable<int> limit = null;
                // ProfessionalType, like ControversyType, goes through the same numeric step.
                attributes.ProfessionalType = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdatePersonalityAttribute07(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = player.PersonalityAttributes;
                sbyte current = (sbyte)player.PersonalityAttributes.Sportsmanship;
                System.Nullable<int> limit = null;
                // Sportsmanship changes only when this method is called; nothing else here writes
                // it.
                attributes.Sportsmanship = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdatePersonalityAttribute08(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = player.PersonalityAttributes;
                sbyte current = (sbyte)player.PersonalityAttributes.Temperament;
                System.Nullable<int> limit = null;
                // Temperament is the last personality attribute handled here.
                attributes.Temperament = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            /// <summary>
            /// Physical attributes use the same sequence. Their container comes from PhysicalAttributes,
            /// and it is fetched once for the local and once for the read.
            /// </summary>
            internal void UpdatePhysicalAttribute01(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PhysicalAttributes attributes = player.PhysicalAttributes;
                sbyte current = (sbyte)player.PhysicalAttributes.Agility;
                System.Nullable<int> limit = null;
                // Agility is advanced with the same null limit as the other attributes.
                attributes.Agility = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdatePhysicalAttribute02(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PhysicalAttributes attributes = player.PhysicalAttributes;
                sbyte current = (sbyte)player.PhysicalAttributes.Endurance;
                System.Nullable<int> limit = null;
                // Endurance is read, narrowed and replaced with AdvanceValue's result.
                attributes.Endurance = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }

            internal void UpdatePhysicalAttribute03(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PhysicalAttributes attributes = player.PhysicalAttributes;
                sbyte current = (sbyte)player.PhysicalAttributes.Power;
                System.Nullable<int> limit = null;
                // Power is the last physical attribute handled by this class, and its update
                // follows the same steps as all the others.
                attributes.Power = Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit);
            }
        }
    }
}

#pragma warning restore 1591
