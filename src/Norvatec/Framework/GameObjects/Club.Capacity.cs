namespace Norvatec.Framework.GameObjects
{
    public partial class Club
    {
        /// <summary>The club's ground capacity (the capacity bound of the club filter).</summary>
        public int Capacity { get; set; }
    }
}
