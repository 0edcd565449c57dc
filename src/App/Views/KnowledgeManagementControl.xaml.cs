/*
 * Shows one editor per knowledge entry of a staff member and writes the edits back. Load resolves
 * the staff member from the host window's data, keeps its knowledge list and has Init rebuild the
 * grid from it. Save applies each editor's changes and saves its target object through that same
 * list, so Load must run before Save. The increase and decrease commands are created on first
 * access and cached.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for KnowledgeManagementControl.xaml
    /// </summary>
    internal sealed partial class AttributesPage : EditorControlBase
    {
        private ObservableList<Knowledge> _knowledges;
        private ICommand _increaseAttributesCommand;
        private ICommand _decreaseAttributesCommand;
        /// <summary>
        /// Starting context read from a resource value; Load replaces it with the context it is
        /// given.
        /// </summary>
        private LoadContext _context = (LoadContext)ResourceBinaryReader.ReadInt32(33520);
        private Staff _staff;

        /// <summary>
        /// Constructor
        /// </summary>
        public AttributesPage()
        {
            this.InitializeComponent();
            this.DataContext = this;
        }

        /// <summary>
        /// tracker id
        /// </summary>
        override internal int TrackId => ResourceBinaryReader.ReadInt32(33488);

        /// <summary>
        /// Read in the staff member and its knowledge from the given pointer
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            _context = ptr;

            try {
                // Needs the control to be inside a window whose DataContext is a GameContext2. Any
                // failure in this block is caught below, and the stack trace is shown, so the
                // staff and list keep their earlier values.
                var host = (GameContext2)Window.GetWindow(this).DataContext;
                // The host's staff at this address, else the staff read at the address; its
                // knowledge list is the one shown.
                _staff = host.Staffs.Find(s => s.Address == _context)
                         ?? _context.GetObject<Staff>(((MainWindow)Window.GetWindow(this)).GameContext);
                // This is the staff member's own list, not a copy, so Save writes through the same
                // list the grid was built from.
                _knowledges = _staff.Knowledges;
                this.Init();
            } catch (Exception ex) {
                MessageBoxResult result = MessageBox.Show(ex.StackTrace);
            }
        }

        /// <summary>
        /// Apply the changes of every editor in the grid, and write each knowledge entry into the game
        /// </summary>
        public override string Save()
        {
            // Every grid child is expected to be an ObjectEditorView, since Init only adds those.
            foreach (ObjectEditorView editor in AttributesGrid.Children)
            {
                editor.ApplyChanges();
                // Saving comes after ApplyChanges so the entry written holds the editor's latest
                // values.
                _knowledges.Save(editor.TargetObject);
            }
            // The caller gets a localized status text, not a result per entry.
            return ResourceText.Localize(ResourceStringReader.ReadString(84975));
        }

        private void Init()
        {
            Knowledge knowledge = _knowledges.FirstOrDefault();
            if (knowledge == null)
            {
                knowledge = ((GameContext2)Window.GetWindow(this).DataContext).Staffs.FirstOrDefault(
                                        s => ((EntityHandle<Knowledge>)s.Knowledges).Count > ResourceBinaryReader.ReadInt32(47512)).Knowledges.FirstOrDefault();
            }
            LoadContext address = _knowledges.GetAddress(knowledge);
            // The loaded context is kept on Tag.
            this.Tag = _context;

            // One editor per knowledge entry, in the list's order.
            AttributesGrid.Children.Clear();
            // The grid is cleared first, so calling Load again replaces the editors instead of
            // adding more.
            foreach (Knowledge entry in _knowledges)
            {
                ObjectEditorView editor = new ObjectEditorView();
                editor.TargetObject = entry;
                editor.LoadData();
                AttributesGrid.Children.Add(editor);
            }
        }

        public ICommand IncreaseAttributesCommand
        {
            get
            {
                // Built once and reused, so every later get returns the same command instance to
                // the bindings.
                ICommand command = this._increaseAttributesCommand;
                ICommand ret;
                if (null == command)
                {
                    // Its can-execute flag is fixed when the command is built, from a resource
                    // value.
                    ret = this._increaseAttributesCommand = new RelayCommand(obj => IncreaseAttributes(obj), ResourceBinaryReader.ReadInt32(33492) != 0);
                }
                else
                {
                    ret = command;
                }
                return ret;
            }
        }

        public ICommand DecreaseAttributesCommand
        {
            get
            {
                ICommand command = this._decreaseAttributesCommand;
                ICommand ret;
                if (null == command)
                {
                    // Same lazy caching as the increase command, with its own resource flag.
                    ret = this._decreaseAttributesCommand = new RelayCommand(obj => DecreaseAttributes(obj), ResourceBinaryReader.ReadInt32(33496) != 0);
                }
                else
                {
                    ret = command;
                }
                return ret;
            }
        }
    }
}
