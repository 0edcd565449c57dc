/*
 * Holds process-wide state in single static slots, each a sealed class whose only member is a
 * static Current field, plus a two-valued enum and a set of Win32 imports from shell32 and user32
 * that cover tray notifications, creating and destroying windows, and reading the cursor. The
 * slots are unsynchronized and stay null until something assigns them, so a reader must check for
 * null.
 */
namespace App.Views
{
    /// <summary>
    /// Current is static, so there is one value per application domain, and any code in the
    /// assembly can read or replace it; the other holders follow the same pattern.
    /// </summary>
    internal sealed class SlotHolder04
    {
        internal static ObservableList<Norvatec.Framework.GameObjects.Team> Current;
    }

    /// <summary>
    /// Explicit values 0 and 1 make Zero the default for any unassigned field of this type.
    /// </summary>
    internal enum SlotState
    {
        Zero = 0,
        One = 1,
    }

    internal sealed class SlotHolder18
    {
        internal static IPageHost Current;
    }

    internal sealed class SlotHolder26
    {
        internal static System.Collections.Generic.List<Shortlist> Current;
    }

    internal sealed class SlotHolder28
    {
        internal static Norvatec.Services.ServicePlayerStats Current;
    }

    internal sealed class SlotHolder39
    {
        internal static System.Collections.ObjectModel.ObservableCollection<EntryType> Current;
    }

    internal sealed class SlotHolder44
    {
        internal static WonderKidsFinder Current;
    }

    internal sealed class SlotHolder76
    {
        internal static System.Windows.Controls.ProgressBar Current;
    }

    internal static class NativeMethods
    {
        /// <summary>
        /// The structure goes by reference with the In attribute, so it is marshalled into the call
        /// only.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.Dll", EntryPoint = "Shell_NotifyIcon")]
        public static extern bool ShellNotifyIcon(Norvatec.Windows.Wpf.Notifications.TaskbarNotification.Interop.NotifyCommand command, [System.Runtime.InteropServices.In()] ref Norvatec.Windows.Wpf.Notifications.TaskbarNotification.Interop.NotifyIconData data);

        /// <summary>
        /// Strings are marshalled as UTF-16 to match the W entry point; on a zero return,
        /// Marshal.GetLastWin32Error gives the reason because SetLastError is set.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "CreateWindowExW", SetLastError = true)]
        public static extern System.IntPtr CreateWindowEx(int exStyle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string className, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string windowName, int style, int x, int y, int width, int height, uint parent, int menu, int instance, int param);

        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "DefWindowProc")]
        public static extern System.IntPtr DefWindowProc(System.IntPtr hWnd, uint msg, System.IntPtr wParam, System.IntPtr lParam);

        /// <summary>
        /// The return value is the class atom, and zero means registration failed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "RegisterClassW", SetLastError = true)]
        public static extern short RegisterClass(ref Norvatec.Windows.Wpf.Notifications.TaskbarNotification.Interop.WindowClass windowClass);

        /// <summary>
        /// The same string yields the same message id in every process of the session, and zero
        /// means failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.Dll", EntryPoint = "RegisterWindowMessageW")]
        public static extern uint RegisterWindowMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string messageName);

        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "DestroyWindow", SetLastError = true)]
        public static extern bool DestroyWindow(System.IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(System.IntPtr hWnd);

        /// <summary>
        /// The result is in milliseconds.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetDoubleClickTime", CharSet = System.Runtime.InteropServices.CharSet.Auto, ExactSpelling = true)]
        public static extern int GetDoubleClickTime();

        /// <summary>
        /// The point is filled in screen coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "GetCursorPos", SetLastError = true)]
        public static extern bool GetCursorPos(ref Norvatec.Windows.Wpf.Notifications.TaskbarNotification.Interop.Point point);
    }

    internal sealed class SlotHolder110
    {
        internal static System.Windows.Controls.ContextMenu Current;
    }

    internal sealed class SlotHolder122
    {
        internal static Norvatec.Framework.Managers.FavoritesManager Current;
    }

    internal sealed class SlotHolder123
    {
        internal static System.Windows.Controls.StackPanel Current;
    }
}
