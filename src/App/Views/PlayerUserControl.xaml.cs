/*
 * Connects the elements loaded from this control's markup to named fields and wires their event
 * handlers, one element at a time. The WPF loader calls IComponentConnector.Connect once per
 * connection id with the element carrying that id, and the switch picks which field receives it
 * and which handlers it gets. Four small helpers hold the repeated wiring patterns: hover pairs,
 * button clicks, input filtering for positive-only boxes, and the lost-focus and data-context pair
 * for coloured boxes. Fields are usable only after loading has passed every id, so code that reads
 * them must run after that point.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;

namespace App.Views
{
    internal sealed partial class FormBindings : EditorControlBase, IComponentConnector
    {
        /// <summary>
        /// Receives one element per call, so a single load makes many calls with ids 1 to 132. Each
        /// id is tied to one element in the markup, so changing an element's kind or position there
        /// without updating the matching case assigns the wrong field or fails the cast. Every cast
        /// is a direct cast, so an element of another type throws InvalidCastException instead of
        /// leaving the field null.
        /// </summary>
        void IComponentConnector.Connect(int connectionId, object target)
        {
            // Ids climb with the layout: the root and its grids, then the name rows, the detail
            // boxes grouped under each GroupBox, the rating buttons, the import, export and freeze
            // buttons, and the favourites toggle. Group boxes in between are only stored and get
            // no handlers.
            switch (connectionId)
            {
                // Id 1 is the control itself, so RootPage refers to this same instance.
                case 1:
                    RootPage = (FormBindings)target;
                    break;
                case 2:
                    MainGrid = (Grid)target;
                    break;
                case 3:
                    NameGroup = (GroupBox)target;
                    break;
                case 4:
                    DetailGrid = (Grid)target;
                    break;
                // Each name row wires the same hover pair to both its text box and its change
                // button. For id 5 the box gets FirstName_MouseEnter and FirstName_MouseLeave, and
                // id 6 gives its button the same two handlers. The pointer moving from the box to
                // the button therefore raises a leave on one element and an enter on the other,
                // both through that one pair.
                case 5:
                    AttributeBox01 = (TextBox)target;
                    AttachHover(AttributeBox01, FirstName_MouseEnter, FirstName_MouseLeave);
                    break;
                case 6:
                    // AttachClick casts and subscribes in one step and returns the Button, so the
                    // field is set and the handler is attached together before the hover pair is
                    // added.
                    ActionButton01 = AttachClick(target, btnChangeFirstName_Click);
                    AttachHover(ActionButton01, FirstName_MouseEnter, FirstName_MouseLeave);
                    break;
                case 7:
                    AttributeLabel1 = (Label)target;
                    break;
                case 8:
                    SummaryGrid = (Grid)target;
                    break;
                // In the last-name and common-name rows the button's id comes before its text box,
                // unlike the first-name row. Each case is self-contained, so this ordering changes
                // nothing in the wiring.
                case 9:
                    ActionButton02 = AttachClick(target, btnChangeLastName_Click);
                    AttachHover(ActionButton02, LastName_MouseEnter, LastName_MouseLeave);
                    break;
                case 10:
                    AttributeBox02 = (TextBox)target;
                    AttachHover(AttributeBox02, LastName_MouseEnter, LastName_MouseLeave);
                    break;
                case 11:
                    AttributeLabel2 = (Label)target;
                    break;
                case 12:
                    FooterGrid = (Grid)target;
                    break;
                case 13:
                    ActionButton03 = AttachClick(target, btnChangeCommonName_Click);
                    AttachHover(ActionButton03, CommonName_MouseEnter, CommonName_MouseLeave);
                    break;
                case 14:
                    AttributeBox03 = (TextBox)target;
                    AttachHover(AttributeBox03, CommonName_MouseEnter, CommonName_MouseLeave);
                    break;
                case 15:
                    AttributeLabel3 = (Label)target;
                    break;
                case 16:
                    AttributeLabel4 = (Label)target;
                    break;
                case 17:
                    NationComboBox = (ComboBox)target;
                    break;
                case 18:
                    AttributeLabel5 = (Label)target;
                    break;
                case 19:
                    AttributeLabel6 = (Label)target;
                    break;
                case 20:
                    AttributeLabel7 = (Label)target;
                    break;
                // Ids 21 to 24 are the only boxes sent through AttachPositiveOnly. Ids 25 and 26
                // are plain TextBox fields with no input filter.
                case 21:
                    AttributeBox04 = AttachPositiveOnly(target);
                    break;
                case 22:
                    AttributeBox05 = AttachPositiveOnly(target);
                    break;
                case 23:
                    AttributeBox06 = AttachPositiveOnly(target);
                    break;
                case 24:
                    AttributeBox07 = AttachPositiveOnly(target);
                    break;
                case 25:
                    AttributeBox08 = (TextBox)target;
                    break;
                case 26:
                    AttributeBox09 = (TextBox)target;
                    break;
                case 27:
                    SelectorBox2 = (ComboBox)target;
                    break;
                case 28:
                    QualificationsComboBox = (ComboBox)target;
                    break;
                case 29:
                    AddressGroup = (GroupBox)target;
                    break;
                // From here the boxes under each group go through AttachColouring. For id 30,
                // target is cast to TextBox, the lost-focus and data-context handlers are added,
                // and the same box is stored in AttributeBox10.
                case 30:
                    AttributeBox10 = AttachColouring(target);
                    break;
                case 31:
                    AttributeBox11 = AttachColouring(target);
                    break;
                case 32:
                    AttributeBox12 = AttachColouring(target);
                    break;
                case 33:
                    AttributeBox13 = AttachColouring(target);
                    break;
                case 34:
                    AttributeBox14 = AttachColouring(target);
                    break;
                case 35:
                    AttributeBox15 = AttachColouring(target);
                    break;
                case 36:
                    AttributeBox16 = AttachColouring(target);
                    break;
                case 37:
                    AttributeBox17 = AttachColouring(target);
                    break;
                case 38:
                    AttributeBox18 = AttachColouring(target);
                    break;
                case 39:
                    AttributeBox19 = AttachColouring(target);
                    break;
                case 40:
                    AttributeBox20 = AttachColouring(target);
                    break;
                case 41:
                    AttributeBox21 = AttachColouring(target);
                    break;
                // Group boxes only split the run of coloured boxes, so AttributeBox numbering runs
                // on without a break across groups: AttributeBox21 ends one group and
                // AttributeBox22 starts the next.
                case 42:
                    EmailGroup = (GroupBox)target;
                    break;
                case 43:
                    AttributeBox22 = AttachColouring(target);
                    break;
                case 44:
                    AttributeBox23 = AttachColouring(target);
                    break;
                case 45:
                    AttributeBox24 = AttachColouring(target);
                    break;
                case 46:
                    AttributeBox25 = AttachColouring(target);
                    break;
                case 47:
                    AttributeBox26 = AttachColouring(target);
                    break;
                case 48:
                    AttributeBox27 = AttachColouring(target);
                    break;
                case 49:
                    AttributeBox28 = AttachColouring(target);
                    break;
                case 50:
                    BonusGroup = (GroupBox)target;
                    break;
                case 51:
                    AttributeBox29 = AttachColouring(target);
                    break;
                case 52:
                    AttributeBox30 = AttachColouring(target);
                    break;
                case 53:
                    AttributeBox31 = AttachColouring(target);
                    break;
                case 54:
                    AttributeBox32 = AttachColouring(target);
                    break;
                case 55:
                    AttributeBox33 = AttachColouring(target);
                    break;
                case 56:
                    AttributeBox34 = AttachColouring(target);
                    break;
                case 57:
                    AttributeBox35 = AttachColouring(target);
                    break;
                case 58:
                    AttributeBox36 = AttachColouring(target);
                    break;
                case 59:
                    AttributeBox37 = AttachColouring(target);
                    break;
                case 60:
                    AttributeBox38 = AttachColouring(target);
                    break;
                case 61:
                    AttributeBox39 = AttachColouring(target);
                    break;
                case 62:
                    AttributeBox40 = AttachColouring(target);
                    break;
                case 63:
                    AttributeBox41 = AttachColouring(target);
                    break;
                case 64:
                    AttributeBox42 = AttachColouring(target);
                    break;
                case 65:
                    ContactGroup = (GroupBox)target;
                    break;
                // Boxes 43 to 48 under the contact and extras groups are stored with no handlers,
                // so they get neither input filtering nor colouring.
                case 66:
                    AttributeBox43 = (TextBox)target;
                    break;
                case 67:
                    AttributeBox44 = (TextBox)target;
                    break;
                case 68:
                    AttributeBox45 = (TextBox)target;
                    break;
                case 69:
                    ExtrasGroup = (GroupBox)target;
                    break;
                case 70:
                    AttributeBox46 = (TextBox)target;
                    break;
                case 71:
                    AttributeBox47 = (TextBox)target;
                    break;
                case 72:
                    AttributeBox48 = (TextBox)target;
                    break;
                case 73:
                    PlayerSlotGroup = (GroupBox)target;
                    break;
                // The coloured runs start again here and carry on through the rank, level,
                // certificates, experience and availability groups up to id 119.
                case 74:
                    AttributeBox49 = AttachColouring(target);
                    break;
                case 75:
                    AttributeBox50 = AttachColouring(target);
                    break;
                case 76:
                    AttributeBox51 = AttachColouring(target);
                    break;
                case 77:
                    AttributeBox52 = AttachColouring(target);
                    break;
                case 78:
                    AttributeBox53 = AttachColouring(target);
                    break;
                case 79:
                    AttributeBox54 = AttachColouring(target);
                    break;
                case 80:
                    AttributeBox55 = AttachColouring(target);
                    break;
                case 81:
                    AttributeBox56 = AttachColouring(target);
                    break;
                case 82:
                    AttributeBox57 = AttachColouring(target);
                    break;
                case 83:
                    AttributeBox58 = AttachColouring(target);
                    break;
                case 84:
                    AttributeBox59 = AttachColouring(target);
                    break;
                case 85:
                    AttributeBox60 = AttachColouring(target);
                    break;
                case 86:
                    AttributeBox61 = AttachColouring(target);
                    break;
                case 87:
                    AttributeBox62 = AttachColouring(target);
                    break;
                case 88:
                    RankGroup = (GroupBox)target;
                    break;
                case 89:
                    AttributeBox63 = AttachColouring(target);
                    break;
                case 90:
                    AttributeBox64 = AttachColouring(target);
                    break;
                case 91:
                    AttributeBox65 = AttachColouring(target);
                    break;
                case 92:
                    AttributeBox66 = AttachColouring(target);
                    break;
                case 93:
                    AttributeBox67 = AttachColouring(target);
                    break;
                case 94:
                    AttributeBox68 = AttachColouring(target);
                    break;
                case 95:
                    AttributeBox69 = AttachColouring(target);
                    break;
                case 96:
                    AttributeBox70 = AttachColouring(target);
                    break;
                case 97:
                    LevelGroup = (GroupBox)target;
                    break;
                case 98:
                    AttributeBox71 = AttachColouring(target);
                    break;
                case 99:
                    AttributeBox72 = AttachColouring(target);
                    break;
                case 100:
                    AttributeBox73 = AttachColouring(target);
                    break;
                case 101:
                    AttributeBox74 = AttachColouring(target);
                    break;
                case 102:
                    CertificatesGroup = (GroupBox)target;
                    break;
                case 103:
                    AttributeBox75 = AttachColouring(target);
                    break;
                case 104:
                    AttributeBox76 = AttachColouring(target);
                    break;
                case 105:
                    AttributeBox77 = AttachColouring(target);
                    break;
                case 106:
                    AttributeBox78 = AttachColouring(target);
                    break;
                case 107:
                    AttributeBox79 = AttachColouring(target);
                    break;
                case 108:
                    AttributeBox80 = AttachColouring(target);
                    break;
                case 109:
                    AttributeBox81 = AttachColouring(target);
                    break;
                case 110:
                    AttributeBox82 = AttachColouring(target);
                    break;
                case 111:
                    ExperienceGroup = (GroupBox)target;
                    break;
                case 112:
                    AttributeBox83 = AttachColouring(target);
                    break;
                case 113:
                    AttributeBox84 = AttachColouring(target);
                    break;
                case 114:
                    AttributeBox85 = AttachColouring(target);
                    break;
                case 115:
                    AttributeBox86 = AttachColouring(target);
                    break;
                case 116:
                    AvailabilityGroup = (GroupBox)target;
                    break;
                case 117:
                    AttributeBox87 = AttachColouring(target);
                    break;
                case 118:
                    AttributeBox88 = AttachColouring(target);
                    break;
                case 119:
                    AttributeBox89 = AttachColouring(target);
                    break;
                // Ids 120 to 128 are rating buttons, each wired only to its own click handler with
                // no hover pair, through the same AttachClick pattern as the name rows.
                case 120:
                    ActionButton04 = AttachClick(target, btnPlayerLegend_Click);
                    break;
                case 121:
                    ActionButton05 = AttachClick(target, btnPlayerWorldClass_Click);
                    break;
                case 122:
                    ActionButton06 = AttachClick(target, btnPlayerInternational_Click);
                    break;
                case 123:
                    ActionButton07 = AttachClick(target, btnPlayerPro_Click);
                    break;
                case 124:
                    ActionButton08 = AttachClick(target, btnPlayerAverage_Click);
                    break;
                case 125:
                    ActionButton09 = AttachClick(target, btnPlayerPoor_Click);
                    break;
                case 126:
                    ActionButton10 = AttachClick(target, btnPlayerVeryPoor_Click);
                    break;
                case 127:
                    ActionButton11 = AttachClick(target, btnPlayerPlus_Click);
                    break;
                case 128:
                    ActionButton12 = AttachClick(target, btnPlayerMinus_Click);
                    break;
                case 129:
                    ActionButton13 = AttachClick(target, btnImport_Click);
                    break;
                case 130:
                    ActionButton14 = AttachClick(target, btnExport_Click);
                    break;
                // Import, export and freeze follow the same pattern: a Button with one Click
                // subscription, stored for later use.
                case 131:
                    ActionButton15 = AttachClick(target, btnFreeze_Click);
                    break;
                // The toggle sends both Checked and Unchecked to btnFavorites_Changed, so one
                // handler runs on every change. It tells on from off by reading the button's
                // state, not by which event fired.
                case 132:
                    FavoritesToggle = (ToggleButton)target;
                    FavoritesToggle.Checked += btnFavorites_Changed;
                    FavoritesToggle.Unchecked += btnFavorites_Changed;
                    break;
                // Any id not listed above stores no element and sets IsInitialized2 to true
                // instead.
                default:
                    IsInitialized2 = true;
                    break;
            }
        }

        /// <summary>
        /// Adds the enter and leave handlers to any UIElement without removing any first. Calling
        /// it twice on the same element would subscribe each handler twice, and every pointer move
        /// would then run them twice.
        /// </summary>
        private static void AttachHover(UIElement element, MouseEventHandler enter, MouseEventHandler leave)
        {
            // Enter goes before leave only for readability; the two subscriptions do not depend on
            // each other.
            element.MouseEnter += enter;
            element.MouseLeave += leave;
        }

        /// <summary>
        /// Static, because the handler comes in as a parameter and nothing is read from the
        /// instance. Returning the cast Button lets each case assign the field in one expression.
        /// </summary>
        private static Button AttachClick(object target, RoutedEventHandler click)
        {
            // A target that is not a Button throws here, before any handler is attached.
            Button button = (Button)target;
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Casts the target to TextBox and returns it so the case can store it as the field in the
        /// same statement.
        /// </summary>
        private TextBox AttachPositiveOnly(object target)
        {
            TextBox box = (TextBox)target;
            // PreviewTextInput is raised before typed text reaches the box, so
            // PositiveOnly_TextInput sees each input before the box applies it. Text set in code
            // or through a binding does not raise this event and skips that handler.
            box.PreviewTextInput += PositiveOnly_TextInput;
            return box;
        }

        /// <summary>
        /// Casts the target to TextBox and returns it after adding two handlers, so each coloured
        /// box is stored and wired in one call.
        /// </summary>
        private TextBox AttachColouring(object target)
        {
            TextBox box = (TextBox)target;
            // LostFocus runs TextBoxColoured_LostFocus each time the user leaves the box, whether
            // or not the text changed.
            box.LostFocus += TextBoxColoured_LostFocus;
            // DataContextChanged also fires when a DataContext inherited from a parent changes.
            // Binding the whole view to new data therefore runs TextBoxColoured_DataContextChanged
            // on every coloured box, without any box gaining or losing focus.
            box.DataContextChanged += TextBoxColoured_DataContextChanged;
            return box;
        }
    }
}
