namespace Norvatec.Framework.GameObjects
{
    public partial class Club
    {
        /// <summary>The profile of the club's supporters.</summary>
        public SupportersProfile SupportersProfile { get; set; }
    }
}
