using System;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// One recorded value of a player's progress history: the history it belongs to (the key a
    /// history tab shows), the value's name, the date it was recorded and the value.
    /// </summary>
    public partial class PlayerProgress
    {
        public int Key { get; set; }

        public string Name { get; set; }

        public DateTime Date { get; set; }

        public int Value { get; set; }
    }
}
