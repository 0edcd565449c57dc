/*
 * Keeps the application's hot keys in HotKeyStore, which loads them from a file under the roaming
 * folder, registers each one with OnHotKeyPressed as its callback, and on save unregisters the old
 * set, registers the new one and writes it back. HotKeyEditor is a page whose controls are built
 * in code and bound to its own properties: Load fills the key, modifier and preset lists and a
 * copy of the stored keys, then makes the page its own DataContext. Save passes the edited copy to
 * HotKeyStore.SaveHotKeys and reports the outcome as a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Norvatec.Framework.ActionsCenter;
using Norvatec.Framework.ActionsCenter.XML;
using Norvatec.Windows.Wpf.Pages;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.IO;

namespace App.Views
{
    public static partial class HotKeyStore
    {
        public static List<HotKey> HotKeys {get; set;} = new List<HotKey>();

        static void InitHotKeys()
        {
            // Each key gets the press callback before Register, on every load and on every save.
            foreach (var hotKey in HotKeys)
            {
                hotKey.tryInit(new Action<HotKey>(OnHotKeyPressed));
                hotKey.Register();
            }
        }

        public static void LoadHotKeys()
        {
            try
            {
                // The file sits in the HotKeys folder under LanguageSettings.RoamingDir, under the
                // name that Constants gives.
                var file = Path.Combine(LanguageSettings.RoamingDir, "HotKeys", Constants.hotkeysFile);
                HotKeyListExtensions.LoadHotKeys(HotKeys, file);
                InitHotKeys();
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so startup continues with whatever HotKeys
                // holds.
                Logger.writeError(ErrorCategories.logger, ex);
            }
        }

        public static void SaveHotKeys(List<HotKey> _hotKeys)
        {
            // The old keys are unregistered first, so none of them stays active once the list is
            // replaced.
            foreach (var hotKey in HotKeys)
            {
                hotKey.Unregister();
            }
            HotKeys = _hotKeys;
            RegisterHotKeys();
        }

        public static void RegisterHotKeys()
        {
            // Keys are registered before the folder and file are written, so a failing write still
            // leaves them active.
            InitHotKeys();
            string file = Path.Combine(LanguageSettings.RoamingDir, "HotKeys");

            // The HotKeys folder is created on the first save, so the write below has somewhere to
            // go.
            if (Directory.Exists(file) == false)
            {
                Directory.CreateDirectory(file);
            }

            file = Path.Combine(file, Constants.hotkeysFile);
            HotKeyListExtensions.SaveHotKeys(HotKeys, file);
        }
    }


    internal sealed partial class HotKeyEditor : TeamPageBase, INotifyPropertyChanged
    {
        public new event PropertyChangedEventHandler PropertyChanged;

        internal HotKeyEditor rootPage;
        internal Button addButton;
        internal Button removeButton;
        internal ListBox hotKeysList;
        internal ComboBox keyBox;
        internal ComboBox modifiersBox;
        internal ComboBox presetBox;
        private bool isContentLoaded;

        public HotKeyEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The isContentLoaded flag makes repeat calls return at once. The controls are bound by
        /// path to the DataContext that Load sets. presetBox shows each preset's Key and writes
        /// that name into SelectedHotKey.PresetCommand, while the key and modifier boxes edit the
        /// selected hot key in place.
        /// </summary>
        public void InitializeComponent()
        {
            if (isContentLoaded)
            {
                return;
            }
            isContentLoaded = true;

            rootPage = this;

            addButton = new Button();
            addButton.Click += btnAddHotKey_Click;

            removeButton = new Button();
            removeButton.Click += btnRmvHotKey_Click;

            hotKeysList = new ListBox();
            hotKeysList.DisplayMemberPath = "KeyName";
            hotKeysList.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("HotKeys"));
            hotKeysList.SetBinding(Selector.SelectedItemProperty, new Binding("SelectedHotKey") { Mode = BindingMode.TwoWay });

            keyBox = new ComboBox();
            keyBox.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Keys"));
            keyBox.SetBinding(Selector.SelectedItemProperty, new Binding("SelectedHotKey.Key") { Mode = BindingMode.TwoWay });

            modifiersBox = new ComboBox();
            modifiersBox.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("KeyModifiers"));
            modifiersBox.SetBinding(Selector.SelectedItemProperty, new Binding("SelectedHotKey.KeyModifiers") { Mode = BindingMode.TwoWay });

            presetBox = new ComboBox();
            presetBox.DisplayMemberPath = "Key";
            presetBox.SelectedValuePath = "Key";
            presetBox.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("AvailablePresets"));
            presetBox.SetBinding(Selector.SelectedValueProperty, new Binding("SelectedHotKey.PresetCommand") { Mode = BindingMode.TwoWay });

            var panel = new StackPanel();
            panel.Children.Add(addButton);
            panel.Children.Add(removeButton);
            panel.Children.Add(hotKeysList);
            panel.Children.Add(keyBox);
            panel.Children.Add(modifiersBox);
            panel.Children.Add(presetBox);
            Content = panel;
        }

        private ObservableCollection<HotKey> _HotKeys;
        public new ObservableCollection<HotKey> HotKeys
        {
            get { return _HotKeys; }
            // Each setter stores the value, then calls RaisePropertyChanged with the property's
            // name.
            set { _HotKeys = value; RaisePropertyChanged(nameof(HotKeys)); }
        }

        private HotKey _SelectedHotKey;
        public new HotKey SelectedHotKey
        {
            get { return _SelectedHotKey; }
            set { _SelectedHotKey = value; RaisePropertyChanged(nameof(SelectedHotKey)); }
        }
        private IEnumerable<Key> _Keys;
        public new IEnumerable<Key> Keys
        {
            get { return _Keys; }
            set { _Keys = value; RaisePropertyChanged(nameof(Keys)); }
        }
        private IEnumerable<KeyModifier> _KeyModifiers;
        public new IEnumerable<KeyModifier> KeyModifiers
        {
            get { return _KeyModifiers; }
            set { _KeyModifiers = value; RaisePropertyChanged(nameof(KeyModifiers)); }
        }

        private Dictionary<string, ActionManagerExporter> _AvailablePresets;
        public new Dictionary<string, ActionManagerExporter> AvailablePresets
        {
            get { return _AvailablePresets; }
            set { _AvailablePresets = value; RaisePropertyChanged(nameof(AvailablePresets)); }
        }

        public override string Save()
        {
            // Stays OK unless saving throws. If Load has not run, HotKeys is null and ToList
            // throws, and that failure is reported the same way.
            string str = "OK";

            try
            {
                // ToList hands the store a separate list, so later edits to the page's collection
                // do not change the registered set until the next Save.
                HotKeyStore.SaveHotKeys(this.HotKeys.ToList());
            }
            catch (Exception)
            {
                // Any failure is reported only as this message; the exception itself is not logged
                // or rethrown.
                str = "Something went wrong.";
            }

            return str;
        }

        public override void Load(LoadContext ptr)
        {
            // Backing fields are set directly, so no PropertyChanged is raised here; bindings read
            // these values when DataContext is assigned at the end, so it must stay last.
            _Keys = Enum.GetValues(typeof(Key)).Cast<Key>();
            _KeyModifiers = Enum.GetValues(typeof(KeyModifier)).Cast<KeyModifier>();
            _AvailablePresets = ActionManager.availablePresets;
            // A new collection is built from the store's list, so adds and removes on this page
            // reach HotKeyStore only through Save.
            _HotKeys = new ObservableCollection<HotKey>(HotKeyStore.HotKeys);
            DataContext = this;
        }
    }
}
