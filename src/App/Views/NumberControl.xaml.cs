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
        /// Last value held by the control; the text and the scroll bar are synced from it.
        /// </summary>
        int _backup = ResourceBinaryReader.ReadInt32(44316);
        public NumericSpinner() {
            InitializeComponent();
        }


        private void ScrollBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
            var suffix = string.Empty;
            // The cast truncates the scroll bar's double value, e.g. 4.9 becomes 4.
            _backup = (int)SierraHolder.Call(ArrowScrollBar);
            if ((int)InstanceHolder953.Invoke(this) == ResourceBinaryReader.ReadInt32(44244)) {
                suffix = ResourceStringReader.ReadString(4707);
            } else if ((int)InstanceHolder953.Invoke(this) == ResourceBinaryReader.ReadInt32(44248)) {
                suffix = ResourceStringReader.ReadString(145259);
            }
            StaticHolder072.Call(InputBox, TwoValueFormatter.Invoke(ResourceStringReader.ReadString(145262), suffix, (object)_backup));
            // Runs after the new text is set, so the length used is that of the new text.
            Holder1313.Call(InputBox, KeyLengthProbe.Call(SharedSlot59.Call(InputBox)));

        }

        private void textBox_PreviewTextInput(object sender, TextCompositionEventArgs e) {

        }
        private void textBox_PreviewKeyUp(object sender, KeyEventArgs e) {
            if (FurrowHolder.Invoke(SharedSlot59.Call(InputBox), ref _backup)) {
                // The scroll bar moves only when the text is accepted; otherwise it keeps its old
                // position.
                StateSlot087.Call(ArrowScrollBar, _backup);
            }
        }
       
        private void textBox_PreviewKeyDown(object sender, KeyEventArgs e) {
            int current;
            if ((int)InstanceHolder94.Call(e) == ResourceBinaryReader.ReadInt32(44252)) {
                // The current value is read fresh for each key, so the text typed so far is
                // included.
                current = DualHolder135.Invoke(this);
                StateSlot133.Invoke(this, current + ResourceBinaryReader.ReadInt32(44256));
            } else if ((int)InstanceHolder94.Call(e) == ResourceBinaryReader.ReadInt32(44260)) {
                current = DualHolder135.Invoke(this);
                StateSlot133.Invoke(this, current - ResourceBinaryReader.ReadInt32(44264));

            }
        }
        public int Value {
            get {
                // Re-reads the text on every get, so a Text set without a key-up is still picked
                // up.
                FurrowHolder.Invoke(SharedSlot59.Call(InputBox), ref _backup);
                return _backup;
            }
            set {
                // Field, text and scroll bar are all set from the same value so they agree.
                _backup = value;
                StaticHolder072.Call(InputBox, NumberFormatter.Invoke(ref value));
                StateSlot087.Call(ArrowScrollBar, value);
            }
        }

        public string Text {
            get {
                return SharedSlot59.Call(InputBox);
            }
            set {
                // Bypasses _backup; the next Value get brings it in line with this text.
                StaticHolder072.Call(InputBox, value);
            }
        }

        public int Maximum {
            get {
                return (int)DraftHolder.Call(ArrowScrollBar);
            }
            set {
                InstanceHolder068.Call(ArrowScrollBar, value);
            }
        }

        public int Minimum {
            get {
                return (int)MinimumReader.Call(ArrowScrollBar);
            }
            set {
                PrizeHolder.Call(ArrowScrollBar, value);
            }
        }

        public ItemState IncrementType {
            get {
                // The two character checks run only when the text passes this length test.
                // Otherwise the default state is returned.
                if (KeyLengthProbe.Call(SharedSlot59.Call(InputBox)) > ResourceBinaryReader.ReadInt32(44268)) {
                    if (SharedSlot44.Call(SharedSlot59.Call(InputBox), ResourceBinaryReader.ReadInt32(44272)) == ResourceBinaryReader.ReadInt32(44276)) return (ItemState)ResourceBinaryReader.ReadInt32(44280);
                    if (SharedSlot44.Call(SharedSlot59.Call(InputBox), ResourceBinaryReader.ReadInt32(44284)) == ResourceBinaryReader.ReadInt32(44288)) return (ItemState)ResourceBinaryReader.ReadInt32(44292);
                }
                return (ItemState)ResourceBinaryReader.ReadInt32(44296);
            }
        }

        public Visibility ArrowsVisibility {
            get {
                return InstanceHolder115.Call(ArrowScrollBar);
            }
            set {
                // Only the arrows are hidden; the text box stays visible.
                VisibilitySetter.Call(ArrowScrollBar, value);
            }
        }

    }

}
