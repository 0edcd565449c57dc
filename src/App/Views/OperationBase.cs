namespace App.Views
{
    /// <summary>
    /// Base of the objects that carry out a user-facing request for the error logger, such as
    /// CallbackDispatcher, which asks through a message dialog.
    /// </summary>
    internal abstract class OperationBase
    {
    }
}
