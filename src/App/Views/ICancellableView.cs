namespace App.Views
{
    /// <summary>
    /// A view with a Cancel button that runs an operation (ProgressWindow implements it).
    /// </summary>
    internal interface ICancellableView
    {
    }
}
