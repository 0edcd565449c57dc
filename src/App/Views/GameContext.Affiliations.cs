using System.Collections.Generic;
using GameHost;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    public partial class GameContext2
    {
        /// <summary>This loaded game, as the source that object copies are read from.</summary>
        public GameContext GameContext => this;

        /// <summary>The memory of the attached game the objects were read from.</summary>
        internal GameProcess Memory => ContextProvider.Instance.Game;

        public List<Affiliation> Affiliations
        {
            get { return ListOf<Affiliation>(); }
        }

        public List<WageContribution> WageContributions
        {
            get { return ListOf<WageContribution>(); }
        }
    }
}
