using System;
using System.Runtime.InteropServices;

namespace Norvatec.Windows.Wpf.Notifications.TaskbarNotification.Interop
{
    /// <summary>
    /// The information Shell_NotifyIcon needs to add, change or remove a taskbar icon
    /// (the NOTIFYICONDATA structure, Unicode).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct NotifyIconData
    {
        /// <summary>The size of this structure, in bytes.</summary>
        public uint cbSize;

        /// <summary>The window that receives the icon's callback messages.</summary>
        public IntPtr WindowHandle;

        /// <summary>The id of the icon, unique for <see cref="WindowHandle"/>.</summary>
        public uint TaskbarIconId;

        /// <summary>Which of the members below hold valid data.</summary>
        public IconDataMembers ValidMembers;

        /// <summary>The message sent to <see cref="WindowHandle"/> on mouse and balloon events.</summary>
        public uint CallbackMessageId;

        /// <summary>The icon shown.</summary>
        public IntPtr IconHandle;

        /// <summary>The tooltip text.</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string ToolTipText;

        /// <summary>The state of the icon.</summary>
        public IconState IconState;

        /// <summary>Which bits of <see cref="IconState"/> are read or changed.</summary>
        public IconState StateMask;

        /// <summary>The text of a balloon tip.</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string BalloonText;

        /// <summary>The balloon's timeout in milliseconds, or the version with NotifyCommand.SetVersion.</summary>
        public uint VersionOrTimeout;

        /// <summary>The title of a balloon tip.</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string BalloonTitle;

        /// <summary>The icon and options of a balloon tip.</summary>
        public BalloonFlags BalloonFlags;

        /// <summary>The icon's identifier as a GUID (Windows 7 and later).</summary>
        public Guid TaskbarIconGuid;

        /// <summary>A custom icon for a balloon tip.</summary>
        public IntPtr CustomBalloonIconHandle;
    }
}
