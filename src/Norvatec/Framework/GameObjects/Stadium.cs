/*
 * Describes a stadium: plain properties for its place, owner, pitch, facilities and dates, links
 * to its stands, planned upgrade and a nearby stadium, and enums for pitch kind, wear rate, state
 * and match coverage. Nothing here validates values or keeps related fields, such as Capacity,
 * CapacityLimit and SeatCount, consistent with each other.
 */
namespace Norvatec.Framework.GameObjects
{
    using System;
    using App.Views;

    public partial class Stadium : BaseObject
    {
        public string Name { get; set; }

        public string Address { get; set; }

        public City Location { get; set; }

        public Club Owner { get; set; }

        /// <summary>
        /// Details, UpgradeSchedule and NearbyStadium have no initializer, so each is null until
        /// assigned and readers must allow for that.
        /// </summary>
        public Stadium NearbyStadium { get; set; }

        /// <summary>The stadium's stands, as the stands page edits them.</summary>
        public StadiumDetails Details { get; set; }

        /// <summary>The stadium's planned enlargement, when one is planned.</summary>
        public StadiumUpgradeSchedule UpgradeSchedule { get; set; }

        public int Capacity { get; set; }

        public int CapacityLimit { get; set; }

        public int SeatCount { get; set; }

        public int Attendance { get; set; }

        public int Stands { get; set; }

        public int Year { get; set; }

        public int Turf { get; set; }

        public int Floodlight { get; set; }

        public int Drainage { get; set; }

        public int State { get; set; }

        public int PitchDepth { get; set; }

        public int PitchWidth { get; set; }

        public int PitchLength { get; set; }

        public bool IsCovered { get; set; }

        public bool HasFloodlight { get; set; }

        public bool HasRoof { get; set; }

        public bool HasCover { get; set; }

        public bool HasUnderSoilHeating { get; set; }

        public DateTime OpenedDate { get; set; }

        public DateTime BuiltDate { get; set; }

        public DateTime LightingDate { get; set; }

        public DateTime GatesDate { get; set; }

        public PitchType PitchType { get; set; }

        public PitchDeteriorationRate PitchDetoriation { get; set; }

        public StadiumState StadiumState { get; set; }

        public StadiumMatches Coverage { get; set; }

        public StadiumMatches CoverageDome { get; set; }

        public HsvColor SeatColour { get; set; }

        /// <summary>
        /// Falls back to an empty string when Name is null, so display code always gets text.
        /// </summary>
        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }

    /// <summary>
    /// None of these enums set values, so each starts at 0, and a fresh Stadium reads Grass, Slow,
    /// Normal and None for its enum properties.
    /// </summary>
    public enum PitchType
    {
        Grass,
        Artificial,
        Hybrid,
        Sand,
        Clay,
        Gravel,
        Dirt
    }

    public enum PitchDeteriorationRate
    {
        Slow,
        Normal,
        Fast
    }

    public enum StadiumState
    {
        Normal,
        UnderConstruction,
        UnderRedevelopment,
        Closed,
        Demolished
    }

    /// <summary>How many of the matches played at the stadium a feature covers.</summary>
    public enum StadiumMatches
    {
        /// <summary>
        /// Members are ordered from None (0) to All (4).
        /// </summary>
        None,
        Few,
        Some,
        Most,
        All
    }
}
