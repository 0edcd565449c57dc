/*
 * Int ratings of a coach's coaching skills plus one preference value per formation; nothing here
 * checks ranges.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A coach's coaching attributes and formation preferences.</summary>
    public partial class CoachingAttributes
    {
        public int BestFormation { get; set; }

        public int Discipline { get; set; }

        public int Judgement { get; set; }

        public int Level { get; set; }

        public int Motivation { get; set; }

        /// <summary>
        /// One property per formation, with underscores for the dashes, so 4_4_2 stands for 4-4-2.
        /// </summary>
        public int PreferedFormation4_1_4_1 { get; set; }

        public int PreferedFormation4_2_3_1 { get; set; }

        public int PreferedFormation4_4_2 { get; set; }

        public int PreferedFormation4_4_3 { get; set; }

        public int PreferedFormation4_5_1 { get; set; }
    }
}
