namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// An appearance clause of a club's affiliation: the club, competition and season it counts in,
    /// the kind of appearance and the number (fields named after the controls of AppearancesWindow,
    /// which shows them).
    /// </summary>
    public partial class PlayerClause
    {
        public Club Club { get; set; }

        public Competition Competition { get; set; }

        public Season Season { get; set; }

        public AppearenceType AppearanceType { get; set; }

        public int Appearances { get; set; }

        public int AppearanceCount { get; set; }
    }
}
