using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>The loaded game is the host view of its own lists (the pages that take their host from the game).</summary>
    public partial class GameContext2 : HostView
    {
        private ObservableList<Affiliation> hostAffiliations;

        List<Nation> HostView.AllNations
        {
            get { return Nations; }
        }

        List<Continent> HostView.AllContinents
        {
            get { return Continents; }
        }

        /// <summary>One list of the game's affiliations, so additions and removals stay in it.</summary>
        ObservableList<Affiliation> HostView.Affiliations
        {
            get
            {
                if (hostAffiliations == null)
                {
                    hostAffiliations = new ObservableList<Affiliation>();
                    hostAffiliations.AddRange(Affiliations);
                }
                return hostAffiliations;
            }
        }

        IndexedCollection<WageContribution> HostView.wageContributions
        {
            get
            {
                var contributions = new EntityHandle<WageContribution>();
                contributions.AddRange(WageContributions);
                return contributions;
            }
        }
    }
}
