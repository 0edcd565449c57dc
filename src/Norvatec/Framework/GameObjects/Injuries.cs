using System;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>An injury record: when and where it happened, its kind and its state.</summary>
    public partial class Injury : BaseObject
    {
        /// <summary>Season (year) in which the injury happened.</summary>
        public int Season { get; set; }

        /// <summary>Name of the club the player was at.</summary>
        public string Club { get; set; }

        public bool? IsSurgery { get; set; }

        public bool? IsRecurring { get; set; }

        public bool? IsHealed { get; set; }

        public bool? HasSurgery { get; set; }

        public bool? IsTreated { get; set; }

        public bool? IsRehab { get; set; }

        public AgeRule AgeRule { get; set; }

        public Category Category { get; set; }

        public Cause Cause { get; set; }

        public InjurySeason InjurySeason { get; set; }

        public Seriousness Seriousness { get; set; }
    }

    /// <summary>An injury of one player, with its dates.</summary>
    public partial class PlayerInjury : Injury
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }

    /// <summary>Age group an injury applies to (values as the game stores them).</summary>
    public enum AgeRule
    {
    }

    /// <summary>Part of the body injured (values as the game stores them).</summary>
    public enum Category
    {
    }

    /// <summary>Cause of an injury (values as the game stores them).</summary>
    public enum Cause
    {
    }

    /// <summary>Part of the season an injury occurs in (values as the game stores them).</summary>
    public enum InjurySeason
    {
    }

    /// <summary>How serious an injury is (values as the game stores them).</summary>
    public enum Seriousness
    {
    }
}
