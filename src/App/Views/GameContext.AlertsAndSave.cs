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
        public string c4a55be466b7c9fd74878650aa9abc97d
        {
            get { return GeneralManager.GetInstance().CurrentSaveDirectory; }
        }

        /// <summary>The name of the save game being edited (as GeneralManager.CurrentSaveName).</summary>
        public string c408c46c88e7720f299256059f8bc4c5a
        {
            get { return GeneralManager.GetInstance().CurrentSaveName; }
        }
    }
}
