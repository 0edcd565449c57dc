using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow
    {
        private sealed partial class AttributeSyncHandlers
        {
            /// <summary>
            /// Reads one mental attribute with MentalValueReader1, passes it to AdvanceValue along
            /// with the rating, the Filter state and the limit, and stores the result with
            /// CleatHolder. Every handler below follows these same steps, and only the reader and
            /// the writer change. Each reader and writer pair must address the same attribute, or
            /// one attribute's new value is written into another.
            /// </summary>
            internal void ApplyMentalAttribute1(Staff staff)
            {
                // The attributes object that takes the write is fetched before the new value is
                // worked out. The current value is then read through a second fetch from the same
                // staff.
                StaffMentalAttributes attributes = InstanceHolder116.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = MentalValueReader1.Invoke(InstanceHolder116.Invoke(staff));
                // If Rating holds an integer wider than sbyte, this unchecked cast wraps any value
                // outside -128 to 127, so 130 becomes -126 before AdvanceValue sees it.
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                // The null here is not what AdvanceValue receives. The limit is passed by
                // reference, so the call gets whatever ResetNullableInt leaves in it.
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                // AdvanceValue runs on the owner window captured above, and its result goes to the
                // object fetched at the start of the method.
                CleatHolder.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Same steps as ApplyMentalAttribute1: reads with Holder138 and writes with
            /// SharedSlot17.
            /// </summary>
            internal void ApplyMentalAttribute2(Staff staff)
            {
                StaffMentalAttributes attributes = InstanceHolder116.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = Holder138.Invoke(InstanceHolder116.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedSlot17.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Same steps as ApplyMentalAttribute1: reads with HolderType002 and writes with
            /// SingletonHolder018.
            /// </summary>
            internal void ApplyMentalAttribute3(Staff staff)
            {
                StaffMentalAttributes attributes = InstanceHolder116.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = HolderType002.Invoke(InstanceHolder116.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder018.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Same steps as ApplyMentalAttribute1: reads with MotivatingReader and writes with
            /// MentalResultWriter4.
            /// </summary>
            internal void ApplyMentalAttribute4(Staff staff)
            {
                StaffMentalAttributes attributes = InstanceHolder116.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = MotivatingReader.Invoke(InstanceHolder116.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                MentalResultWriter4.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// The coaching handlers fetch their attributes with InstanceHolder904 for both the
            /// read and the write. Otherwise they follow the mental handlers step for step. This
            /// one pairs SingletonHolder062 with CoachingResultWriter1.
            /// </summary>
            internal void ApplyCoachingAttribute1(Staff staff)
            {
                // The fetch for the write comes before the rating and state are read, just as in
                // the mental handlers.
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SingletonHolder062.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                CoachingResultWriter1.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs CoachingValueReader2 with CoachingResultWriter2.
            /// </summary>
            internal void ApplyCoachingAttribute2(Staff staff)
            {
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = CoachingValueReader2.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                CoachingResultWriter2.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs SharedSlot52 with CoachingResultWriter3.
            /// </summary>
            internal void ApplyCoachingAttribute3(Staff staff)
            {
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SharedSlot52.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                CoachingResultWriter3.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs FieldHolder with Holder007.
            /// </summary>
            internal void ApplyCoachingAttribute4(Staff staff)
            {
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = FieldHolder.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder007.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs EddyHolder with CoachingResultWriter5.
            /// </summary>
            internal void ApplyCoachingAttribute5(Staff staff)
            {
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = EddyHolder.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                CoachingResultWriter5.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs Holder063 with HeadlineHolder.
            /// </summary>
            internal void ApplyCoachingAttribute6(Staff staff)
            {
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = Holder063.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                HeadlineHolder.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs InstanceHolder702 with SingletonHolder34.
            /// </summary>
            internal void ApplyCoachingAttribute7(Staff staff)
            {
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = InstanceHolder702.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder34.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs SingletonHolder89 with SingletonHolder612.
            /// </summary>
            internal void ApplyCoachingAttribute8(Staff staff)
            {
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SingletonHolder89.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder612.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs Holder039 with SingletonHolder1143.
            /// </summary>
            internal void ApplyCoachingAttribute9(Staff staff)
            {
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = Holder039.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder1143.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs InstanceHolder12 with SharedInstanceHolder42.
            /// </summary>
            internal void ApplyCoachingAttribute10(Staff staff)
            {
                CoachingAttributes attributes = InstanceHolder904.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = InstanceHolder12.Invoke(InstanceHolder904.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedInstanceHolder42.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// The personality handlers fetch their attributes with StateSlot029 and otherwise
            /// repeat the same steps. This one pairs PersonalityValueReader1 with
            /// SingletonHolder11.
            /// </summary>
            internal void ApplyPersonalityAttribute1(Staff staff)
            {
                PersonalityAttributes attributes = StateSlot029.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = PersonalityValueReader1.Invoke(StateSlot029.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder11.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs SharedInstanceHolder006 with SingletonHolder072.
            /// </summary>
            internal void ApplyPersonalityAttribute2(Staff staff)
            {
                PersonalityAttributes attributes = StateSlot029.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SharedInstanceHolder006.Invoke(StateSlot029.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SingletonHolder072.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs SlotHolder95 with SharedSlot111.
            /// </summary>
            internal void ApplyPersonalityAttribute3(Staff staff)
            {
                PersonalityAttributes attributes = StateSlot029.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SlotHolder95.Invoke(StateSlot029.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedSlot111.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs SharedInstanceHolder116 with Holder094.
            /// </summary>
            internal void ApplyPersonalityAttribute4(Staff staff)
            {
                PersonalityAttributes attributes = StateSlot029.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SharedInstanceHolder116.Invoke(StateSlot029.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder094.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs SingletonHolder1103 with Holder34.
            /// </summary>
            internal void ApplyPersonalityAttribute5(Staff staff)
            {
                PersonalityAttributes attributes = StateSlot029.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SingletonHolder1103.Invoke(StateSlot029.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder34.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs InstanceHolder0712 with Holder1432.
            /// </summary>
            internal void ApplyPersonalityAttribute6(Staff staff)
            {
                PersonalityAttributes attributes = StateSlot029.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = InstanceHolder0712.Invoke(StateSlot029.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder1432.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs SingletonHolder015 with DossierHolder.
            /// </summary>
            internal void ApplyPersonalityAttribute7(Staff staff)
            {
                PersonalityAttributes attributes = StateSlot029.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = SingletonHolder015.Invoke(StateSlot029.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                DossierHolder.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }

            /// <summary>
            /// Pairs TemperamentReader with Holder091.
            /// </summary>
            internal void ApplyPersonalityAttribute8(Staff staff)
            {
                PersonalityAttributes attributes = StateSlot029.Invoke(staff);
                PlayerFilterWindow2 owner = Owner;
                sbyte current = TemperamentReader.Invoke(StateSlot029.Invoke(staff));
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder091.Invoke(attributes, owner.AdvanceValue(current, rating, state, limit));
            }
        }
    }
}
