/*
 * Declares the player filter window's staff range and rule-bound spinners, and holds its staff
 * filter rules, a nation agreement test and the filter save and load handlers. Each FilterContext
 * rule reads one staff attribute, narrows it to sbyte and lets Owner.IsWithinRange judge it
 * against the context's MinLevel and MaxLevel, so a context holds one pair of bounds and the rule
 * chooses the value. IsAgreedNation builds its predicate on first use and keeps it in
 * AgreementFilterTwo. All XML work goes to FilterSettingsXml: the menu handlers ask it for a path
 * and run SaveFilters or LoadFilters only when one comes back.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerFilterWindow
    {
        /// <summary>
        /// The staff name pattern that isStaffName matches: the Staff tab's first grid holds it and
        /// the 18 StaffRange pairs; the Defending and Passing grids hold the pairs of rules 1-35 and
        /// the Shooting grid those of rules 47-54 (rule 47's max is ClauseApplyCardTwentyThree), then
        /// 36-46.
        /// </summary>
        internal System.Windows.Controls.TextBox StaffNameBox;

        /// <summary>
        /// StaffRangeNNMin and StaffRangeNNMax with the same NN bound one range, and the pairs run
        /// from 01 to 18 without a gap.
        /// </summary>
        internal NumericSpinner StaffRange01Min;

        internal NumericSpinner StaffRange01Max;

        internal NumericSpinner StaffRange02Min;

        internal NumericSpinner StaffRange02Max;

        internal NumericSpinner StaffRange03Min;

        internal NumericSpinner StaffRange03Max;

        internal NumericSpinner StaffRange04Min;

        internal NumericSpinner StaffRange04Max;

        internal NumericSpinner StaffRange05Min;

        internal NumericSpinner StaffRange05Max;

        internal NumericSpinner StaffRange06Min;

        internal NumericSpinner StaffRange06Max;

        internal NumericSpinner StaffRange07Min;

        internal NumericSpinner StaffRange07Max;

        internal NumericSpinner StaffRange08Min;

        internal NumericSpinner StaffRange08Max;

        internal NumericSpinner StaffRange09Min;

        internal NumericSpinner StaffRange09Max;

        internal NumericSpinner StaffRange10Min;

        internal NumericSpinner StaffRange10Max;

        internal NumericSpinner StaffRange11Min;

        internal NumericSpinner StaffRange11Max;

        internal NumericSpinner StaffRange12Min;

        internal NumericSpinner StaffRange12Max;

        internal NumericSpinner StaffRange13Min;

        internal NumericSpinner StaffRange13Max;

        internal NumericSpinner StaffRange14Min;

        internal NumericSpinner StaffRange14Max;

        internal NumericSpinner StaffRange15Min;

        internal NumericSpinner StaffRange15Max;

        internal NumericSpinner StaffRange16Min;

        internal NumericSpinner StaffRange16Max;

        internal NumericSpinner StaffRange17Min;

        internal NumericSpinner StaffRange17Max;

        internal NumericSpinner StaffRange18Min;

        internal NumericSpinner StaffRange18Max;

        /// <summary>The bounds of FilterStaff's 54 rules, one pair per rule.</summary>
        internal NumericSpinner RuleMinInput01;

        /// <summary>
        /// Each RuleMaxInputNN is the upper bound that goes with the RuleMinInputNN of the same
        /// number.
        /// </summary>
        internal NumericSpinner RuleMaxInput01;

        internal NumericSpinner RuleMinInput02;

        internal NumericSpinner RuleMaxInput02;

        internal NumericSpinner RuleMinInput03;

        internal NumericSpinner RuleMaxInput03;

        internal NumericSpinner RuleMinInput04;

        internal NumericSpinner RuleMaxInput04;

        internal NumericSpinner RuleMinInput05;

        internal NumericSpinner RuleMaxInput05;

        internal NumericSpinner RuleMinInput06;

        internal NumericSpinner RuleMaxInput06;

        internal NumericSpinner RuleMinInput07;

        internal NumericSpinner RuleMaxInput07;

        internal NumericSpinner RuleMinInput08;

        internal NumericSpinner RuleMaxInput08;

        internal NumericSpinner RuleMinInput09;

        internal NumericSpinner RuleMaxInput09;

        internal NumericSpinner RuleMinInput10;

        internal NumericSpinner RuleMaxInput10;

        internal NumericSpinner RuleMinInput11;

        internal NumericSpinner RuleMaxInput11;

        internal NumericSpinner RuleMinInput12;

        internal NumericSpinner RuleMaxInput12;

        internal NumericSpinner RuleMinInput13;

        internal NumericSpinner RuleMaxInput13;

        internal NumericSpinner RuleMinInput14;

        internal NumericSpinner RuleMaxInput14;

        internal NumericSpinner RuleMinInput15;

        internal NumericSpinner RuleMaxInput15;

        internal NumericSpinner RuleMinInput16;

        internal NumericSpinner RuleMaxInput16;

        internal NumericSpinner RuleMinInput17;

        internal NumericSpinner RuleMaxInput17;

        internal NumericSpinner RuleMinInput18;

        internal NumericSpinner RuleMaxInput18;

        internal NumericSpinner RuleMinInput19;

        internal NumericSpinner RuleMaxInput19;

        internal NumericSpinner RuleMinInput20;

        internal NumericSpinner RuleMaxInput20;

        internal NumericSpinner RuleMinInput21;

        internal NumericSpinner RuleMaxInput21;

        internal NumericSpinner RuleMinInput22;

        internal NumericSpinner RuleMaxInput22;

        internal NumericSpinner RuleMinInput23;

        internal NumericSpinner RuleMaxInput23;

        internal NumericSpinner RuleMinInput24;

        internal NumericSpinner RuleMaxInput24;

        internal NumericSpinner RuleMinInput25;

        internal NumericSpinner RuleMaxInput25;

        internal NumericSpinner RuleMinInput26;

        internal NumericSpinner RuleMaxInput26;

        internal NumericSpinner RuleMinInput27;

        internal NumericSpinner RuleMaxInput27;

        internal NumericSpinner RuleMinInput28;

        internal NumericSpinner RuleMaxInput28;

        internal NumericSpinner RuleMinInput29;

        internal NumericSpinner RuleMaxInput29;

        internal NumericSpinner RuleMinInput30;

        internal NumericSpinner RuleMaxInput30;

        internal NumericSpinner RuleMinInput31;

        internal NumericSpinner RuleMaxInput31;

        internal NumericSpinner RuleMinInput32;

        internal NumericSpinner RuleMaxInput32;

        internal NumericSpinner RuleMinInput33;

        internal NumericSpinner RuleMaxInput33;

        internal NumericSpinner RuleMinInput34;

        internal NumericSpinner RuleMaxInput34;

        internal NumericSpinner RuleMinInput35;

        internal NumericSpinner RuleMaxInput35;

        internal NumericSpinner RuleMinInput36;

        internal NumericSpinner RuleMaxInput36;

        internal NumericSpinner RuleMinInput37;

        internal NumericSpinner RuleMaxInput37;

        internal NumericSpinner RuleMinInput38;

        internal NumericSpinner RuleMaxInput38;

        internal NumericSpinner RuleMinInput39;

        internal NumericSpinner RuleMaxInput39;

        internal NumericSpinner RuleMinInput40;

        internal NumericSpinner RuleMaxInput40;

        internal NumericSpinner RuleMinInput41;

        internal NumericSpinner RuleMaxInput41;

        internal NumericSpinner RuleMinInput42;

        internal NumericSpinner RuleMaxInput42;

        internal NumericSpinner RuleMinInput43;

        internal NumericSpinner RuleMaxInput43;

        internal NumericSpinner RuleMinInput44;

        internal NumericSpinner RuleMaxInput44;

        internal NumericSpinner RuleMinInput45;

        internal NumericSpinner RuleMaxInput45;

        internal NumericSpinner RuleMinInput46;

        internal NumericSpinner RuleMaxInput46;

        /// <summary>
        /// Rule 47 is declared here with a min field only, and the next field starts rule 48's
        /// pair.
        /// </summary>
        internal NumericSpinner RuleMinInput47;

        internal NumericSpinner RuleMinInput48;

        internal NumericSpinner RuleMaxInput48;

        internal NumericSpinner RuleMinInput49;

        internal NumericSpinner RuleMaxInput49;

        internal NumericSpinner RuleMinInput50;

        internal NumericSpinner RuleMaxInput50;

        internal NumericSpinner RuleMinInput51;

        internal NumericSpinner RuleMaxInput51;

        internal NumericSpinner RuleMinInput52;

        internal NumericSpinner RuleMaxInput52;

        internal NumericSpinner RuleMinInput53;

        internal NumericSpinner RuleMaxInput53;

        internal NumericSpinner RuleMinInput54;

        internal NumericSpinner RuleMaxInput54;

        private sealed partial class FilterContext
        {
            // Rule n tests the staff attribute that PlayerFilterWindow2's n-th staff pass edits, in the
            // order its BindStaffActions runs them (WindowContracts.xaml.cs): chairman Prestige,
            // Authority, Influence, Wealth (1-4); roles Diplomacy, Tactics, Logistics, Intelligence,
            // Command, Supply and the single roles pass (5-11); the four non-tactical passes (12-15);
            // the fourteen coach tactical passes (16-29); the seven staff mental passes (30-36); the
            // first three coaching passes (37-39), each with the reader that pass uses (the readers
            // map their group's fields as the AttributeProxies files do). MatchesFilter01-15
            // already continue the same order with coaching passes 4-10 and the personality passes.
            internal bool StaffFilterRule01(Staff staff)
            {
                // Passes when the chairman's Prestige, narrowed to sbyte and so lying in -128 to
                // 127, is judged within MinLevel and MaxLevel by Owner.IsWithinRange; rules 02 to
                // 04 test the other chairman values in the same way.
                return Owner.IsWithinRange((sbyte)staff.ChairmanAttributes.Prestige, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule02(Staff staff)
            {
                // Rule 02 reads ChairmanAttributes.Authority and applies the same bounds and test
                // as rule 01.
                return Owner.IsWithinRange((sbyte)staff.ChairmanAttributes.Authority, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule03(Staff staff)
            {
                // Rule 03 reads ChairmanAttributes.Influence and passes or fails for that value
                // exactly as rule 01 does.
                return Owner.IsWithinRange((sbyte)staff.ChairmanAttributes.Influence, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule04(Staff staff)
            {
                // Rule 04 reads ChairmanAttributes.Wealth, the last of the four chairman values.
                return Owner.IsWithinRange((sbyte)staff.ChairmanAttributes.Wealth, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule05(Staff staff)
            {
                // Rules 05 to 11 read RolesAttributes; rule 05 takes Diplomacy and narrows it to
                // sbyte like the rest.
                return Owner.IsWithinRange((sbyte)staff.RolesAttributes.Diplomacy, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule06(Staff staff)
            {
                // Rule 06 reads the roles Tactics value, not the coach tactical group that rules
                // 16 to 29 use.
                return Owner.IsWithinRange((sbyte)staff.RolesAttributes.Tactics, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule07(Staff staff)
            {
                // Rule 07 reads the roles Logistics value against this context's MinLevel and
                // MaxLevel.
                return Owner.IsWithinRange((sbyte)staff.RolesAttributes.Logistics, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule08(Staff staff)
            {
                // Rule 08 reads the roles Intelligence value.
                return Owner.IsWithinRange((sbyte)staff.RolesAttributes.Intelligence, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule09(Staff staff)
            {
                // Rule 09 reads the roles Command value; rule 11 reads the same field, so both
                // give one result for the same bounds.
                return Owner.IsWithinRange((sbyte)staff.RolesAttributes.Command, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule10(Staff staff)
            {
                // Rule 10 reads the roles Supply value.
                return Owner.IsWithinRange((sbyte)staff.RolesAttributes.Supply, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule11(Staff staff)
            {
                // Rule 11 reads RolesAttributes.Command, the same field that rule 09 tests.
                return Owner.IsWithinRange((sbyte)staff.RolesAttributes.Command, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule12(Staff staff)
            {
                // Rules 12 to 15 read NonTacticalAttributes; rule 12 takes Judging_Ability.
                return Owner.IsWithinRange((sbyte)staff.NonTacticalAttributes.Judging_Ability, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule13(Staff staff)
            {
                // Rule 13 takes Judging_Potential, a field separate from rule 12's
                // Judging_Ability.
                return Owner.IsWithinRange((sbyte)staff.NonTacticalAttributes.Judging_Potential, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule14(Staff staff)
            {
                // Rule 14 takes The_Ability_and_Potential_to_judge_other_players, a field separate
                // from those that rules 12 and 13 read.
                return Owner.IsWithinRange((sbyte)staff.NonTacticalAttributes.The_Ability_and_Potential_to_judge_other_players, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule15(Staff staff)
            {
                // Rule 15 takes Working_with_Youngsters, the last of the non-tactical values.
                return Owner.IsWithinRange((sbyte)staff.NonTacticalAttributes.Working_with_Youngsters, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule16(Staff staff)
            {
                // Rules 16 to 29 read CoachTacticalAttributes in alphabetical field order,
                // starting with Aerials.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Aerials, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule17(Staff staff)
            {
                // Rule 17 reads the coach Defending value.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Defending, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule18(Staff staff)
            {
                // Rule 18 reads the coach Heading value.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Heading, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule19(Staff staff)
            {
                // Rule 19 reads the coach Jumping value.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Jumping, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule20(Staff staff)
            {
                // Rule 20 reads Long_Passes, a field separate from rule 22's Passing and rule 25's
                // Short_Passing.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Long_Passes, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule21(Staff staff)
            {
                // Rule 21 reads the coach Pace value.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Pace, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule22(Staff staff)
            {
                // Rule 22 reads the coach Passing value.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Passing, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule23(Staff staff)
            {
                // Rule 23 reads the coach Positioning value.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Positioning, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule24(Staff staff)
            {
                // Rule 24 reads Set_Pieces_Ability from the coach tactical group.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Set_Pieces_Ability, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule25(Staff staff)
            {
                // Rule 25 reads Short_Passing from the coach tactical group.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Short_Passing, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule26(Staff staff)
            {
                // Rule 26 reads the coach Stamina value.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Stamina, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule27(Staff staff)
            {
                // Rule 27 reads the coach Strength value.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Strength, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule28(Staff staff)
            {
                // Rule 28 reads the coach Tackling value.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Tackling, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule29(Staff staff)
            {
                // Rule 29 reads Technique, the last of the coach tactical values.
                return Owner.IsWithinRange((sbyte)staff.CoachTacticalAttributes.Technique, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule30(Staff staff)
            {
                // Rules 30 to 36 read StaffMentalAttributes; rule 30 takes Adaptability.
                return Owner.IsWithinRange((sbyte)staff.StaffMentalAttributes.Adaptability, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule31(Staff staff)
            {
                // Rule 31 reads Determination, while rule 33 reads the separate
                // Level_Of_Determination field.
                return Owner.IsWithinRange((sbyte)staff.StaffMentalAttributes.Determination, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule32(Staff staff)
            {
                // Rule 32 reads the mental Discipline value; rule 34 reads Level_Of_Discipline,
                // and rule 38 reads the coaching group's Discipline.
                return Owner.IsWithinRange((sbyte)staff.StaffMentalAttributes.Discipline, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule33(Staff staff)
            {
                // Rule 33 reads Level_Of_Determination from the mental group.
                return Owner.IsWithinRange((sbyte)staff.StaffMentalAttributes.Level_Of_Determination, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule34(Staff staff)
            {
                // Rule 34 reads Level_Of_Discipline from the mental group.
                return Owner.IsWithinRange((sbyte)staff.StaffMentalAttributes.Level_Of_Discipline, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule35(Staff staff)
            {
                // Rule 35 reads Man_Management from the mental group.
                return Owner.IsWithinRange((sbyte)staff.StaffMentalAttributes.Man_Management, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule36(Staff staff)
            {
                // Rule 36 reads Motivating, the last of the mental values.
                return Owner.IsWithinRange((sbyte)staff.StaffMentalAttributes.Motivating, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule37(Staff staff)
            {
                // Rules 37 to 39 read CoachingAttributes; rule 37 takes BestFormation and narrows
                // it to sbyte like the rest.
                return Owner.IsWithinRange((sbyte)staff.CoachingAttributes.BestFormation, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule38(Staff staff)
            {
                // Rule 38 reads the coaching Discipline field, not the mental one that rule 32
                // reads.
                return Owner.IsWithinRange((sbyte)staff.CoachingAttributes.Discipline, MinLevel, MaxLevel);
            }

            internal bool StaffFilterRule39(Staff staff)
            {
                // Rule 39 reads the coaching Judgement value against the same bounds.
                return Owner.IsWithinRange((sbyte)staff.CoachingAttributes.Judgement, MinLevel, MaxLevel);
            }
        }

        internal sealed partial class Handlers
        {
            /// <summary>
            /// A nation counts as agreed when one of its agreements is signed (the test
            /// IsAgreementSigned makes); the delegate is cached in AgreementFilterTwo.
            /// </summary>
            internal bool IsAgreedNation(Nation nation)
            {
                // The predicate is created on the first call and stored in AgreementFilterTwo, so
                // later calls reuse it; Exists stops at the first signed agreement and gives false
                // for an empty list.
                return nation.Agreements.Exists(AgreementFilterTwo ?? (AgreementFilterTwo = new System.Predicate<NationAgreement>(Instance.IsAgreementSigned)));
            }
        }

        /// <summary>Writes the value of each named control in a filter group under section.</summary>
        private void SaveFilterGroup(int group, DependencyObject content, ref XmlDocument document, ref XmlElement section)
        {
            // The document and section refs are passed on as plain values, so this method never
            // replaces the caller's variables; AppendGroupValues makes the same call.
            FilterSettingsXml.WriteGroup(group, content, document, section);
        }

        /// <summary>Writes the value of each named control in a report group under section.</summary>
        private void AppendGroupValues(int group, DependencyObject content, ref XmlDocument document, ref XmlElement section)
        {
            // Makes the same WriteGroup call as SaveFilterGroup, with the same arguments.
            FilterSettingsXml.WriteGroup(group, content, document, section);
        }

        /// <summary>Sets the controls that the elements under node name from their values.</summary>
        private void ApplyFilterNode(XmlNode node)
        {
            // The window itself goes to ApplyNode along with the node, so ApplyNode has the
            // controls it sets.
            FilterSettingsXml.ApplyNode(this, node);
        }

        /// <summary>Filter menu: loads the filters from a file the user picks.</summary>
        private void MenuBtnFilterLoad_Click(object sender, RoutedEventArgs e)
        {
            // The second argument is false here and true in the save handler below, and that flag
            // is the only difference between the two picks.
            string file = FilterSettingsXml.PickFile(this, false);
            // A null path leaves the current filters as they are.
            if (file != null)
                LoadFilters(file);
        }

        /// <summary>Filter menu: saves the filters to a file the user picks.</summary>
        private void MenuBtnFilterSave_Click(object sender, RoutedEventArgs e)
        {
            string file = FilterSettingsXml.PickFile(this, true);
            // Nothing is written unless PickFile returned a path.
            if (file != null)
                SaveFilters(file);
        }
    }
}
