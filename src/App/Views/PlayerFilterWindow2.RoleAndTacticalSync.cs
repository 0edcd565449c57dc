/*
 * Writes new values into single attributes of a Staff object for a helper nested in the filter
 * window, with one method per attribute. Each of the 22 methods reads its attribute's current
 * value and narrows it and the helper's Rating to sbyte. It then passes both, with the helper's
 * Filter and a null limit, to the owning window's AdvanceValue and stores the result back in that
 * same attribute. The methods cover one roles attribute, four non-tactical, fourteen coach
 * tactical and three staff mental attributes. None of them reads an attribute that another one
 * writes, and they share only Owner, Rating and Filter.
 */
using Norvatec.Framework.GameObjects;
using System;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector
    {
        private sealed partial class AttributeSyncHandlers
        {
            /// <summary>
            /// Updates Command in the staff's roles attributes. The sub-object is fetched first and
            /// kept in a local, and the result is written through that local rather than through a
            /// second staff.RolesAttributes lookup. Owner, Rating and Filter are read from the
            /// helper at call time, so changing them between calls affects only later calls.
            /// </summary>
            internal void ApplyRolesAttributes(Staff staff)
            {
                // A null staff throws NullReferenceException here, before Owner, Rating or Filter
                // is read and before anything is written.
                RolesAttributes attributes = staff.RolesAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                // Under C#'s default unchecked conversion, a stored value outside -128 to 127
                // wraps instead of failing. For example, 200 becomes -56, and AdvanceValue sees
                // the wrapped number.
                sbyte currentValue = (sbyte)staff.RolesAttributes.Command;
                // Rating is narrowed the same way. If it is a wider integer, a large rating wraps
                // rather than being clamped.
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                // default(int?) is null, so AdvanceValue receives no limit. Every handler here
                // passes null in this position.
                System.Nullable<int> limit = default(System.Nullable<int>);
                // AdvanceValue's return value is assigned with no cast, so it must convert
                // implicitly to the property's type. Only this one attribute is written, and the
                // other roles attributes stay as they were.
                attributes.Command = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Applies the same steps as ApplyRolesAttributes to Judging_Ability in the
            /// non-tactical group. The number in the method name does not appear in the body; the
            /// attribute touched is the one read on the lines below.
            /// </summary>
            internal void ApplyNonTacticalAttributesOne(Staff staff)
            {
                NonTacticalAttributes attributes = staff.NonTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.NonTacticalAttributes.Judging_Ability;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Judging_Ability = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Targets Judging_Potential. The read and the write name the same property, so a copy
            /// of this method made for another attribute must change both names together, or it
            /// will advance one attribute and overwrite another.
            /// </summary>
            internal void ApplyNonTacticalAttributesTwo(Staff staff)
            {
                NonTacticalAttributes attributes = staff.NonTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.NonTacticalAttributes.Judging_Potential;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Judging_Potential = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Targets the non-tactical attribute named on the read line below. Like its siblings,
            /// it passes no limit to AdvanceValue.
            /// </summary>
            internal void ApplyNonTacticalAttributesThree(Staff staff)
            {
                NonTacticalAttributes attributes = staff.NonTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.NonTacticalAttributes.The_Ability_and_Potential_to_judge_other_players;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.The_Ability_and_Potential_to_judge_other_players = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Targets Working_with_Youngsters, the last of the four non-tactical handlers.
            /// </summary>
            internal void ApplyNonTacticalAttributesFour(Staff staff)
            {
                NonTacticalAttributes attributes = staff.NonTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.NonTacticalAttributes.Working_with_Youngsters;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Working_with_Youngsters = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// The fourteen coach tactical handlers start here. Each fetches
            /// staff.CoachTacticalAttributes and advances one property of it, with Aerials first.
            /// </summary>
            internal void ApplyCoachTacticalAttributesOne(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Aerials;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Aerials = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Defending. Rating is read afresh in each handler, so a rating changed on the helper
            /// between two handler calls applies only to the later call.
            /// </summary>
            internal void ApplyCoachTacticalAttributesTwo(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Defending;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Defending = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Heading. If staff.CoachTacticalAttributes is null, the read on the line below throws
            /// before AdvanceValue runs.
            /// </summary>
            internal void ApplyCoachTacticalAttributesThree(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Heading;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Heading = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Jumping, advanced with the same Filter object as every other handler of this helper.
            /// </summary>
            internal void ApplyCoachTacticalAttributesFour(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Jumping;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Jumping = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            internal void ApplyCoachTacticalAttributesFive(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Long_Passes;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Long_Passes = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Pace. If the stored number exceeds the sbyte range, the value passed to AdvanceValue
            /// is the wrapped one, not the stored one.
            /// </summary>
            internal void ApplyCoachTacticalAttributesSix(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Pace;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Pace = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            internal void ApplyCoachTacticalAttributesSeven(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Passing;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Passing = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Positioning. The result replaces the old value outright; no earlier value is kept
            /// here for undo.
            /// </summary>
            internal void ApplyCoachTacticalAttributesEight(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Positioning;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Positioning = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Set_Pieces_Ability, handled with the same steps and the same null limit as the other
            /// coach tactical handlers.
            /// </summary>
            internal void ApplyCoachTacticalAttributesNine(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Set_Pieces_Ability;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Set_Pieces_Ability = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            internal void ApplyCoachTacticalAttributesTen(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Short_Passing;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Short_Passing = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            internal void ApplyCoachTacticalAttributesEleven(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Stamina;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Stamina = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Strength. Calling this handler twice advances the attribute twice, because each call
            /// starts from the value the previous call stored.
            /// </summary>
            internal void ApplyCoachTacticalAttributesTwelve(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Strength;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Strength = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            internal void ApplyCoachTacticalAttributesThirteen(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Tackling;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Tackling = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Technique, the last coach tactical handler.
            /// </summary>
            internal void ApplyCoachTacticalAttributesFourteen(Staff staff)
            {
                CoachTacticalAttributes attributes = staff.CoachTacticalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.CoachTacticalAttributes.Technique;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Technique = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// The three staff mental handlers act on staff.StaffMentalAttributes and are built
            /// like all the others, with Adaptability first.
            /// </summary>
            internal void ApplyStaffMentalAttributesOne(Staff staff)
            {
                StaffMentalAttributes attributes = staff.StaffMentalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.StaffMentalAttributes.Adaptability;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Adaptability = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Determination. Its value is read and written on the same sub-object, so the other
            /// mental attributes are not touched.
            /// </summary>
            internal void ApplyStaffMentalAttributesTwo(Staff staff)
            {
                StaffMentalAttributes attributes = staff.StaffMentalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.StaffMentalAttributes.Determination;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                attributes.Determination = owner.AdvanceValue(currentValue, rating, filter, limit);
            }

            /// <summary>
            /// Discipline, the last handler. A new handler would follow the same shape, with its
            /// own attribute group and property named on both the read and the write line.
            /// </summary>
            internal void ApplyStaffMentalAttributesThree(Staff staff)
            {
                StaffMentalAttributes attributes = staff.StaffMentalAttributes;
                PlayerFilterWindow2 owner = this.Owner;
                sbyte currentValue = (sbyte)staff.StaffMentalAttributes.Discipline;
                sbyte rating = (sbyte)Rating;
                ItemState filter = this.Filter;
                System.Nullable<int> limit = default(System.Nullable<int>);
                // If Owner is null, this call throws NullReferenceException before the assignment,
                // so Discipline keeps its old value.
                attributes.Discipline = owner.AdvanceValue(currentValue, rating, filter, limit);
            }
        }
    }
}
