using System.Runtime.InteropServices;

namespace Norvatec.Windows.Wpf.Notifications.TaskbarNotification.Interop
{
    /// <summary>
    /// Defines the X and Y coordinates of a point.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Point
    {
        /// <summary>
        /// The x coordinate of the location.
        /// </summary>
        public int X;

        /// <summary>
        /// The y coordinate of the location.
        /// </summary>
        public int Y;
    }


    /// <summary>
    /// Represents a Window Class.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct WindowClass
    {
        /// <summary>
        /// The class style(s). This member can be any combination of the Window Class Style values.
        /// </summary>
        public uint style;

        /// <summary>
        /// A pointer to the window procedure.
        /// </summary>
        public WindowProcedureHandler lpfnWndProc;

        /// <summary>
        /// The number of extra bytes to allocate following the window - class structure. The system initializes 
        /// the bytes to zero.
        /// </summary>
        public int cbClsExtra;

        /// <summary>
        /// The number of extra bytes to allocate following the window instance. The system initializes the bytes to zero. 
        /// If an application uses WindowClass to register a dialog box created by using the CLASS directive in the resource file, 
        /// it must set this member to DLGWINDOWEXTRA.
        /// </summary>
        public int cbWndExtra;

        /// <summary>
        /// A handle to the instance that contains the window procedure for the class.
        /// </summary>
        public nint hInstance;

        /// <summary>
        /// A handle to the class icon. This member must be a handle to an icon resource. If this member is null, the 
        /// system provides a default icon.
        /// </summary>
        public nint hIcon;

        /// <summary>
        /// A handle to the class cursor. This member must be a handle to a cursor resource. If this member is null, an application must 
        /// explicitly set the cursor shape whenever the mouse moves into the application's window.
        /// </summary>
        public nint hCursor;

        /// <summary>
        /// A handle to the class background brush. This member can be a handle to the brush to be used for painting the background, or 
        /// it can be a color value.
        /// </summary>
        public nint hbrBackground;
        /// <summary>
        /// Pointer to a null-terminated character string that specifies the resource name of the class menu, as the name appears in the resource file. 
        /// If you use an integer to identify the menu, use the MAKEINTRESOURCE macro. If this member is NULL, windows belonging to this class have no 
        /// default menu.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string lpszMenuName;

        /// <summary>
        /// A pointer to a null-terminated string or is an atom. If this parameter is an atom, it must be a global atom created by a previous call of the GlobalAddAtom function. 
        /// The atom must be in the low-order word of lpszClassName; the high-order word must be zero.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string lpszClassName;
    }
}
