/*
 * Core of the nation object: its name, its national teams and its work permit setup, with
 * NationName and ToString both reading Name.
 */
namespace Norvatec.Framework.GameObjects
{
    using App.Views;

    public partial class Nation : BaseObject
    {
        public string Name { get; set; }

        /// <summary>The nation's name (same as Name).</summary>
        public string NationName
        {
            get { return Name; }
        }

        /// <summary>
        /// Created empty, so a new nation has a team list ready to fill.
        /// </summary>
        public ObservableList<NationalTeam> Teams { get; set; } = new ObservableList<NationalTeam>();

        public WorkPermitConfiguration WorkPermitConfiguration { get; set; } = new WorkPermitConfiguration();

        public override string ToString()
        {
            // A null name gives an empty string rather than null.
            return Name ?? string.Empty;
        }
    }
}
