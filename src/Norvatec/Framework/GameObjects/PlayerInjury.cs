using System;

namespace Norvatec.Framework.GameObjects
{
    public partial class PlayerInjury
    {
        /// <summary>Dates the injury: it starts on the given day (the game's date for a new one; its place in the game is the other reading).</summary>
        public void SetItem(DateTime date)
        {
            StartDate = date;
        }
    }
}
