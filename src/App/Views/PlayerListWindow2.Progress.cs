namespace App.Views
{
    using System;

    /// <summary>
    /// The IProgressOperation members that PlayerListWindow2 names differently: its progress
    /// window shows the title, starts the loading, and follows ProgressTotalChanged and
    /// Indeterminate.
    /// </summary>
    internal sealed partial class PlayerListWindow2
    {
        event EventHandler IProgressOperation.TotalChanged
        {
            add { ProgressTotalChanged += value; }
            remove { ProgressTotalChanged -= value; }
        }

        bool IProgressOperation.ProgressIndeterminate
        {
            get { return Indeterminate; }
        }

        object IProgressOperation.Initialized()
        {
            return Title;
        }

        void IProgressOperation.Execute()
        {
            StartLoading();
        }
    }
}
