/*
 * A numeric input control keeps a text box and a scroll bar in step through one shared int field,
 * _backup. Moving the scroll bar writes its value into the field and rewrites the text as a
 * formatted string with a suffix chosen from IncrementType. A key release parses the text and
 * moves the bar. Key presses step Value up or down, and the Value setter updates the field, the
 * text and the bar together. Minimum and Maximum pass straight through to the scroll bar, which
 * holds the range.
 */
namespace App.Views {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    /// <summary>
    /// Interaction logic for NumberControl.xaml
    /// </summary>
    internal sealed partial class NumericSpinner : UserControl {

        /// <summary>
        /// Last known number, shared by the scroll handler, the key handlers and the Value
        /// property; each of them overwrites it.
        /// </summary>
        int _backup = ResourceBinaryReader.ReadInt32(44316);
        public NumericSpinner() {
            InitializeComponent();
        }


        private void ScrollBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
            var suffix = string.Empty;
            // The bar's double value is truncated toward zero, so 4.9 becomes 4.
            _backup = (int)ArrowScrollBar.Value;
            // IncrementType is read from the text as it stands before this handler rewrites it, so
            // the suffix follows what the box held last.
            if ((int)this.IncrementType == ResourceBinaryReader.ReadInt32(44244)) {
                suffix = ResourceStringReader.ReadString(4707);
            } else if ((int)this.IncrementType == ResourceBinaryReader.ReadInt32(44248)) {
                suffix = ResourceStringReader.ReadString(145259);
            }
            // The stored format string gets the suffix as argument 0 and the number as argument 1.
            InputBox.Text = string.Format(ResourceStringReader.ReadString(145262), suffix, _backup);
            // The caret goes to the end so further typing is appended after the new text.
            InputBox.CaretIndex = InputBox.Text.Length;

        }

        private void textBox_PreviewTextInput(object sender, TextCompositionEventArgs e) {

        }
        private void textBox_PreviewKeyUp(object sender, KeyEventArgs e) {
            // When the parse fails, TryParse still sets _backup to 0, while the bar keeps its old
            // value.
            if (int.TryParse(InputBox.Text, out _backup)) {
                ArrowScrollBar.Value = _backup;
            }
        }
       
        private void textBox_PreviewKeyDown(object sender, KeyEventArgs e) {
            int current;
            // The key code is compared with two stored codes; the step sizes come from stored
            // values as well.
            if ((int)e.Key == ResourceBinaryReader.ReadInt32(44252)) {
                current = this.Value;
                // Going through Value means the step starts from the parsed text and then updates
                // the text, the field and the bar.
                this.Value = current + ResourceBinaryReader.ReadInt32(44256);
            } else if ((int)e.Key == ResourceBinaryReader.ReadInt32(44260)) {
                current = this.Value;
                this.Value = current - ResourceBinaryReader.ReadInt32(44264);

            }
        }
        public int Value {
            get {
                // The getter also writes the field: if the text does not parse, it returns 0 and
                // _backup becomes 0.
                int.TryParse(InputBox.Text, out _backup);
                return _backup;
            }
            set {
                _backup = value;
                InputBox.Text = value.ToString();
                // The scroll bar limits the value to its Minimum and Maximum. A change then raises
                // ValueChanged, which replaces the plain text just written with the formatted,
                // range-limited value.
                ArrowScrollBar.Value = value;
            }
        }

        public string Text {
            get {
                return InputBox.Text;
            }
            set {
                InputBox.Text = value;
            }
        }

        public int Maximum {
            get {
                return (int)ArrowScrollBar.Maximum;
            }
            set {
                ArrowScrollBar.Maximum = value;
            }
        }

        public int Minimum {
            get {
                return (int)ArrowScrollBar.Minimum;
            }
            set {
                ArrowScrollBar.Minimum = value;
            }
        }

        /// <summary>
        /// Derived from the text alone: if the text is longer than a stored length, the character
        /// at a stored index is compared with two stored codes to pick one of two ItemState values;
        /// otherwise a third value is returned.
        /// </summary>
        public ItemState IncrementType {
            get {
                if (InputBox.Text.Length > ResourceBinaryReader.ReadInt32(44268)) {
                    if (InputBox.Text[ResourceBinaryReader.ReadInt32(44272)] == ResourceBinaryReader.ReadInt32(44276)) return (ItemState)ResourceBinaryReader.ReadInt32(44280);
                    if (InputBox.Text[ResourceBinaryReader.ReadInt32(44284)] == ResourceBinaryReader.ReadInt32(44288)) return (ItemState)ResourceBinaryReader.ReadInt32(44292);
                }
                return (ItemState)ResourceBinaryReader.ReadInt32(44296);
            }
        }

        /// <summary>
        /// Only the scroll bar is hidden or shown; the text box stays visible.
        /// </summary>
        public Visibility ArrowsVisibility {
            get {
                return ArrowScrollBar.Visibility;
            }
            set {
                ArrowScrollBar.Visibility = value;
            }
        }

    }

}
