using System;
using System.Windows;
using System.Windows.Controls;


namespace Norvatec.Windows.Wpf.MiniNorvatec
{
    /// <summary>
    /// userAttributeItem - serves as a UI component for choosing an attribute item
    /// and entering a value for it.
    /// </summary>
    public partial class userAttributeItem : UserControl
    {
        #region Private Data

        private AttrbiuteItem lvl_item_;
        private AttributeObjectType lvl_type_;

        #endregion
        #region Constructor
        /// <summary>
        /// This argumentful constructor sets the class member fields/variables.
        /// </summary>
        /// <param name="t">
        /// The type of attribute item that this instance instantiates
        /// </param>
        public userAttributeItem(AttributeObjectType t)
        {
            // Must run first, because typeCombo and valueTextBox are created here and
            // customConstructorCode fills and selects on typeCombo.
            this.InitializeComponent();

            // Must be set before customConstructorCode, whose switch picks the item list from this
            // field.
            this.lvl_type_ = t;

            this.customConstructorCode();
        }

        /// <summary>
        /// This constructor sets the class member fields/variables without any explicit class member fields settings.
        /// </summary>
        public userAttributeItem()
        {
            this.InitializeComponent();

            // lvl_type_ still holds the enum's default value here, so the switch runs on that
            // value.
            this.customConstructorCode();
        }

        /// <summary>
        /// customConstructorCode is used to house code that would otherwise end up in the relevant constructors.
        /// </summary>
        private void customConstructorCode()
        {
            // A type with no case adds no entries, and the combo stays empty.
            switch(this.lvl_type_)
            {
                case AttributeObjectType.TYPE_HTML_FORMAT:
                    this.loadHtmlFormatItems();
                    break;                
                case AttributeObjectType.TYPE_MARKUP_DOCUMENT_STRUCTURE:
                    this.loadMarkupStructureItems();
                    break;
                case AttributeObjectType.TYPE_DOCUMENT_TEXT_FORMATTING:
                    this.loadTextFormattingItems();
                    break;
            }

            // Setting the index raises SelectionChanged, so combo_SelectionChanged runs during
            // construction.
            this.typeCombo.SelectedIndex = 0;
        }
        #endregion
        #region Public Funcs

        /// <summary>
        /// This property proc simply indicates if the internal value box is enabled.
        /// </summary>
        public bool IsItemSelected { get {return this.valueTextBox.IsEnabled ;} }

        #endregion
        #region Private Funcs

        /// <summary>
        /// Fills the combo with the attribute items of the text formatting type.
        /// </summary>
        private void loadTextFormattingItems()
        {
            this.typeCombo.Items.Clear();
            // Index 0 is a blank entry meaning no attribute is chosen, and EditMode depends on it
            // staying first.
            this.typeCombo.Items.Add("");
            // The entries total 1 + 9 + 9 + 14 + 55 = 88.
            this.addItems(9, true);
            this.addItems(9, null);
            this.addItems(14, true);
            this.addItems(55, null);
        }

        /// <summary>
        /// The markup structure type has no attribute items.
        /// </summary>
        private void loadMarkupStructureItems()
        {
        }

        /// <summary>
        /// Fills the combo with the attribute items of the html format type.
        /// </summary>
        private void loadHtmlFormatItems()
        {
            this.typeCombo.Items.Clear();
            this.typeCombo.Items.Add("");
            // The entries total 1 + 5 + 1 + 2 + 9 + 6 + 11 + 4 + 62 = 101.
            this.addItems(5, true);
            this.addItems(1, null);
            this.addItems(2, true);
            this.addItems(9, null);
            this.addItems(6, true);
            this.addItems(11, null);
            this.addItems(4, true);
            this.addItems(62, null);
            this.typeCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds the given number of attribute items of this control's type to the combo.
        /// </summary>
        /// <param name="count">The number of items to add</param>
        /// <param name="flag">The item flag, or null to use the item's own default</param>
        private void addItems(int count, bool? flag)
        {
            // A count of zero or less adds nothing.
            for (int i = 0; i < count; i++)
            {
                // A null flag takes the two-argument constructor, so the item keeps its own
                // default.
                AttrbiuteItem item = flag.HasValue
                    ? new AttrbiuteItem("", this.lvl_type_, flag.Value)
                    : new AttrbiuteItem("", this.lvl_type_);
                this.typeCombo.Items.Add(item);
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// This property proc allows the caller to only get/set the internal Type field.
        /// </summary>
        public AttributeObjectType Type
        {
            get
            {
                return this.lvl_type_;
            }
            set
            {
                // Changing the type later does not reload the combo, which keeps items of the
                // earlier type.
                this.lvl_type_ = value;
            }
        }
        /// <summary>
        /// This property proc allows the caller to only get/set the internal Item field.
        /// </summary>
        public AttrbiuteItem Item
        {
            get
            {
                return this.lvl_item_;
            }
            set
            {
                this.lvl_item_ = value;
            }
        }
        /// <summary>
        /// This property proc allows the caller to get the internal Edit mode indicator.
        /// </summary>
        public bool EditMode
        {
            get
            {
                // Only the blank entry gives false, and no selection (-1) gives true.
                return this.typeCombo.SelectedIndex == 0 ? false : true;
            }
        }

        #endregion
    }
}
