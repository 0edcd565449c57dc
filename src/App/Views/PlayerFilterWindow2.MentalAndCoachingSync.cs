/*
 * Applies one shared update rule to single staff attributes. Each handler in AttributeSyncHandlers
 * reads one mental, coaching or personality attribute of a Staff, narrows it and the handler's
 * Rating to sbyte, and passes them to the owning window's AdvanceValue together with the Filter
 * state and a null limit. The value AdvanceValue returns replaces the attribute it was computed
 * from. Owner, Rating and Filter are read afresh on every call, so whatever they hold when a
 * handler runs decides the result. Each handler touches only its own attribute, so no handler
 * depends on another having run first.
 */
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow
    {
        private sealed partial class AttributeSyncHandlers
        {
            /// <summary>
            /// Reads one mental attribute, Level_Of_Determination, passes it to AdvanceValue along
            /// with the rating, the Filter state and the limit, and stores the result with
            /// an assignment to it. Every handler below follows these same steps, and only the reader and
            /// the writer change. Each reader and writer pair must address the same attribute, or
            /// one attribute's new value is written into another.
            /// </summary>
            internal void ApplyMentalAttribute1(Staff staff)
            {
                // The group is fetched once into a local, and the final assignment writes through
                // that local. The read two lines down goes back through
                // staff.StaffMentalAttributes, so both must name the same group for the new value
                // to land where the old one was read.
                StaffMentalAttributes attributes = staff.StaffMentalAttributes;
                // Owner supplies AdvanceValue, which holds the whole update rule. These handlers
                // only gather its inputs and store its output.
                PlayerFilterWindow2 owner = Owner;
                // The explicit cast runs unchecked by default, so a value wider than sbyte keeps
                // only its low 8 bits. For example, an int of 200 would arrive as -56, and
                // AdvanceValue would work from that.
                sbyte current = (sbyte)staff.StaffMentalAttributes.Level_Of_Determination;
                // Rating is read at call time. Changing it between two handler calls changes what
                // the second one applies. It is narrowed to sbyte exactly like the current value,
                // so the same wraparound applies to it.
                sbyte rating = (sbyte)Rating;
                // Filter is handed over unchanged and is the same input for every attribute. Only
                // AdvanceValue decides how it shapes the result.
                ItemState state = Filter;
                // Every handler passes null here, so no attribute supplies a limit of its own. Any
                // bound on the result must come from AdvanceValue itself.
                int? limit = null;
                // Current and rating are both sbyte, so swapping them would still compile but
                // would silently change the result. Keep current first and rating second.
                attributes.Level_Of_Determination = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Same steps as ApplyMentalAttribute1: reads and writes the attribute
            /// Level_Of_Discipline.
            /// </summary>
            internal void ApplyMentalAttribute2(Staff staff)
            {
                StaffMentalAttributes attributes = staff.StaffMentalAttributes;
                PlayerFilterWindow2 owner = Owner;
                // This name and the one on the assignment below must match. A copy-pasted handler
                // that reads one attribute and writes another compiles without complaint.
                sbyte current = (sbyte)staff.StaffMentalAttributes.Level_Of_Discipline;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Level_Of_Discipline = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Same steps as ApplyMentalAttribute1: reads and writes the attribute
            /// Man_Management.
            /// </summary>
            internal void ApplyMentalAttribute3(Staff staff)
            {
                StaffMentalAttributes attributes = staff.StaffMentalAttributes;
                PlayerFilterWindow2 owner = Owner;
                // Man_Management is read and written here and nowhere else in this group. The
                // mental handlers cover four attributes in total.
                sbyte current = (sbyte)staff.StaffMentalAttributes.Man_Management;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Man_Management = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Same steps as ApplyMentalAttribute1: reads and writes the attribute
            /// Motivating.
            /// </summary>
            internal void ApplyMentalAttribute4(Staff staff)
            {
                StaffMentalAttributes attributes = staff.StaffMentalAttributes;
                PlayerFilterWindow2 owner = Owner;
                // The mental field is Motivating, while the coaching group has a separate
                // Motivation. Mixing the two names up would still compile, because both pass
                // through the same sbyte cast.
                sbyte current = (sbyte)staff.StaffMentalAttributes.Motivating;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Motivating = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// The coaching handlers fetch their attributes from staff.CoachingAttributes for both the
            /// read and the write. Otherwise they follow the mental handlers step for step. This
            /// one reads and writes BestFormation.
            /// </summary>
            internal void ApplyCoachingAttribute1(Staff staff)
            {
                // From here on the local holds the coaching group, and the write goes through it.
                // The read below must also use staff.CoachingAttributes, not the mental group.
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)staff.CoachingAttributes.BestFormation;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.BestFormation = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes CoachingAttributes.Discipline.
            /// </summary>
            internal void ApplyCoachingAttribute2(Staff staff)
            {
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                // This Discipline belongs to the coaching group and is distinct from the mental
                // Level_Of_Discipline. Each has its own handler and is advanced on its own.
                sbyte current = (sbyte)staff.CoachingAttributes.Discipline;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Discipline = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes CoachingAttributes.Judgement.
            /// </summary>
            internal void ApplyCoachingAttribute3(Staff staff)
            {
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                // Judgement goes through the same unchecked cast, so its value must fit in sbyte
                // to arrive unchanged.
                sbyte current = (sbyte)staff.CoachingAttributes.Judgement;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Judgement = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes CoachingAttributes.Level.
            /// </summary>
            internal void ApplyCoachingAttribute4(Staff staff)
            {
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)staff.CoachingAttributes.Level;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Level = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes CoachingAttributes.Motivation.
            /// </summary>
            internal void ApplyCoachingAttribute5(Staff staff)
            {
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                // This reads Motivation from the coaching group, not the mental Motivating that
                // ApplyMentalAttribute4 updates.
                sbyte current = (sbyte)staff.CoachingAttributes.Motivation;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Motivation = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes CoachingAttributes.PreferedFormation4_1_4_1.
            /// </summary>
            internal void ApplyCoachingAttribute6(Staff staff)
            {
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                // The five PreferedFormation handlers differ only in the digits of the field name.
                // Check that the read and the write carry the same digits.
                sbyte current = (sbyte)staff.CoachingAttributes.PreferedFormation4_1_4_1;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.PreferedFormation4_1_4_1 = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes CoachingAttributes.PreferedFormation4_2_3_1.
            /// </summary>
            internal void ApplyCoachingAttribute7(Staff staff)
            {
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)staff.CoachingAttributes.PreferedFormation4_2_3_1;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.PreferedFormation4_2_3_1 = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes CoachingAttributes.PreferedFormation4_4_2.
            /// </summary>
            internal void ApplyCoachingAttribute8(Staff staff)
            {
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                // PreferedFormation4_4_2 is read and written here. Its neighbour
                // PreferedFormation4_4_3 has its own handler two methods down.
                sbyte current = (sbyte)staff.CoachingAttributes.PreferedFormation4_4_2;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.PreferedFormation4_4_2 = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes CoachingAttributes.PreferedFormation4_4_3.
            /// </summary>
            internal void ApplyCoachingAttribute9(Staff staff)
            {
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                // PreferedFormation4_4_3 is read here and must also be the target of the
                // assignment below.
                sbyte current = (sbyte)staff.CoachingAttributes.PreferedFormation4_4_3;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.PreferedFormation4_4_3 = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes CoachingAttributes.PreferedFormation4_5_1.
            /// </summary>
            internal void ApplyCoachingAttribute10(Staff staff)
            {
                CoachingAttributes attributes = staff.CoachingAttributes;
                PlayerFilterWindow2 owner = Owner;
                // This is the last coaching handler, and its field is the same
                // PreferedFormation4_5_1 on both the read and the write.
                sbyte current = (sbyte)staff.CoachingAttributes.PreferedFormation4_5_1;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.PreferedFormation4_5_1 = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// The personality handlers fetch their attributes from staff.PersonalityAttributes and otherwise
            /// repeat the same steps. This one reads and writes
            /// Adaptability.
            /// </summary>
            internal void ApplyPersonalityAttribute1(Staff staff)
            {
                // The local now holds the personality group. As in the other groups, the read
                // below fetches the group again through staff, so both must be
                // PersonalityAttributes.
                PersonalityAttributes attributes = staff.PersonalityAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)staff.PersonalityAttributes.Adaptability;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Adaptability = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes PersonalityAttributes.Ambition.
            /// </summary>
            internal void ApplyPersonalityAttribute2(Staff staff)
            {
                PersonalityAttributes attributes = staff.PersonalityAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)staff.PersonalityAttributes.Ambition;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Ambition = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes PersonalityAttributes.ControversyType.
            /// </summary>
            internal void ApplyPersonalityAttribute3(Staff staff)
            {
                PersonalityAttributes attributes = staff.PersonalityAttributes;
                PlayerFilterWindow2 owner = Owner;
                // ControversyType is advanced numerically like every other attribute. Its value is
                // cast to sbyte and stepped by AdvanceValue with no limit of its own.
                sbyte current = (sbyte)staff.PersonalityAttributes.ControversyType;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.ControversyType = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes PersonalityAttributes.Loyalty.
            /// </summary>
            internal void ApplyPersonalityAttribute4(Staff staff)
            {
                PersonalityAttributes attributes = staff.PersonalityAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)staff.PersonalityAttributes.Loyalty;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Loyalty = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes PersonalityAttributes.Pressure.
            /// </summary>
            internal void ApplyPersonalityAttribute5(Staff staff)
            {
                PersonalityAttributes attributes = staff.PersonalityAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)staff.PersonalityAttributes.Pressure;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.Pressure = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes PersonalityAttributes.ProfessionalType.
            /// </summary>
            internal void ApplyPersonalityAttribute6(Staff staff)
            {
                PersonalityAttributes attributes = staff.PersonalityAttributes;
                PlayerFilterWindow2 owner = Owner;
                // ProfessionalType, like ControversyType, is cast and advanced the same way as the
                // numeric attributes.
                sbyte current = (sbyte)staff.PersonalityAttributes.ProfessionalType;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                attributes.ProfessionalType = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes PersonalityAttributes.Sportsmanship.
            /// </summary>
            internal void ApplyPersonalityAttribute7(Staff staff)
            {
                PersonalityAttributes attributes = staff.PersonalityAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)staff.PersonalityAttributes.Sportsmanship;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                // Sportsmanship is read and written through the same personality group and gets no
                // special case.
                attributes.Sportsmanship = owner.AdvanceValue(current, rating, state, limit);
            }

            /// <summary>
            /// Reads and writes PersonalityAttributes.Temperament.
            /// </summary>
            internal void ApplyPersonalityAttribute8(Staff staff)
            {
                PersonalityAttributes attributes = staff.PersonalityAttributes;
                PlayerFilterWindow2 owner = Owner;
                sbyte current = (sbyte)staff.PersonalityAttributes.Temperament;
                sbyte rating = (sbyte)Rating;
                ItemState state = Filter;
                int? limit = null;
                // Temperament is the last attribute these handlers update, and its result is
                // stored the same way as in every handler above.
                attributes.Temperament = owner.AdvanceValue(current, rating, state, limit);
            }
        }
    }
}
