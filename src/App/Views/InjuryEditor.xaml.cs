/*
 * Shows one editor control per injury of the selected player and saves them all together. Load
 * finds the player by Selection.PlayerId in the given context, keeps that context and the injury
 * list, and rebuilds the grid with one bound InjuryEditor per injury. Save asks each grid child to
 * save itself. refresh adds an injury to the player and then calls Load again with the kept
 * context, so Load must run first.
 */
namespace App.Views
{
    #region

    using System;
    using System.Linq;
    using System.Windows.Input;
    using Norvatec.Framework.GameObjects;

    #endregion

    internal sealed partial class InjuryEditorPage : EditorControlBase
    {
        ObservableList<PlayerInjury> injuries;
        ICommand _increaseAttributesCommand;
        ICommand _decreaseAttributesCommand;
        /// <summary>
        /// Until Load runs, this holds a value read from ResourceBinaryReader; Load replaces it.
        /// </summary>
        LoadContext playerPtr = (LoadContext)ResourceBinaryReader.ReadInt32(30028);
        Player player = PlayerHolder3.Current;

        public InjuryEditorPage()
        {
            InitializeComponent();
            DataContext = this;
        }

        internal override int TrackId => ResourceBinaryReader.ReadInt32(29992);

        public override void Load(LoadContext ptr)
        {
            playerPtr = ptr;
            // Clearing first stops a repeat Load, such as the one in refresh, from showing each
            // injury twice.
            AttributesGrid.Children.Clear();
            player = playerPtr.GetObject<Player>(Selection.PlayerId);
            injuries = player.InjuryHistory.Injuries;

            foreach (PlayerInjury injury in player.InjuryHistory.Injuries)
            {
                InjuryEditor editor = new InjuryEditor(injury);
                editor.BindControls();
                AttributesGrid.Children.Add(editor);
            }
        }

        void InjuryChanged(PlayerInjury injury) => injuries.Add(injury);

        public override string Save()
        {
            try
            {
                // Each child is cast to InjuryEditor, which holds because Load adds only
                // InjuryEditor controls.
                foreach (InjuryEditor injury in AttributesGrid.Children)
                    injury.Save();
                return ResourceText.Get("Save Complete");
            }
            catch (Exception ex)
            {
                ErrorInfo log = ErrorLogger.AskUser("Editor Load");
                ErrorLogger.Write(ErrorCategories.Error, ex);
                // An error gives the caller an empty string instead of the "Save Complete" text.
                return "";
            }
        }

        void refresh()
        {
            // An empty list gives null here.
            PlayerInjury _injury = injuries.FirstOrDefault();

            if (_injury == StateSlot100.Owner)
                _injury = ((GameContext2)Game).Players.FirstOrDefault(player => player.InjuryHistory.Injuries.Count > ResourceBinaryReader.ReadInt32(47484))?.InjuryHistory.Injuries.FirstOrDefault();

            if (_injury == null)
                return;

            PlayerInjury newInjury = player.AddInjury(_injury);
            newInjury.SetItem(Game.Item);

            // Reloading rebuilds the grid so the new injury gets its own editor.
            Load(playerPtr);
        }

        /// <summary>
        /// Each command is built on first use and then cached, so its enabled flag is read only
        /// once.
        /// </summary>
        public ICommand IncreaseAttributesCommand => _increaseAttributesCommand ?? (_increaseAttributesCommand = new RelayCommand(param => IncreaseAttributes(param), ResourceBinaryReader.ReadInt32(29996) != 0));
        public ICommand DecreaseAttributesCommand => _decreaseAttributesCommand ?? (_decreaseAttributesCommand = new RelayCommand(param => DecreaseAttributes(param), ResourceBinaryReader.ReadInt32(30000) != 0));
    }
}
