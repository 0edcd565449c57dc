using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>The main window hosts the editor pages in its tabs; it gives them the loaded game's lists.</summary>
    internal sealed partial class MainWindow : HostView
    {
        private GameContext2 LoadedGame
        {
            get { return GameContext as GameContext2; }
        }

        public List<Nation> Nations
        {
            get { return LoadedGame?.Nations; }
        }

        public List<Nation> AllNations
        {
            get { return LoadedGame?.Nations; }
        }

        public List<Continent> AllContinents
        {
            get { return LoadedGame?.Continents; }
        }

        public List<Agreement> Agreements
        {
            get { return LoadedGame?.Agreements; }
        }

        public List<Club> Clubs
        {
            get { return LoadedGame?.Clubs; }
        }

        public List<Staff> StaffList
        {
            get { return LoadedGame?.StaffList; }
        }

        public List<PlayerStaff> PlayerStaffs
        {
            get { return LoadedGame?.PlayerStaffs; }
        }

        /// <summary>The loaded game's affiliations, one list per loaded game, so additions and removals stay in it.</summary>
        public ObservableList<Affiliation> Affiliations
        {
            get { return LoadedGame == null ? null : ((HostView)LoadedGame).Affiliations; }
        }

        public IndexedCollection<WageContribution> wageContributions
        {
            get { return LoadedGame == null ? null : ((HostView)LoadedGame).wageContributions; }
        }
    }
}
