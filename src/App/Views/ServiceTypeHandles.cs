namespace App.Views
{
    using System;
    using Norvatec.Services;

    /// <summary>
    /// Type handle of the web service's implementation type (MainWindow.StartWebService).
    /// </summary>
    internal sealed class ServiceTypeHandle
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(NORVATECService).TypeHandle; }
    }

    /// <summary>
    /// Type handle of the web service's contract (MainWindow.StartWebService).
    /// </summary>
    internal sealed class ServiceTypeHandleProvider
    {
        internal static RuntimeTypeHandle GetTypeHandle() { return typeof(IFMRTEService).TypeHandle; }
    }
}
