using System.Collections.Generic;
using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class League
    {
        /// <summary>The league's main colour (the tab's background; SecondaryColor is its text).</summary>
        public HsvColor PrimaryColor { get; set; }

        /// <summary>The prize money the league pays per stage (the prize money page lists it).</summary>
        public List<CompetitionStagePrizeMoneyItem> PrizeMoney { get; set; } = new List<CompetitionStagePrizeMoneyItem>();
    }
}
