using System.Collections.Generic;
using System.Linq;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    public sealed partial class WonderKidsFinder
    {
        /// <summary>Oldest age that still counts as a wonderkid (the usual under-20 definition).</summary>
        private const int WonderKidMaximumAge = 19;

        /// <summary>Lowest potential ability (of 200) that counts as a wonderkid's.</summary>
        private const int WonderKidMinimumPotential = 150;

        /// <summary>
        /// The ids of the loaded game's young players of high potential; VelvetHolder.Ids (no list)
        /// when no game is loaded.
        /// </summary>
        private List<int> LoadWonderKids()
        {
            GameContext game = Game;
            if (game == null || game.Players == null)
                return VelvetHolder.Ids;
            return game.Players
                .Where(p => p.Age <= WonderKidMaximumAge && p.PotentialAbility >= WonderKidMinimumPotential)
                .Select(p => p.Id)
                .ToList();
        }
    }
}
