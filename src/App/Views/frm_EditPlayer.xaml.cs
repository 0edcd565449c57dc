/*
 * Lets the user edit a player's staff permission flags through check boxes. Load finds the edited
 * object in the window's game context, and ApplyMask ticks each CheckBox in staffListBox whose bit
 * is set in its Flags. Save packs the boxes back into Flags through BuildMask and ToByteArray.
 * Each CheckBox carries an int Tag that, minus an offset read from ResourceBinaryReader, gives its
 * bit index. ApplyMask and BuildMask each read that offset, and the two reads must agree or a box
 * would load from one bit and save to another. The select-all and clear buttons change only the
 * boxes, so nothing reaches the player until Save runs.
 */
#pragma warning disable 1591

namespace App.Views {
    
    
    /// <summary>
    /// frm_EditPlayerA
    /// </summary>
    internal sealed partial class PlayerStaffPage : EditorControlBase, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Object whose Flags are loaded and saved; it is set only by Load, so Save called before
        /// Load dereferences null.
        /// </summary>
        private Norvatec.Framework.GameObjects.Player player;

        /// <summary>
        /// Guards InitializeComponent so the XAML is loaded once per instance; the default branch
        /// of Connect also assigns it.
        /// </summary>
        private bool isContentLoaded;

        public PlayerStaffPage() {
            this.InitializeComponent();
        }

        internal System.Windows.Controls.GroupBox staffGroupBox;

        internal System.Windows.Controls.ListBox staffListBox;

        internal System.Windows.Controls.Button clearButton;

        internal System.Windows.Controls.Button selectAllButton;

        /// <summary>
        /// The id is read from ResourceBinaryReader rather than written as a literal.
        /// </summary>
        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(34944);
            }
        }

        public override void Load(LoadContext ptr) {
            // Runs before the player is resolved, so the boxes exist when ApplyMask walks
            // staffListBox.
            PrepareControls();

            // Searches the Staff list of the window's DataContext for an entry whose Pointer is
            // the same reference as ptr, then compares that match with StateSlot100.Owner. On
            // equality it builds a Player from ptr, otherwise a PlayerStaff, both through
            // MainWindow.GameContext. The casts throw unless the page is hosted in a MainWindow
            // whose DataContext is a GameContext2.
            player = ((GameContext2)System.Windows.Window.GetWindow(this).DataContext).Staff.Find(staff => object.ReferenceEquals(staff.Pointer, ptr)) == StateSlot100.Owner
                    ? ptr.GetObject<Norvatec.Framework.GameObjects.Player>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext)
                    : ptr.GetObject<Norvatec.Framework.GameObjects.PlayerStaff>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext);

            //  Load up data
            ApplyMask(player.Flags);
        }

        public override string Save() {
            // Replaces Flags as a whole, so bits with no box in the list take the default value
            // BuildMask writes before it reads the boxes.
            player.Flags = BuildMask();

            // The returned text is looked up through ResourceText by a key read from
            // ResourceStringReader.
            return ResourceText.Get(ResourceStringReader.ReadString(122063));
        }

        /// <summary>
        /// Sets the check boxes from the given mask
        /// </summary>
        public void ApplyMask(long mask) {
            //  Pull out byte[] for permissions
            byte[] d = System.BitConverter.GetBytes(mask);
            //  Create BitArray
            System.Collections.BitArray e = new System.Collections.BitArray(d);

            //  Perform loop
            for (int k = ResourceBinaryReader.ReadInt32(34964); k < staffListBox.Items.Count; k += ResourceBinaryReader.ReadInt32(34980)) {
                //  Pull CheckBox
                global::System.Windows.Controls.CheckBox r = (System.Windows.Controls.CheckBox)staffListBox.Items[k];
                // Tag must be a boxed int or the unbox throws. For example, BitConverter.GetBytes
                // gives 8 little-endian bytes and BitArray numbers bits from the low bit of byte
                // 0, so mask 5 sets bits 0 and 2. The index passed to Get must stay within 0 to
                // 63.
                int t = (int)r.Tag;

                //  Check if BitArray has X
                if (e.Get(t - ResourceBinaryReader.ReadInt32(34968))) {
                    //  Enable
                    r.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(34972) != 0);
                } else //  Disable
                    {
                    // Boxes whose bit is clear are set explicitly rather than left as they were,
                    // so reloading replaces earlier ticks.
                    r.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(34976) != 0);
                }
            }
        }

        private void btnSelectAll_Click(object sender, global::System.Windows.RoutedEventArgs e) {
            // Loop start, step and the assigned state all come from ResourceBinaryReader; the
            // change stays in the UI until Save.
            for (int d = ResourceBinaryReader.ReadInt32(34984); d < staffListBox.Items.Count; d += ResourceBinaryReader.ReadInt32(34992)) //  Set every CheckBox
                 {
                ((System.Windows.Controls.CheckBox)staffListBox.Items[d]).IsChecked = new bool?(ResourceBinaryReader.ReadInt32(34988) != 0);
            }
        }

        private void btnClear_Click(object sender, global::System.Windows.RoutedEventArgs e) {
            // Same walk as select-all, assigning the state read from its own resource value.
            for (int d = ResourceBinaryReader.ReadInt32(34996); d < staffListBox.Items.Count; d += ResourceBinaryReader.ReadInt32(35004)) //  Set every CheckBox
                 {
                ((System.Windows.Controls.CheckBox)staffListBox.Items[d]).IsChecked = new bool?(ResourceBinaryReader.ReadInt32(35000) != 0);
            }
        }

        /// <summary>
        /// Generates the infomask for the player
        /// </summary>
        /// <returns>Infomask value, in long format</returns>
        public long BuildMask() {
            #region Variable Declarations

            // Holds the bool array packed as a BitArray for ToByteArray.
            global::System.Collections.BitArray e;
            // Result taken from the byte array that ToByteArray returns.
            long k;

            #endregion

            //  Create BitArray
            bool[] d = new bool[ResourceBinaryReader.ReadInt32(35008)];

            //  Populate values
            for (int r = ResourceBinaryReader.ReadInt32(35012); r < d.Length; r += ResourceBinaryReader.ReadInt32(35020)) //  Correct value
                d[r] = ResourceBinaryReader.ReadInt32(35016) != 0;

            //  Read CheckBoxes
            for (int y = ResourceBinaryReader.ReadInt32(35024); y < staffListBox.Items.Count; y += ResourceBinaryReader.ReadInt32(35032)) {
                //  Pull CheckBox
                global::System.Windows.Controls.CheckBox @as = (System.Windows.Controls.CheckBox)staffListBox.Items[y];
                int bo = (int)@as.Tag;
                bool[] bv = d;
                // The bit index must fall inside d, whose length is read at the top; a Tag outside
                // that range throws IndexOutOfRangeException.
                int bw = bo - ResourceBinaryReader.ReadInt32(35028);
                // An indeterminate IsChecked of null counts as false through GetValueOrDefault.
                bool?bp = @as.IsChecked;
                bv[bw] = bp.GetValueOrDefault();
            }

            //  Convert to array
            e = new System.Collections.BitArray(d);

            //  Generate long value
            k = ToByteArray(e).GetLongLength(ResourceBinaryReader.ReadInt32(35036));
            //  Return value

            return k;
        }

        /// <summary>
        /// Generates new Byte array from given BitArray
        /// </summary>
        /// <param name="value">BitArray to translate</param>
        /// <returns>Byte array of parameter</returns>
        private byte[] ToByteArray(global::System.Collections.BitArray value) {
            int @as;

            // The byte count is the bit count divided by a value from ResourceBinaryReader,
            // increased when the remainder passes a threshold, so trailing bits still get a slot.
            int d = value.Length / ResourceBinaryReader.ReadInt32(35040); if (value.Length % ResourceBinaryReader.ReadInt32(35044) > ResourceBinaryReader.ReadInt32(35048)) //  Truncated
                {
                @as = d;
                d = @as + ResourceBinaryReader.ReadInt32(35052);
            }

            //  Create byte array
            byte[] e = new byte[d];

            // Set static values
            //	Accumulator
            byte k = (byte)ResourceBinaryReader.ReadInt32(35056);
            //	Step
            byte r = (byte)ResourceBinaryReader.ReadInt32(35060);
            //	Byte Index
            int t = ResourceBinaryReader.ReadInt32(35064);

            //  Iterator
            for (int x = ResourceBinaryReader.ReadInt32(35068); x < value.Length; ) {
                // True
                if (value.Get(x)) {
                    //  Append to total
                    k += r;
                }

                //  Increment index
                @as = x;
                // x advances before the boundary test, so the test sees how many bits have been
                // consumed and the byte is stored right after its last bit.
                x = @as + ResourceBinaryReader.ReadInt32(35072);

                //  Check if we've exceeded 8 bits
                if (x % ResourceBinaryReader.ReadInt32(35076) == ResourceBinaryReader.ReadInt32(35080)) {
                    //  Store value
                    e[t] = k;
                    //  Increment byte index
                    @as = t;
                    // After a byte is stored, the accumulator and step are reset for the next
                    // byte; otherwise the step is multiplied, so each later bit in the byte adds a
                    // larger weight.
                    t = @as + ResourceBinaryReader.ReadInt32(35084);
                    //  Reset Accumulator
                    k = (byte)ResourceBinaryReader.ReadInt32(35088);

                    //  Reset step
                    r = (byte)ResourceBinaryReader.ReadInt32(35092);
                } else {
                    //  Step
                    r *= (byte)ResourceBinaryReader.ReadInt32(35096);
                }
            }

            //  Return values
            return e;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (isContentLoaded) {
                return;
            }
            isContentLoaded = ResourceBinaryReader.ReadInt32(35100) != 0;
            global::System.Uri d = new System.Uri(ResourceStringReader.ReadString(122186), (global::System.UriKind)ResourceBinaryReader.ReadInt32(35104));
            System.Windows.Application.LoadComponent(this, d);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal global::System.Delegate CreateDelegate(global::System.Type delegateType, string handler) {
            // Binds the named handler method to this instance; the delegate type must match that
            // method's signature.
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            int d = connectionId;
            // The connection id is shifted by an offset from ResourceBinaryReader, so each id
            // minus that offset selects one of four named elements.
            switch (d - ResourceBinaryReader.ReadInt32(35108)) {
                case 0:
                this.staffGroupBox = (System.Windows.Controls.GroupBox)target;
                break;
                case 1:
                this.staffListBox = (System.Windows.Controls.ListBox)target;
                break;
                case 2:
                this.clearButton = (System.Windows.Controls.Button)target;
                // Click handlers are attached here, when LoadComponent connects each button, not
                // in the constructor.
                this.clearButton.Click += new global::System.Windows.RoutedEventHandler(this.btnClear_Click);
                break;
                case 3:
                this.selectAllButton = (System.Windows.Controls.Button)target;
                this.selectAllButton.Click += new global::System.Windows.RoutedEventHandler(this.btnSelectAll_Click);
                break;
                default:
                // Any id outside the four cases sets isContentLoaded from a resource value instead
                // of wiring an element.
                this.isContentLoaded = ResourceBinaryReader.ReadInt32(35112) != 0;
                break;
            }
        }
    }
}

#pragma warning restore 1591
