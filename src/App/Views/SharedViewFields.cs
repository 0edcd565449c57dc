/*
 * Seven sealed classes each hold one internal static field, so code in this assembly shares a
 * single window, several lists, a freezer, a condition set and a view model. Nothing here assigns
 * them, so each reads null until other code sets it.
 */
namespace App.Views
{
    internal sealed class ActionsEditorWindowHolder
    {
        internal static ActionsEditorWindow Window;
    }
    internal sealed class SponsorHolder
    {
        /// <summary>
        /// All readers see the same reference, so assigning a new list here replaces it for every
        /// caller.
        /// </summary>
        internal static ObservableList<Norvatec.Framework.GameObjects.Sponsor> Sponsors;
    }
    internal sealed class FreezerHolder
    {
        internal static Norvatec.Framework.Freezer.Freezer Freezer;
    }
    internal sealed class UIElementListHolder
    {
        internal static System.Collections.Generic.List<System.Windows.UIElement> UIElements;
    }
    internal sealed class ConditionSetHolder
    {
        internal static ConditionSet Conditions;
    }
    internal sealed class TransferViewModelHolder
    {
        internal static TransferViewModel ViewModel;
    }
    internal sealed class WageContributionListHolder
    {
        internal static System.Collections.Generic.List<Norvatec.Framework.GameObjects.WageContribution> WageContributions;
    }
}
