/*
 * When the type combo changes, stores the chosen BonusAndClauseType on the edited clause and
 * updates visibility; with no clause or a non-type value, nothing changes.
 */
namespace App.Views
{
    using Norvatec.Framework.GameObjects;
    using System.Windows.Controls;

    internal sealed partial class BonusClauseEditor
    {
        private void cmbType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.Clause == null || !(this.TypeComboBox.SelectedValue is BonusAndClauseType type))
            {
                return;
            }
            this.Clause.Type = type;
            this.UpdateVisibility(type);
        }
    }
}
