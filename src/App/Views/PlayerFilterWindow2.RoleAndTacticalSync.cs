using Norvatec.Framework.GameObjects;
using System;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector
    {
        private sealed partial class AttributeSyncHandlers
        {
            /// <summary>
            /// Every handler here runs the same steps for one attribute. It fetches the group from
            /// the staff member and reads the current value. The owning window then computes the
            /// new value, which is written into the fetched group. Only the reader and the writer
            /// change from one handler to the next. A reader and its writer must refer to the same
            /// attribute, or the adjusted value is stored in a different field.
            /// </summary>
            internal void ApplyRolesAttributes(Staff staff)
            {
                // The group is fetched here as the write target and fetched again for the read
                // below. Both come from the same staff argument.
                RolesAttributes attributes = Holder0152.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = InjuryReportHolder.Invoke(Holder0152.Invoke(staff));
                // The rating is narrowed to sbyte, the same width as the stored attribute value
                // passed alongside it.
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                // The limit starts with no value and is passed by reference, so ResetNullableInt
                // decides what AdvanceValue receives. Nothing else in this handler sets it.
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                // All arguments are evaluated before the writer runs. If AdvanceValue throws, the
                // writer is never reached for this staff member.
                SharedSlot64.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Same steps as ApplyRolesAttributes, applied to one field of the non-tactical group.
            /// </summary>
            internal void ApplyNonTacticalAttributesOne(Staff staff)
            {
                NonTacticalAttributes attributes = GeyserHolder.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = StateSlot124.Invoke(GeyserHolder.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                NookHolder.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Same steps as ApplyRolesAttributes, applied to another field of the non-tactical
            /// group.
            /// </summary>
            internal void ApplyNonTacticalAttributesTwo(Staff staff)
            {
                NonTacticalAttributes attributes = GeyserHolder.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = SingletonHolder59.Invoke(GeyserHolder.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                StaticHolder060.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Same steps as ApplyRolesAttributes, applied to the non-tactical group. The reader
            /// and writer decide the field, not the number in the method name.
            /// </summary>
            internal void ApplyNonTacticalAttributesThree(Staff staff)
            {
                NonTacticalAttributes attributes = GeyserHolder.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = NonTacticalRatingReaderTwo.Invoke(GeyserHolder.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder523.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Same steps as ApplyRolesAttributes, applied to one more field of the non-tactical
            /// group.
            /// </summary>
            internal void ApplyNonTacticalAttributesFour(Staff staff)
            {
                NonTacticalAttributes attributes = GeyserHolder.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = ImpactSlot.Invoke(GeyserHolder.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder22.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Same steps as ApplyRolesAttributes, applied to the coaching group. All fourteen
            /// coaching handlers share the group getter and differ only in their reader and writer
            /// pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesOne(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = CoachRatingReaderOne.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder113.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesTwo(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = Holder023.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedInstanceHolder55.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesThree(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = SingletonHolder1173.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder1352.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesFour(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = SingletonHolder003.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                PhysicsSlot.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesFive(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = SingletonHolder622.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                StaticHolder1202.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesSix(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = Holder077.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                HolderType074.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesSeven(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = InstanceHolder423.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder1252.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesEight(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = StaticHolder037.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder832.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesNine(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = SingletonHolder602.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder1252.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesTen(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = Holder124.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder31.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesEleven(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = InstanceHolder72.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder093.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesTwelve(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = SingletonHolder652.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                DivisionHolder.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesThirteen(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = CoachRatingReaderThirteen.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                KestrelHolder.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Coaching group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyCoachTacticalAttributesFourteen(Staff staff)
            {
                CoachTacticalAttributes attributes = StaticHolder0812.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = Holder0062.Invoke(StaticHolder0812.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                Slot73.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Same steps as ApplyRolesAttributes, applied to the staff mental group. The three
            /// mental handlers share the group getter.
            /// </summary>
            internal void ApplyStaffMentalAttributesOne(Staff staff)
            {
                StaffMentalAttributes attributes = InstanceHolder116.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = StaffMentalRatingReaderOne.Invoke(InstanceHolder116.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedInstanceHolder009.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Mental group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyStaffMentalAttributesTwo(Staff staff)
            {
                StaffMentalAttributes attributes = InstanceHolder116.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = StaticHolder089.Invoke(InstanceHolder116.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder049.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }

            /// <summary>
            /// Mental group. The field is chosen by this reader and writer pair.
            /// </summary>
            internal void ApplyStaffMentalAttributesThree(Staff staff)
            {
                StaffMentalAttributes attributes = InstanceHolder116.Invoke(staff);
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = Slot22.Invoke(InstanceHolder116.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                NullableIntResetter.ResetNullableInt(ref limit);
                StaffMentalAttributesWriterThree.Invoke(attributes, owner.AdvanceValue(currentValue, rating, filter, limit));
            }
        }
    }
}
