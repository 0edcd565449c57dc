/*
 * Stores a rating per position as plain int properties and derives a readable list of the
 * positions that reach NaturalRating. Description holds the only logic: it pairs each position's
 * code with its current value, keeps those at or above the threshold and joins them. It caches
 * nothing, so it reflects the ratings at the moment it is read.
 */
using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A player's ratings (1-20) in each position.</summary>
    public partial class Positions
    {
        /// <summary>Rating from which a position counts as one the player can play.</summary>
        public const int NaturalRating = 15;

        public int GK { get; set; }

        public int SK { get; set; }

        public int DL { get; set; }

        public int DC { get; set; }

        public int DR { get; set; }

        public int DM { get; set; }

        public int ML { get; set; }

        public int MC { get; set; }

        public int MR { get; set; }

        public int OM { get; set; }

        public int WL { get; set; }

        public int WR { get; set; }

        public int ST { get; set; }

        public int SC { get; set; }

        public int AM { get; set; }

        /// <summary>The positions the player is natural in, e.g. "DC, DM".</summary>
        public string Description
        {
            get
            {
                // The array's order sets the output order, which is not the declaration order: WL
                // comes before ML and AM before OM. SW is not in the array, so a sweeper rating
                // never appears in the text.
                var ratings = new[]
                {
                    new KeyValuePair<string, int>("GK", this.GK), new KeyValuePair<string, int>("SK", this.SK),
                    new KeyValuePair<string, int>("DL", this.DL), new KeyValuePair<string, int>("DC", this.DC),
                    new KeyValuePair<string, int>("DR", this.DR), new KeyValuePair<string, int>("DM", this.DM),
                    new KeyValuePair<string, int>("WL", this.WL), new KeyValuePair<string, int>("ML", this.ML),
                    new KeyValuePair<string, int>("MC", this.MC), new KeyValuePair<string, int>("MR", this.MR),
                    new KeyValuePair<string, int>("WR", this.WR), new KeyValuePair<string, int>("AM", this.AM),
                    new KeyValuePair<string, int>("OM", this.OM), new KeyValuePair<string, int>("ST", this.ST),
                    new KeyValuePair<string, int>("SC", this.SC)
                };
                var natural = new List<string>();
                foreach (KeyValuePair<string, int> rating in ratings)
                {
                    // The comparison is inclusive: with DC 16, DM 15 and MC 14 the result is "DC,
                    // DM".
                    if (rating.Value >= NaturalRating)
                    {
                        natural.Add(rating.Key);
                    }
                }
                // With no rating at 15 or above the list is empty, and the result is an empty
                // string, never null.
                return string.Join(", ", natural);
            }
        }
    }
}
