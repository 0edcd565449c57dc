/*
 * Supplies the staff predicates of FilterContext, nested in PlayerFilterWindow. Each of the
 * fifteen methods reads one coaching or personality attribute of a Staff, narrows it to sbyte and
 * asks Owner.IsWithinRange to check it against this context's MinLevel and MaxLevel. The methods
 * keep no state beyond Owner and the two bounds, so one context can test any number of staff in
 * any order. The caller picks a method as the predicate, and that choice alone decides which
 * attribute is tested.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Windows.Media.Media3D;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using System.ComponentModel.Design;
namespace App.Views {
    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector {
        
        private sealed partial class FilterContext {
            
            /// <summary>
            /// The attribute is narrowed to sbyte before comparison. In the default unchecked
            /// context a source value of 200 would become -56, so only values from -128 to 127
            /// compare by their own size.
            /// </summary>
            internal bool MatchesFilter01(Norvatec.Framework.GameObjects.Staff staff) {
                // There is no null check here; the staff argument goes straight into
                // staff.CoachingAttributes. Filters 01 to 07 all read their value from that object.
                return this.Owner.IsWithinRange((sbyte)staff.CoachingAttributes.Level, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter02(Norvatec.Framework.GameObjects.Staff staff) {
                // Uses the same two bounds as Level. A context holds a single range, so testing
                // motivation and level with different limits needs separate contexts.
                return this.Owner.IsWithinRange((sbyte)staff.CoachingAttributes.Motivation, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter03(Norvatec.Framework.GameObjects.Staff staff) {
                // Each formation preference is filtered on its own, so a match here depends only
                // on the 4-1-4-1 value, whatever the other formation values are.
                return this.Owner.IsWithinRange((sbyte)staff.CoachingAttributes.PreferedFormation4_1_4_1, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter04(Norvatec.Framework.GameObjects.Staff staff) {
                return this.Owner.IsWithinRange((sbyte)staff.CoachingAttributes.PreferedFormation4_2_3_1, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter05(Norvatec.Framework.GameObjects.Staff staff) {
                return this.Owner.IsWithinRange((sbyte)staff.CoachingAttributes.PreferedFormation4_4_2, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter06(Norvatec.Framework.GameObjects.Staff staff) {
                return this.Owner.IsWithinRange((sbyte)staff.CoachingAttributes.PreferedFormation4_4_3, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter07(Norvatec.Framework.GameObjects.Staff staff) {
                // Same pattern as 03 to 06. Adding a formation means adding another method of this
                // shape, because nothing here loops over formations.
                return this.Owner.IsWithinRange((sbyte)staff.CoachingAttributes.PreferedFormation4_5_1, this.MinLevel, this.MaxLevel);
            }
            
            /// <summary>
            /// From filter 08 on, the value comes from the PersonalityAttributes object of the
            /// staff member instead of from CoachingAttributes.
            /// </summary>
            internal bool MatchesFilter08(Norvatec.Framework.GameObjects.Staff staff) {
                return this.Owner.IsWithinRange((sbyte)staff.PersonalityAttributes.Adaptability, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter09(Norvatec.Framework.GameObjects.Staff staff) {
                return this.Owner.IsWithinRange((sbyte)staff.PersonalityAttributes.Ambition, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter10(Norvatec.Framework.GameObjects.Staff staff) {
                // The cast passes the numeric value on, so a range on this type-like attribute
                // selects by number and depends on how its values are numbered. ProfessionalType
                // in filter 13 works the same way.
                return this.Owner.IsWithinRange((sbyte)staff.PersonalityAttributes.ControversyType, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter11(Norvatec.Framework.GameObjects.Staff staff) {
                return this.Owner.IsWithinRange((sbyte)staff.PersonalityAttributes.Loyalty, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter12(Norvatec.Framework.GameObjects.Staff staff) {
                return this.Owner.IsWithinRange((sbyte)staff.PersonalityAttributes.Pressure, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter13(Norvatec.Framework.GameObjects.Staff staff) {
                // Same numeric comparison as ControversyType, so the bounds must be given as
                // numbers rather than as the type's values.
                return this.Owner.IsWithinRange((sbyte)staff.PersonalityAttributes.ProfessionalType, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter14(Norvatec.Framework.GameObjects.Staff staff) {
                return this.Owner.IsWithinRange((sbyte)staff.PersonalityAttributes.Sportsmanship, this.MinLevel, this.MaxLevel);
            }
            
            internal bool MatchesFilter15(Norvatec.Framework.GameObjects.Staff staff) {
                // This is the last filter of the PersonalityAttributes group. A new filter here has to pass
                // the same MinLevel and MaxLevel to keep the shared range.
                return this.Owner.IsWithinRange((sbyte)staff.PersonalityAttributes.Temperament, this.MinLevel, this.MaxLevel);
            }
        }
    }
}
