using System;
using Norvatec.Framework.Managers;
using Norvatec.Framework.Utils;

namespace App.Views
{
    public partial class GameContext
    {
        /// <summary>
        /// The number the alert subscriptions of this game are kept under (Reservations&lt;n&gt;.xml): the
        /// attached game's version number, so each game version keeps its own file.
        /// </summary>
        public int HotelProviderId
        {
            get { return FMVersion.VersionNumber; }
        }

        /// <summary>
        /// The date the alert checks measure from: the in-game date when the game was loaded (as
        /// <see cref="LoadedDate"/>), so the checks go on for as long as that game stays loaded.
        /// </summary>
        public DateTime ReservationMonth
        {
            get { return LoadedDate; }
        }

        /// <summary>The folder of the save game being edited (as GeneralManager.CurrentSaveDirectory).</summary>
        public string SaveDirectory
        {
            get { return GeneralManager.GetInstance().CurrentSaveDirectory; }
        }

        /// <summary>The name of the save game being edited (as GeneralManager.CurrentSaveName).</summary>
        public string SaveName
        {
            get { return GeneralManager.GetInstance().CurrentSaveName; }
        }
    }
}
