namespace App.Views {
    internal sealed partial class FormBindings : EditorControlBase, System.Windows.Markup.IComponentConnector {

        // Methods
        private void PopulateNations()
        {
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string,int>> pairs = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, int>>();
            NationComboBox.ItemsSource = SequenceHolder.Sequence;
            NationComboBox.Items.Clear();
            System.Windows.Controls.ComboBox comboBox = NationComboBox;
            System.Collections.Generic.List<Norvatec.Framework.GameObjects.Nation> nations = ((HostView)System.Windows.Window.GetWindow(this)).Nations;
            System.Func<Norvatec.Framework.GameObjects.Nation,string> nameSelector = NationNameCache.NationNameSelector;
            if ((object) nameSelector == null)
            {
                nameSelector = new System.Func<Norvatec.Framework.GameObjects.Nation,string>(NationNameCache.Instance.GetNationName);
                NationNameCache.NationNameSelector = nameSelector;
            }

            comboBox.ItemsSource = System.Linq.Enumerable.ToList<Norvatec.Framework.GameObjects.Nation>(System.Linq.Enumerable.OrderBy<Norvatec.Framework.GameObjects.Nation,string>(nations, nameSelector));
            NationComboBox.DisplayMemberPath = ResourceStringReader.ReadString(54333);
            NationComboBox.SelectedValuePath = ResourceStringReader.ReadString(43441);
        }
        
        internal override int TrackId {
            get { return ResourceBinaryReader.ReadInt32(36916); }

        }

        private void btnFavorites_Changed(object sender, System.Windows.RoutedEventArgs e)
        {
            Norvatec.Framework.Managers.FavoritesManager favoritesManager = Norvatec.Framework.Managers.FavoritesManager.GetManager();
            System.Nullable<bool> isChecked = FavoritesToggle.IsChecked;
            if (isChecked.GetValueOrDefault())
                favoritesManager.AddFavorite(CurrentStaff.Id, ResourceStringReader.ReadString(356), CurrentStaff.Name);
            else favoritesManager.RemoveFavorite(CurrentStaff.Id, ResourceStringReader.ReadString(356));
        }
    }
}
