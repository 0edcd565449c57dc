using System.Windows.Input;

namespace App.Views
{
    internal sealed partial class LanguagePicker
    {
        /// <summary>
        /// Marks or unmarks the language; the information page acts on the marked (enabled) ones.
        /// </summary>
        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsEnabled = RowMark.Toggle(sender, IsEnabled);
        }

        /// <summary>
        /// Takes the language picked in the list and the code typed in the box, and writes them into
        /// the person's language entry in the game.
        /// </summary>
        public void Save()
        {
            Norvatec.Framework.GameObjects.Language picked = LanguageCombo.SelectedItem as Norvatec.Framework.GameObjects.Language;
            if (picked != null)
                SelectedLanguage = picked;
            byte code;
            if (byte.TryParse(CodeBox.Text, out code))
                LanguageId = code;
            Norvatec.Framework.GameObjects.LanguageSpoken spoken = Host.GetObject<Norvatec.Framework.GameObjects.LanguageSpoken>(null);
            spoken.Language = SelectedLanguage;
            spoken.LanguageId = LanguageId;
            Norvatec.Framework.GameObjects.GameObjectManager.WriteObject(spoken);
        }
    }
}
