namespace App.Views {
    internal sealed partial class FormBindings : EditorControlBase, System.Windows.Markup.IComponentConnector {

        // Methods
        private void PopulateNations()
        {
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string,int>> pairs = SingletonHolder010.GetPairs();
            SingletonHolder882.SetItemsSource(NationComboBox, SequenceHolder.Sequence);
            CanvasHolder.Refresh(SharedInstanceHolder80.GetItems(NationComboBox));
            System.Windows.Controls.ComboBox comboBox = NationComboBox;
            System.Collections.Generic.List<Norvatec.Framework.GameObjects.Nation> nations = ((HostView)System.Windows.Window.GetWindow(this)).Nations;
            System.Func<Norvatec.Framework.GameObjects.Nation,string> nameSelector = NationNameCache.NationNameSelector;
            if ((object) nameSelector == null)
            {
                nameSelector = new System.Func<Norvatec.Framework.GameObjects.Nation,string>(NationNameCache.Instance.GetNationName);
                NationNameCache.NationNameSelector = nameSelector;
            }

            SingletonHolder882.SetItemsSource(comboBox, System.Linq.Enumerable.ToList<Norvatec.Framework.GameObjects.Nation>(System.Linq.Enumerable.OrderBy<Norvatec.Framework.GameObjects.Nation,string>(nations, nameSelector)));
            Holder0842.SetDisplayPath(NationComboBox, ResourceStringReader.ReadString(54333));
            ComboBoxDefaults.SetValuePath(NationComboBox, ResourceStringReader.ReadString(43441));
        }
        
        internal override int TrackId {
            get { return ResourceBinaryReader.ReadInt32(36916); }

        }

        private void btnFavorites_Changed(object sender, System.Windows.RoutedEventArgs e)
        {
            Norvatec.Framework.Managers.FavoritesManager favoritesManager = ManagerFactory.GetFavoritesManager();
            System.Nullable<bool> isChecked = SharedSlot91.GetIsChecked(FavoritesToggle);
            if (NullableBoolRef.IsTrue(ref isChecked))
                StaticHolder053.AddFavorite(favoritesManager, InstanceHolder0511.GetNationId(CurrentStaff),
                    ResourceStringReader.ReadString(356), PersonNameReader.GetName(CurrentStaff));
            else FavoriteRemover.RemoveFavorite(favoritesManager, InstanceHolder0511.GetNationId(CurrentStaff), ResourceStringReader.ReadString(356));
        }
    }
}
