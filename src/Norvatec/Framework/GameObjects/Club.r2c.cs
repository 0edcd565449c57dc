using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class Club
    {
        /// <summary>The club's kits and their colours.</summary>
        public IndexedCollection<KitAndColours> Kits { get; set; } = new IndexedCollection<KitAndColours>();
    }
}
