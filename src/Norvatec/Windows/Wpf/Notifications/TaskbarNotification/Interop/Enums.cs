using System;
using System.Linq;

namespace Norvatec.Windows.Wpf.Notifications.TaskbarNotification.Interop
{
    /// <summary>
    /// Specifies the valid values for the command parameter of the Shell_NotifyIcon function.
    /// </summary>
    /// <remarks>Documentation: http://msdn.microsoft.com/en-us/library/bb762159(VS.85).aspx </remarks>
    public enum NotifyCommand : int
    {
        /// <summary>
        /// Adds an icon to the status area.
        /// </summary>
        Add = 0x00000000,

        /// <summary>
        /// Modifies an icon in the status area.
        /// </summary>
        Modify = 0x00000001,

        /// <summary>
        /// Deletes an icon from the status area.
        /// </summary>
        Delete = 0x00000002,

        /// <summary>
        /// Not used in Shell_NotifyIcon.
        /// </summary>
        SetFocus = 0x00000003,

        /// <summary>
        /// Used to set a version number for backward compatibility
        /// </summary>
        SetVersion = 0x00000004,
    }


    /// <summary>
    /// Indicates the state of the icon. 
    /// </summary>
    /// <remarks>Documentation: http://msdn.microsoft.com/en-us/library/bb773352(VS.85).aspx </remarks>
    public enum IconState : int
    {
        /// <summary>
        /// The icon is visible.
        /// </summary>
        Visible = 0,

        /// <summary>
        /// The icon is hidden.
        /// </summary>
        Hidden = 1,
    }


    /// <summary>
    /// Options for a balloon style notification.
    /// </summary>
    /// <remarks>Documnetation: http://msdn.microsoft.com/en-us/library/bb773352(VS.85).aspx </remarks>
    [Flags]
    public enum IconDataMembers : int
    {
        /// <summary>
        /// To respond to callback messages, specify a message value in Message, and in NotifyCommand.Add. 
        /// When the event occurs, Windows sends the message to the window procedure for the specified window.
        /// </summary>
        Message = 0x00000001,

        /// <summary>
        /// To display an icon in the notification area, specify a valid icon handle in Icon, and in NotifyCommand.Add or NotifyCommand.Modify.
        /// </summary>
        Icon = 0x00000002,

        /// <summary>
        /// To display a standard (Win95-style) ToolTip, specify text in Tip, and in NotifyCommand.Add, or NotifyCommand.Modify. To
        /// display enhanced tooltips with icons or multiline text, the client should use Info instead, see below
        /// </summary>
        Tip = 0x00000004,

        /// <summary>
        /// Modifies the state of the icon identified by the hWnd and uID members. In addition, the corresponding StateMask value(s) 
        /// determine(s) which state setting(s) the system will modify. State settings that correspond to cleared StateMask values are 
        /// unaffected by the function call.
        /// </summary>
        State = 0x00000008,

        /// <summary>
        /// Modifies the Balloon style ToolTip associated with a notification icon. Balloon style ToolTips display an information 
        /// icon and text; they are similar in function to Balloon textboxes (also known as Balloon ToolTips), but do not use a balloon 
        /// shaped window.
        /// </summary>
        Info = 0x00000010,

        /// <summary>
        /// Unused.
        /// </summary>
        Realtime = 0x00000040,

        /// <summary>
        /// Unused.
        /// </summary>
        UseLegacyToolTips = 0x00000080,
    }


    /// <summary>
    /// Specifies the type of mouse event related to a custom tray icon.
    /// </summary>
    /// <remarks> 
    /// Values of this type are supplied to the window procedure of the 
    /// window identified by the handle provided in the NotifyIconData structure. This is the window the 
    /// taskbar notification area uses to communicate with your application. See more on the TaskbarNotification 
    /// class documentation how hooking up an application with the taskbar notification area works exactly.
    /// </remarks>
    public enum MouseEvent : int
    {
        /// <summary>
        /// The mouse moved over the icon in the status area. When notify icon version is 4, MouseMove indicates 
        /// that the mouse hovered for a certain timeout over our tray icon so that windows knows our intention
        /// to show a balloon ToolTip.
        /// </summary>
        MouseMove = 0,

        /// <summary>
        /// The right mouse button was pressed over the icon in the status area.
        /// </summary>
        IconRightMouseDown = 1,

        /// <summary>
        /// The left mouse button was pressed over the icon in the status area.
        /// </summary>
        IconLeftMouseDown = 2,

        /// <summary>
        /// The right mouse button was released over the icon in the status area.
        /// </summary>
        IconRightMouseUp = 3,

        /// <summary>
        /// The left mouse button was released over the icon in the status area.
        /// </summary>
        IconLeftMouseUp = 4,

        /// <summary>
        /// The middle mouse button was pressed over the icon in the status area.
        /// </summary>
        IconMiddleMouseDown = 5,

        /// <summary>
        /// The middle mouse button was released over the icon in the status area.
        /// </summary>
        IconMiddleMouseUp = 6,

        /// <summary>
        /// The left mouse button was double-clicked over the icon in the status area.
        /// </summary>
        IconDoubleClick = 7,

        /// <summary>
        /// The balloon ToolTip is about to be dismissed due either to a timeout or a user click.
        /// </summary>
        /// <remarks>This is not established by us, but automatically happens on windows Vista.</remarks>
        BalloonToolTipClicked = 8,
    }


    /// <summary>
    /// Defines members of a structure.
    /// </summary>
    /// <remarks>Documentation: http://msdn.microsoft.com/en-us/library/bb773352(VS.85).aspx </remarks>
    public enum BalloonFlags : int
    {
        // Flags that define the type of icon that appears in the balloon tooltip.

        /// <summary>
        /// This is the default for Balloon Tips.
        /// </summary>
        None = 0x00,

        /// <summary>
        /// Displays an information icon.
        /// </summary>
        Info = 0x01,

        /// <summary>
        /// Displays a warning icon.
        /// </summary>
        Warning = 0x02,

        /// <summary>
        /// Displays an error icon.
        /// </summary>
        Error = 0x03,

        /// <summary>
        /// To specify a custom icon, assign the icon handle to the hBalloonIcon member of 
        /// the NotifyIconData structure.
        /// </summary>
        User = 0x04,

        /// <summary>
        /// Unused
        /// </summary>
        NoSound = 0x10,

        /// <summary>
        /// Windows XP and above. Version 6.0 of comctl32.dll is required. Provides a large version of current icon if 
        /// User or Info is specified. The large icon is the system’s large icon size, as indicated by the System Metrics table.
        /// </summary>
        LargeIcon = 0x20,

        /// <summary>
        /// Windows 7 and above. Version 6.3 of comctl32.dll is required. Does not play a sound when the balloon is displayed.
        /// </summary>
        RespectQuietTime = 0x80,
    }


    /// <summary>
    /// Specifies which API version of Shell_NotifyIcon is exposed.
    /// </summary>
    /// <remarks> Documentation: http://msdn.microsoft.com/en-us/library/bb762159(VS.85).aspx </remarks>
    public enum NotifyIconVersion : int
    {
        /// <summary>
        /// Windows 95 and Windows NT 4.0 behavior.
        /// </summary>
        Win95 = 0,

        /// <summary>
        /// Windows 2000 behavior.
        /// </summary>
        Win2000 = 3,

        /// <summary>
        /// Windows Vista behavior.
        /// </summary>
        Vista = 4,
    }
}
