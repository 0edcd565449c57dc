/*
 * A WPF editor page that shows one RelationEditorControl per relation of the Person taken from the
 * load context. The page is its own DataContext, so the XAML can bind to its two command
 * properties. Load fills AttributesGrid and then runs ApplyOwnerContext; Save later asks each
 * editor in that grid to apply its changes and returns a localized message.
 */
using System.Linq;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for SquadAttributesPage.xaml
    /// </summary>
    internal sealed partial class SquadAttributesPage : EditorControlBase
    {
        #region Fields (6)

        private bool _isInit;
        private ItemCollection2<Relation> _relations;
        private LoadContext _context;
        private AttributeGroup _attributeGroup;
        ICommand _increaseAttributesCommand;
        ICommand _decreaseAttributesCommand;

        #endregion Fields

        #region Constructors (1)

        public SquadAttributesPage()
        {
            // This must run before Load, because AttributesGrid is created from the XAML here.
            this.InitializeComponent();

            // Insert code required on object creation below this point.
            this.DataContext = this;
        }

        #endregion Constructors

        #region Properties (3)

        internal override int TrackId
        {
            get { return ResourceBinaryReader.ReadInt32(35116); }
        }

        public ICommand IncreaseAttributesCommand
        {
            get
            {

                // The command is created on first read and cached in the field, so its can-execute
                // flag from the resource reader is read only once per page instance.
                return _increaseAttributesCommand
                ?? (_increaseAttributesCommand = new RelayCommand(
                                      param => IncreaseAttributes(param),
                                      ResourceBinaryReader.ReadInt32(35156) != 0));
            }
        }

        public ICommand DecreaseAttributesCommand
        {
            get
            {
                // Cached the same way as the increase command, with its own flag read once at
                // creation.
                return _decreaseAttributesCommand
                ?? (_decreaseAttributesCommand = new RelayCommand(
                                      param => DecreaseAttributes(param),
                                      ResourceBinaryReader.ReadInt32(35160) != 0));
            }
        }

        #endregion Properties

        #region Methods (3)

        // Public Methods (2) 

        /// <summary>
        /// Shows the relations of the person at the address, one RelationEditorControl each.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            // Kept so that ApplyOwnerContext can later put it into Tag.
            _context = ptr;
            _relations = ptr.GetObject<Person>(GameContext.Instance).Relations;
            // Clearing first makes a repeated Load replace the editors instead of adding more; an
            // empty relation list leaves the grid empty.
            AttributesGrid.Children.Clear();
            foreach (Relation relation in _relations)
            {
                RelationEditorControl editor = new RelationEditorControl();
                editor.Relation = relation;
                AttributesGrid.Children.Add(editor);
                // Refresh runs only after Relation is assigned, so the editor works from the
                // assigned relation.
                editor.Refresh();
            }
            // Runs last, because it reads the first item of the _relations list that was just set.
            ApplyOwnerContext();
        }

        public override string Save()
        {
            // Editors are applied in grid order, which is the order Load added the relations.
            foreach (var item in this.AttributesGrid.Children)
            {
                var attributeControl = item as RelationEditorControl;
                attributeControl.ApplyChanges();
            }
            return ResourceText.Localize(ResourceStringReader.ReadString(87408));
        }

        private void ApplyOwnerContext()
        {
            // Only the first relation is compared with the owner; if it is the owner, nothing
            // happens.
            var relation = _relations.FirstOrDefault();
            // With no relations, FirstOrDefault gives null, and that null is compared with Owner
            // like any other value.
            if (relation != StateSlot100.Owner)
            {
                _relations.GetContext(relation);
                this.Tag = _context;
            }
        }

        #endregion Methods

        private enum AttributeGroup
        {
            Pace = 0,
            Passing = 1,
            Shooting = 2,
            Defending = 3,
            Fitness = 4,
        }
    }
}
