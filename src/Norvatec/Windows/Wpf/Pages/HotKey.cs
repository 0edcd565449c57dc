/*
 * Represents a keyboard shortcut registered system-wide through user32, along with the data
 * persisted for it. Register derives an Id from the virtual key and the modifiers, then registers
 * with no window handle. It also records the instance in a static table keyed by Id and shared by
 * all instances, and the first call subscribes a ComponentDispatcher thread hook. Setters raise
 * change notifications, and Dispose unregisters at most once.
 */
namespace Norvatec.Windows.Wpf.Pages
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents a System-wide Hot Key.
    /// </summary>
    public partial class HotKey : IDisposable, INotifyPropertyChanged
    {
        [XmlIgnore]
        public const int WmHotKey = 0x0312;

        /// <summary>
        /// Created lazily by the first Register call. For each Id it keeps the first instance
        /// registered with it.
        /// </summary>
        static System.Collections.Generic.Dictionary<int, HotKey> _dictHotKeyToCalBackProc;

        private bool _disposed = false;

        private int _Id;

        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;

                OnPropertyChanged("Id");
            }
        }

        private Key _Key;

        public string KeyName
        {
            get
            {
                return Key.ToString();
            }
        }

        public Key Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;

                OnPropertyChanged("Key");
                // KeyName is derived from Key, so its listeners are notified too.
                OnPropertyChanged("KeyName");
            }
        }

        private KeyModifier _KeyModifiers;
        public KeyModifier KeyModifiers
        {
            get
            {
                return _KeyModifiers;
            }
            set
            {
                _KeyModifiers = value;

                OnPropertyChanged("KeyModifiers");
            }
        }

        /// <summary>
        /// Delegates can't be XML-serialized, so hot keys loaded from XML keep the constructor's
        /// no-op action until one is assigned.
        /// </summary>
        [XmlIgnore]
        public Action<HotKey> Action { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private string _PresetCommand;

        public string PresetCommand
        {
            get
            {
                return _PresetCommand;
            }
            set
            {
                _PresetCommand = value;

                OnPropertyChanged("PresetCommand");
            }
        }

        #region [DLLImports]

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        #endregion [DLLImports]

        /// <summary>
        /// XmlSerializer needs this parameterless constructor.
        /// </summary>
        public HotKey() : this(Key.None, KeyModifier.None, (HotKey hotkey) => { }) { }

        public HotKey(Key k, KeyModifier keyModifiers, Action<HotKey> action)
        {
            Key = k;
            KeyModifiers = keyModifiers;
            Action = action;
        }

        public HotKey(Key k, KeyModifier keyModifiers) : this(k, keyModifiers, (HotKey hotkey) => { }) { }

        public bool Register()
        {
            int virtualKeyCode = KeyInterop.VirtualKeyFromKey(this.Key);
            // Modifiers occupy the bits above the low 16, so different modifier sets on the same
            // key get distinct Ids. For example, virtual key 0x41 with modifiers cast to 2 gives
            // 0x41 + 0x20000 = 0x20041.
            this.Id = virtualKeyCode + ((int)this.KeyModifiers * 0x10000);
            // With IntPtr.Zero, the hot-key message is posted to the calling thread's queue
            // instead of to a window, where the ComponentDispatcher thread hook sees it.
            bool result = RegisterHotKey(IntPtr.Zero, this.Id, (uint)this.KeyModifiers, (uint)virtualKeyCode);

            if (_dictHotKeyToCalBackProc == null)
            {
                _dictHotKeyToCalBackProc = new System.Collections.Generic.Dictionary<int, HotKey>();
                ComponentDispatcher.ThreadPreprocessMessage += ComponentDispatcherThreadFilterMessage;
            }

            // The entry is added even if RegisterHotKey failed; that result is only returned.
            if (!_dictHotKeyToCalBackProc.ContainsKey(this.Id))
                _dictHotKeyToCalBackProc.Add(this.Id, this);

            return result;
        }

        #region [IDisposable Member]

        public void Dispose()
        {
            Dispose2(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose2(bool disposing)
        {
            // The flag makes repeated Dispose calls skip Unregister.
            if (!_disposed)
            {
                if (disposing)
                {
                    Unregister();
                }

                _disposed = true;
            }
        }

        #endregion [IDisposable Member]
    }
}
