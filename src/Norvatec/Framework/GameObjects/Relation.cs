namespace Norvatec.Framework.GameObjects
{
    /// <summary>A relation between two people, as the game holds it.</summary>
    public partial class Relation : BaseObject
    {
        /// <summary>The other person of the relation.</summary>
        public Person Person { get; set; }

        /// <summary>How strong the relation is; the relations page edits it.</summary>
        public int Level { get; set; }
    }
}
