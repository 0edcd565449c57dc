namespace Norvatec.Windows.Wpf.Notifications.TaskbarNotification
{
    /// <summary>
    /// An enumeration indicating whether the taskbar notification supports 
    /// clicks, double clicks or no mouse events at all.
    /// </summary>
    /// <remarks>
    /// Enumeration is only used for Windows Vista and above and is ignored on operating 
    /// systems prior to Vista.
    /// </remarks>
    public enum PopupActivationMode
    {
        /// <summary>
        /// A left click to the taskbar notification displays a popup, if available.
        /// </summary>
        LeftClick,

        /// <summary>
        /// A right click to the taskbar notification displays a popup, if available.
        /// </summary>
        RightClick,

        /// <summary>
        /// A double click to the taskbar notification displays a popup, if available.
        /// </summary>
        DoubleClick,

        /// <summary>
        /// Both, a left and a right click to the taskbar notification displays a popup, if available.
        /// </summary>
        LeftOrRightClick,

        /// <summary>
        /// Both, a left and a double click to the taskbar notification displays a popup, if available.
        /// </summary>
        LeftOrDoubleClick,

        /// <summary>
        /// A middle click to the taskbar notification displays a popup, if available. Currently this is no 
        /// longer supported; however you can still use this flag to activate popups when the notification 
        /// is middle-clicked.
        /// </summary>
        MiddleClick,

        /// <summary>
        /// Displays the popup on all events. 
        /// </summary>
        All,
    }


    /// <summary>
    /// Represents the balloon icons used for BalloonTipTitle.
    /// </summary>
    /// <remarks>
    /// Documentation mentions that magic value 4 can be used to supply a custom icon 
    /// as a BalloonTipIcon. this has no been tested at run-time so far, so we refrain
    /// from exposing this feature (in fact, what would happen if we do exactly that?!).
    /// </remarks>
    public enum BalloonIcon
    {
        /// <summary>
        /// Displays no balloon icon. This is the default for Balloon Tips.
        /// </summary>
        None,

        /// <summary>
        /// Displays and information icon.
        /// </summary>
        Info,

        /// <summary>
        /// Displays a warning icon.
        /// </summary>
        Warning,

        /// <summary>
        /// Displays an error icon.
        /// </summary>
        Error,
    }
}
