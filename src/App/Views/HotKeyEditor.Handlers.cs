using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Windows.Wpf.Pages;

namespace App.Views
{
    public static partial class HotKeyStore
    {
        /// <summary>
        /// A hot key was pressed: the preset it names runs.
        /// </summary>
        static void OnHotKeyPressed(HotKey hotKey)
        {
            if (hotKey != null && !string.IsNullOrEmpty(hotKey.PresetCommand))
                ActionManager.ExecutePreset(hotKey.PresetCommand);
        }
    }

    internal sealed partial class HotKeyEditor
    {
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Adds an empty hot key to the list and selects it; Save registers the list.
        /// </summary>
        private void btnAddHotKey_Click(object sender, RoutedEventArgs e)
        {
            HotKey hotKey = new HotKey(Key.None, KeyModifier.None);
            if (HotKeys == null)
                HotKeys = new System.Collections.ObjectModel.ObservableCollection<HotKey>();
            HotKeys.Add(hotKey);
            SelectedHotKey = hotKey;
        }

        /// <summary>
        /// Takes the selected hot key off the list and releases its key combination.
        /// </summary>
        private void btnRmvHotKey_Click(object sender, RoutedEventArgs e)
        {
            HotKey hotKey = SelectedHotKey;
            if (hotKey == null || HotKeys == null)
                return;
            HotKeys.Remove(hotKey);
            hotKey.Unregister();
            SelectedHotKey = null;
        }
    }
}
