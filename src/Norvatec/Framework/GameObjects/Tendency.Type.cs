namespace Norvatec.Framework.GameObjects
{
    public partial class Tendency
    {
        /// <summary>The kind of tendency: the byte key of the tendency list (0-5, 10-16).</summary>
        public byte Type { get; set; }
    }
}
