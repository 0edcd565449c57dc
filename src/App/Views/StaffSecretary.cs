namespace App.Views
{
    internal sealed partial class StaffEditPage
    {
        /// <summary>The game the page edits (its Database is the source the staff is read from).</summary>
        internal GameContext2 Info
        {
            get { return Host; }
        }
    }
}
