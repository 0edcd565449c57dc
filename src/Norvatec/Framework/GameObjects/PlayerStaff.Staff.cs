namespace Norvatec.Framework.GameObjects
{
    public partial class PlayerStaff
    {
        /// <summary>The person's staff record.</summary>
        public Staff Staff { get; set; }
    }
}
