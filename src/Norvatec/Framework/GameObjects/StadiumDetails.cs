namespace Norvatec.Framework.GameObjects
{
    /// <summary>The stadium record that the stadium editor view works on.</summary>
    public partial class StadiumDetails : BaseObject
    {
        public System.Collections.Generic.List<StadiumStand> Stands { get; set; } = new System.Collections.Generic.List<StadiumStand>();
    }
}
