namespace Norvatec.Framework.GameObjects
{
    public partial class StadiumStand : BaseObject
    {
        public string Name { get; set; }

        public StadiumStandType Type { get; set; }
    }

    /// <summary>Kind of a stand; 0 is no type chosen.</summary>
    public enum StadiumStandType : byte
    {
        None = 0
    }
}
