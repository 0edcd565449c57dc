using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Checks a change of a player's names: the updated player against the player as loaded.</summary>
    internal sealed class NameChangeValidator
    {
        private readonly Player original;
        private readonly Player updated;

        internal NameChangeValidator(Player updated, Player original)
        {
            this.updated = updated;
            this.original = original;
        }

        /// <summary>True when the updated names differ from the loaded ones and the first and last names are not blank.</summary>
        internal bool IsValidChange()
        {
            if (original == null || updated == null)
                return false;
            if (string.IsNullOrWhiteSpace(updated.FirstName) || string.IsNullOrWhiteSpace(updated.LastName))
                return false;
            return updated.FirstName != original.FirstName || updated.LastName != original.LastName || updated.CommonName != original.CommonName;
        }
    }
}
