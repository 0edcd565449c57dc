namespace Norvatec.Framework.GameObjects
{
    using System.Collections.Generic;
    using App.Views;

    /// <summary>
    /// What clubs and national sides share: a name, their teams and per-club option values.
    /// </summary>
    public partial class AbstractClub : BaseObject
    {
        private readonly Dictionary<object, int> options = new Dictionary<object, int>();

        public string Name { get; set; }

        public ObservableList<Team> Teams { get; set; } = new ObservableList<Team>();

        /// <summary>The side's kits and their colours.</summary>
        public IndexedCollection<KitAndColours> Kits { get; set; } = new IndexedCollection<KitAndColours>();

        /// <summary>
        /// The stored value of an option as a boxed int: 1 when set, 0 when cleared or never set.
        /// </summary>
        public object GetOption(object key)
        {
            int value;
            return options.TryGetValue(key, out value) ? value : 0;
        }

        /// <summary>
        /// Sets or clears an option; GetOption then returns 1 or 0.
        /// </summary>
        public void SetOption(object key, bool value)
        {
            options[key] = value ? 1 : 0;
        }

        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
