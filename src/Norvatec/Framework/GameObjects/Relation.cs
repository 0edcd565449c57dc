namespace Norvatec.Framework.GameObjects
{
    /// <summary>A relation between two people, as the game holds it.</summary>
    public partial class Relation : BaseObject
    {
    }
}
