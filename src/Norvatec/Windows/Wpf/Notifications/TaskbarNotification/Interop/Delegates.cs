using System;

namespace Norvatec.Windows.Wpf.Notifications.TaskbarNotification.Interop
{
    /// <summary>
    /// Defines a window procedure handler.
    /// </summary>
    /// <param name="hwnd">A handle to the window.</param>
    /// <param name="uMsg">The message.</param>
    /// <param name="wparam">Additional message-specific information.</param>
    /// <param name="lparam">Additional message-specific information.</param>
    /// <returns>The return value is the result of the message processing and depends on the message.</returns>
    public delegate nint WindowProcedureHandler(nint hwnd, uint uMsg, nint wparam, nint lparam);
}
