using System;
using System.ComponentModel;
using System.Windows.Interop;

namespace Norvatec.Windows.Wpf.Pages
{
    public partial class HotKey
    {
        /// <summary>
        /// Gives the hot key the action to run when it is pressed.
        /// </summary>
        public void tryInit(Action<HotKey> action)
        {
            Action = action;
        }

        /// <summary>
        /// Releases the key combination and stops listening for it.
        /// </summary>
        public void Unregister()
        {
            UnregisterHotKey(IntPtr.Zero, this.Id);
            if (_dictHotKeyToCalBackProc != null)
                _dictHotKeyToCalBackProc.Remove(this.Id);
        }

        /// <summary>
        /// A registered key combination was pressed: its hot key's action runs.
        /// </summary>
        private static void ComponentDispatcherThreadFilterMessage(ref MSG msg, ref bool handled)
        {
            if (handled || msg.message != WmHotKey || _dictHotKeyToCalBackProc == null)
                return;
            HotKey hotKey;
            if (_dictHotKeyToCalBackProc.TryGetValue((int)msg.wParam, out hotKey))
            {
                if (hotKey.Action != null)
                    hotKey.Action(hotKey);
                handled = true;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
