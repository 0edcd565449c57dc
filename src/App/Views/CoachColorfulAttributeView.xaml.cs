#pragma warning disable 1591

namespace App.Views {

    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector {

        private sealed partial class AttributeUpdateState {

            /// <summary>
            /// Each UpdateMentalAttribute method changes one mental attribute of the given player.
            /// It reads the current value, steps it with this state's Rating and Adjustment through
            /// Owner.AdvanceValue, and stores the result back in the same MentalAttributes object.
            /// Only one attribute changes per call, and the new value depends on the old one, so
            /// the order of calls matters only if two methods touch the same value.
            /// </summary>
            internal void UpdateMentalAttribute01(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                // The attributes object is fetched again here for the read. The write below goes
                // to the object held in the local, and both fetches use the same player.
                sbyte current = Holder0112.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                // limit is passed by reference, so AdvanceValue gets whatever the resetter leaves
                // in it, not necessarily the null assigned above.
                NullableIntResetter.ResetNullableInt(ref limit);
                // Rating is narrowed to sbyte, which is unchecked by default, so only values from
                // -128 to 127 arrive unchanged. For example, 130 would arrive as -126. The new
                // value is built from the value read before this write, so calling the method
                // twice on one player steps the attribute twice.
                StaticHolder0572.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute02(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = Holder14.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                HolderType020.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute03(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = InstanceHolder402.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                MentalValueWriter03.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute04(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = SharedInstanceHolder028.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                WindowSlot.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute05(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = StateSlot096.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedInstanceHolder034.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute06(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = InstanceHolder85.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Slot57.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute07(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = Holder139.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedSlot124.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute08(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = SharedInstanceHolder09.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder0802.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute09(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = MoorHolder.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder61.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute10(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = HandleSlot.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder343.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdateMentalAttribute11(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.MentalAttributes attributes = MentalAttributesReader.Get(player);
                sbyte current = SingletonHolder722.Get(MentalAttributesReader.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                MentalValueWriter11.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            /// <summary>
            /// Personality attributes follow the same read, step and write sequence. Their
            /// container comes from StateSlot029 rather than from MentalAttributesReader.
            /// </summary>
            internal void UpdatePersonalityAttribute01(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = StateSlot029.Get(player);
                // The value passed to AdvanceValue is the one read here, before any write in this
                // method.
                sbyte current = PersonalityValueReader1.Get(StateSlot029.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                // The result lands in the PersonalityAttributes object taken at the start of the
                // method.
                SingletonHolder11.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdatePersonalityAttribute02(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = StateSlot029.Get(player);
                sbyte current = SharedInstanceHolder006.Get(StateSlot029.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder072.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdatePersonalityAttribute03(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = StateSlot029.Get(player);
                sbyte current = SlotHolder95.Get(StateSlot029.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedSlot111.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdatePersonalityAttribute04(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = StateSlot029.Get(player);
                sbyte current = SharedInstanceHolder116.Get(StateSlot029.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder094.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdatePersonalityAttribute05(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = StateSlot029.Get(player);
                sbyte current = SingletonHolder1103.Get(StateSlot029.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder34.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdatePersonalityAttribute06(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = StateSlot029.Get(player);
                sbyte current = InstanceHolder0712.Get(StateSlot029.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder1432.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdatePersonalityAttribute07(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = StateSlot029.Get(player);
                sbyte current = SingletonHolder015.Get(StateSlot029.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                DossierHolder.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdatePersonalityAttribute08(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PersonalityAttributes attributes = StateSlot029.Get(player);
                sbyte current = TemperamentReader.Get(StateSlot029.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder091.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            /// <summary>
            /// Physical attributes use the same sequence. Their container comes from SharedSlot99,
            /// and it is fetched once for the local and once for the read.
            /// </summary>
            internal void UpdatePhysicalAttribute01(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PhysicalAttributes attributes = SharedSlot99.Get(player);
                sbyte current = HolderType120.Get(SharedSlot99.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                // As in the other groups, Rating is cast to sbyte before the step. A Rating
                // outside the sbyte range changes sign or magnitude here.
                StateSlot108.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdatePhysicalAttribute02(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PhysicalAttributes attributes = SharedSlot99.Get(player);
                sbyte current = HolderType070.Get(SharedSlot99.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedInstanceHolder112.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }

            internal void UpdatePhysicalAttribute03(Norvatec.Framework.GameObjects.Player player) {
                Norvatec.Framework.GameObjects.PhysicalAttributes attributes = SharedSlot99.Get(player);
                sbyte current = PhysicalValueReader03.Get(SharedSlot99.Get(player));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                // This is the last update in the set. Every method here takes the same limit
                // handling and the same Rating and Adjustment, so changing either one changes all
                // of them together.
                SharedInstanceHolder025.Set(attributes, Owner.AdvanceValue(current, (sbyte)Rating, Adjustment, limit));
            }
        }
    }
}

#pragma warning restore 1591
