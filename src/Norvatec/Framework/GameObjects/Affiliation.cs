namespace Norvatec.Framework.GameObjects
{
    using System;

    /// <summary>A link between a parent club and an affiliated club.</summary>
    public partial class Affiliation : BaseObject
    {
        public Club ParentClub { get; set; }

        public Club AffClub { get; set; }
    }

    public enum AffiliationType
    {
        InValid
    }

    /// <summary>What an affiliation gives the clubs; a combination of flags.</summary>
    [Flags]
    public enum Benefits
    {
        None = 0
    }
}
