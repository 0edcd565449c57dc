namespace App.Views
{
    internal partial class EditorControlBase
    {
        /// <summary>The loaded game the control edits (its <see cref="GameContext"/> with the full lists).</summary>
        internal GameContext2 Host => GameContext as GameContext2;
    }
}
