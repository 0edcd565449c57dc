namespace Norvatec.Framework.GameObjects
{
    public partial class Tendency
    {
        /// <summary>How strong the tendency is.</summary>
        public byte Strength { get; set; }
    }
}
