namespace App.Views
{
    /// <summary>
    /// The pages of the activation window's wizard.
    /// </summary>
    internal enum ChoiceKind
    {
        Prompt,
        Retry,
        Activating,
        Failed,
        Verified,
        Completed,
        Offline,
        Manual
    }
}
