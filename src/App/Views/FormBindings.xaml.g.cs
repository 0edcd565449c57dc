namespace App.Views
{
    /// <summary>
    /// The markup compiler's part of FormBindings, kept by hand: it loads
    /// app/views/formbindings.xaml, whose elements stand in the order of their connection ids.
    /// </summary>
    internal sealed partial class FormBindings : EditorControlBase, System.Windows.Markup.IComponentConnector
    {
        private bool IsInitialized2;

        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (IsInitialized2)
            {
                return;
            }
            IsInitialized2 = true;
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/app/views/formbindings.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
    }
}
