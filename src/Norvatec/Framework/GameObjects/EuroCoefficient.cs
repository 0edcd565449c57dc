namespace Norvatec.Framework.GameObjects
{
    /// <summary>A nation's or club's European coefficient.</summary>
    public partial class EuroCoefficient : BaseObject
    {
        public double Value { get; set; }
    }
}
