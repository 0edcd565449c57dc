using System;
using Norvatec.Framework.Managers;

namespace App.Views
{
    public partial class GameContext
    {
        /// <summary>The save game the loaded data belongs to: its folder (as GeneralManager.CurrentSaveDirectory).</summary>
        public string DataContext
        {
            get { return GeneralManager.GetInstance().CurrentSaveDirectory; }
        }

        /// <summary>The game's date, the day a new record of the game is dated (as <see cref="CurrentDate"/>).</summary>
        public DateTime Item
        {
            get { return CurrentDate; }
        }
    }

    public partial class GameContext2
    {
        /// <summary>This loaded game, as the source objects are looked up in.</summary>
        public GameContext Database
        {
            get { return this; }
        }
    }
}
