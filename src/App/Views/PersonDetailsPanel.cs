using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PersonDetailsPanel
    {
        /// <summary>
        /// Rebuilds the grid with one language picker per language the person speaks, so the
        /// pickers match the list (Save and the remove button walk them).
        /// </summary>
        private void updateResourcesAmount()
        {
            attributeGrid.Children.Clear();
            if (availableLanguages == null)
                return;
            foreach (LanguageSpoken spoken in availableLanguages)
            {
                LanguagePicker picker = new LanguagePicker(spoken.Pointer, spoken.Language, spoken.LanguageId);
                picker.SyncSelection();
                attributeGrid.Children.Add(picker);
            }
        }
    }
}
