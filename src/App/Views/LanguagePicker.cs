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
        /// Takes the language picked in the list and the code typed in the box.
        /// </summary>
        public void Save()
        {
            Norvatec.Framework.GameObjects.Language picked = LanguageCombo.SelectedItem as Norvatec.Framework.GameObjects.Language;
            if (picked != null)
                SelectedLanguage = picked;
            byte code;
            if (byte.TryParse(CodeBox.Text, out code))
                LanguageId = code;
        }
    }
}
