using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class UnhappinessPanel
    {
        /// <summary>
        /// The picked type (from either list, which both name the same value) becomes the
        /// unhappiness's type.
        /// </summary>
        private void cmbType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox box = sender as ComboBox;
            if (box == null || this.Unhappiness == null || box.SelectedValue == null)
                return;
            short value;
            if (!short.TryParse(box.SelectedValue.ToString(), out value))
                return;
            this.Unhappiness.Type = (UnhappinessType)value;
        }
    }
}
