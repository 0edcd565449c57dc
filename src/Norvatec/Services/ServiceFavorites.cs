using System.Runtime.Serialization;

namespace Norvatec.Services
{
    /// <summary>
    /// The favourites lists sent by GetFavorites; a list with no entries stays null.
    /// </summary>
    [DataContract]
    public class ServiceFavorites
    {
        [DataMember]
        public ServiceStaff[] FavouriteStaff { get; set; }

        [DataMember]
        public ServiceStaff[] StaffFavorites { get; set; }

        [DataMember]
        public ServicePlayer[] PlayerFavorites { get; set; }

        [DataMember]
        public ServiceSimpleClub[] ClubFavorites { get; set; }
    }
}
