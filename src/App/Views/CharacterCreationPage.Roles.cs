using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class CharacterCreationPage
    {
        /// <summary>The role ranges of the program's language (hides WPF's FrameworkElement.Language here).</summary>
        private new RolesLanguage Language
        {
            get { return RolesLanguage.Current; }
        }
    }

    /// <summary>
    /// The roles and duties of the program's language: each role's attributes by duty, and the roles
    /// whose attributes a creation may raise, lower or max out. The language files are not in the
    /// repository: the lists hold what a language puts in them, and stay empty here.
    /// </summary>
    internal sealed class RolesLanguage
    {
        internal static readonly RolesLanguage Current = new RolesLanguage();

        internal List<RolesAndDutiesRange> RolesAndDutiesRanges { get; } = new List<RolesAndDutiesRange>();

        private readonly List<PositionRole> maximumIncreaseRoles = new List<PositionRole>();

        internal List<PositionRole> GetMaximumIncreaseRoles() { return maximumIncreaseRoles; }

        private readonly List<PositionRole> maximumDecreaseRoles = new List<PositionRole>();

        internal List<PositionRole> GetMaximumDecreaseRoles() { return maximumDecreaseRoles; }

        private readonly List<PositionRole> maximumCommonRoles = new List<PositionRole>();

        internal List<PositionRole> GetMaximumCommonRoles() { return maximumCommonRoles; }

        private readonly List<PositionRole> maximumUncommonRoles = new List<PositionRole>();

        internal List<PositionRole> GetMaximumUncommonRoles() { return maximumUncommonRoles; }
    }
}
