namespace Norvatec.Framework.GameObjects
{
    using System.Collections.Generic;
    using App.Views;

    public partial class Club : AbstractClub
    {
        /// <summary>Logo address given to teams that have no badge of their own.</summary>
        public const string DEFAULT_LOGO = "default_logo.png";

        public string ShortName { get; set; }

        /// <summary>The club's name (same as Name).</summary>
        public string ClubName
        {
            get { return Name; }
        }

        /// <summary>The names a search matches against: the name and the short name.</summary>
        public string SearchableNames
        {
            get { return string.Concat(Name, " ", ShortName); }
        }

        /// <summary>The club's object id (same as Id).</summary>
        public int ObjectID
        {
            get { return Id; }
        }

        public Badge Image { get; set; }

        public Nation Nation { get; set; }

        public int Reputation { get; set; }

        public int Division { get; set; }

        public string Manager { get; set; }

        public string Stadium { get; set; }

        public double Attendance { get; set; }

        public int Squad { get; set; }

        public int Games { get; set; }

        public int Win { get; set; }

        public int Loss { get; set; }

        public int Draw { get; set; }

        public int Scored { get; set; }

        public int Conceded { get; set; }

        public int Points { get; set; }

        public Finances Finances { get; set; }

        public ObservableList<Sponsor> Sponsors { get; set; } = new ObservableList<Sponsor>();

        public ObservableList<ClubDebt> Debts { get; set; } = new ObservableList<ClubDebt>();

        public List<ClubDebt> SouldDebts { get; set; } = new List<ClubDebt>();

        public ObservableList<Affiliation> Affiliations { get; set; } = new ObservableList<Affiliation>();

        /// <summary>True when the club owes at least one debt.</summary>
        public bool HasDebt
        {
            get { return Debts != null && Debts.Count > 0; }
        }
    }
}
