using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// The window that hosts the editor pages (the main window, whose tabs show them): the lists of
    /// the loaded game that the pages fill their pickers from. Each is null while no game is loaded.
    /// </summary>
    internal interface HostView
    {
        List<Nation> Nations { get; }

        /// <summary>The same list as <see cref="Nations"/>.</summary>
        List<Nation> AllNations { get; }

        List<Continent> AllContinents { get; }

        List<Agreement> Agreements { get; }

        List<Club> Clubs { get; }

        List<Staff> StaffList { get; }

        List<PlayerStaff> PlayerStaffs { get; }

        /// <summary>The affiliations between clubs; Add returns the address of the one added.</summary>
        ObservableList<Affiliation> Affiliations { get; }

        IndexedCollection<WageContribution> wageContributions { get; }
    }
}
