/*
 * Shows and edits the languages spoken by one person or player. Load resolves the entry from a
 * LoadContext, preferring a valid Player record. It keeps that context so Save, addLanguage and
 * the removal handler can reload the view after changing the shared availableLanguages list. Save
 * pushes each LanguagePicker's edits before reloading, while the removal handler collects the
 * enabled pickers' languages and removes them, asking first if the saved setting says to. The two
 * attribute commands are created on first access and cached for XAML binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for InformationWindow.xaml
    /// </summary>
    internal sealed partial class PersonDetailsPanel : EditorControlBase
    {
        /// <summary>
        /// Starts from PersonHolder.Current and is replaced on each Load.
        /// </summary>
        private Person observedPerson = PersonHolder.Current;
        private ObservableList<LanguageSpoken> availableLanguages;
        /// <summary>
        /// Starting context before any Load call; Load overwrites it, and every later reload reuses
        /// whichever context was stored last.
        /// </summary>
        private LoadContext context = (LoadContext)ResourceBinaryReader.ReadInt32(30860);

        private ICommand _increaseAttributesCommand;
        private ICommand _decreaseAttributesCommand;

        public PersonDetailsPanel()
        {
            InitializeComponent();
            // Makes the panel itself the binding source, so XAML bindings reach
            // IncreaseAttributesCommand and DecreaseAttributesCommand.
            DataContext = this;
        }

        internal override int TrackId
        {
            get { return ResourceBinaryReader.ReadInt32(30816); }
        }

        public override void Load(LoadContext ptr)
        {
            // Any failure here, such as a host window that is not a MainWindow or a null person,
            // is caught and only its message is logged; fields set before the failure keep their
            // new values.
            try{
                // Stored first, so the context is kept even if the lookup below throws.
                context = ptr;
                
                Player p = ptr.GetObject<Player>(((MainWindow)Window.GetWindow(this)).GameContext);
                // Use the player record when there is a valid one; otherwise (a staff member, say)
                // load the same entry as a plain person.
                if (p != null && p.isValid())
                {
                    observedPerson = p;
                    availableLanguages = p.languagesSpoken;
                }
                else
                {
                    observedPerson = ptr.GetObject<Person>(((MainWindow)Window.GetWindow(this)).GameContext);
                    availableLanguages = observedPerson.languagesSpoken;
                }
                
                // Called only after observedPerson and availableLanguages point at the chosen
                // entry.
                updateResourcesAmount();
            }catch(Exception e){
                ErrorInfo notif = ErrorLogger.LogException(e.Message);
            }            
        }

        public override string Save()
        {
            // The foreach casts every child to LanguagePicker, so attributeGrid must contain only
            // pickers.
            foreach (LanguagePicker t in attributeGrid.Children)
            {
                t.Save();
            }

            // Reloads from the stored context so the panel shows the values just saved.
            Load(context);
            return ResourceText.Get(ResourceStringReader.ReadString(87408));
        }

        private void addLanguage()
        {
            LanguageSpoken language = availableLanguages.FirstOrDefault();
            // When the first entry equals StateSlot100.Owner, the first language of the first
            // player in the window's GameContext2 whose list is longer than a stored count is used
            // instead; with no such player nothing is added.
            if (language == StateSlot100.Owner)
            {
                language = ((GameContext2)Window.GetWindow(this).DataContext).Players
                    .FirstOrDefault(player => player.languagesSpoken.Count > ResourceBinaryReader.ReadInt32(47488))
                    ?.languagesSpoken.FirstOrDefault();
                if (language == null)
                    return;
            }
            // Adds to the list shared with the loaded entry, then reloads to refresh the pickers.
            availableLanguages.Add(language);
            Load(context);
        }

        public ICommand IncreaseAttributesCommand
        {
            get
            {
                // Created once on first access and returned from the cache afterwards; the second
                // RelayCommand argument is a flag read only at creation.
                if (_increaseAttributesCommand == null)
                {
                    _increaseAttributesCommand = new RelayCommand(
                        new Action<object>(IncreaseAttributes), ResourceBinaryReader.ReadInt32(30820) != 0);
                }
                return _increaseAttributesCommand;
            }
        }

        public ICommand DecreaseAttributesCommand
        {
            get
            {
                // Cached the same way as the increase command, with its own stored flag.
                if (_decreaseAttributesCommand == null)
                {
                    _decreaseAttributesCommand = new RelayCommand(
                        new Action<object>(DecreaseAttributes), ResourceBinaryReader.ReadInt32(30824) != 0);
                }
                return _decreaseAttributesCommand;
            }
        }

        private void update_MouseUpForButton()
        {
            // Gathers the LanguageSpoken entry behind each enabled picker; disabled pickers are
            // left out.
            var list = attributeGrid.Children.Cast<LanguagePicker>()
                .Where(picker => picker.IsEnabled)
                .Select(picker => picker.Host.GetObject<LanguageSpoken>(((MainWindow)Window.GetWindow(this)).GameContext))
                .ToList();

            // ToList never returns null, so only the count comparison against a stored value
            // decides; when it fails, a message is shown and nothing is removed.
            if (list != null ? list.Count > ResourceBinaryReader.ReadInt32(30828) : ResourceBinaryReader.ReadInt32(30832) != 0)
            {
                // With confirmation on, removal happens only if the question is accepted; a
                // declined question changes nothing, not even the setting.
                if (LanguageSettings.Default.ConfirmRemoval)
                {
                    string title = ResourceText.Get(ResourceStringReader.ReadString(113312), ResourceStringReader.ReadString(113399));
                    string message = ResourceText.Get(ResourceStringReader.ReadString(113430), ResourceStringReader.ReadString(113521));
                    string checkText = ResourceText.Get(ResourceStringReader.ReadString(71370), ResourceStringReader.ReadString(71453));
                    ErrorInfo question = ErrorLogger.ShowQuestion(title, message, checkText,
                        (RequestKind)ResourceBinaryReader.ReadInt32(30836), "", "");
                    if (question.Accept)
                    {
                        list.ForEach(lang => availableLanguages.Remove(lang));
                        Load(context);
                        // The DoNotAskAgain flag, as 1 or 0, is compared with a stored value to
                        // set the new preference, which is then saved.
                        LanguageSettings.Default.ConfirmRemoval = (question.DoNotAskAgain ? 1 : 0) == ResourceBinaryReader.ReadInt32(30840);
                        LanguageSettings.Default.Save();
                    }
                }
                else
                {
                    // Confirmation off: removes directly and reloads without asking.
                    list.ForEach(lang => availableLanguages.Remove(lang));
                    Load(context);
                }
            }
            else
            {
                string title = ResourceText.Get(ResourceStringReader.ReadString(113312), ResourceStringReader.ReadString(113640));
                string message = ResourceText.Get(ResourceStringReader.ReadString(113671), ResourceStringReader.ReadString(113776));
                ErrorInfo notif = ErrorLogger.ShowMessage(title, message, StaticHolder1292.Text);
            }
        }
    }
}
