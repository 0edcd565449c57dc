namespace App.Views
{
    /// <summary>
    /// The markup compiler's part of PlayerFilterWindow2, kept by hand: it loads
    /// app/views/playerfilterwindow2.xaml, whose elements stand in the order of their connection ids.
    /// </summary>
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (isLoaded)
            {
                return;
            }
            isLoaded = true;
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/app/views/playerfilterwindow2.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
    }
}
