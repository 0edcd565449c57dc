/*
 * Declares a WCF service contract whose operations are reached over HTTP through WebInvoke and
 * answer in JSON. Read operations use GET and return either one Service object or an array of
 * them. The five save operations are the only ones using POST; each takes one object and returns a
 * bool. Per-id actions such as freezing, healing, inspiring or changing favorites also go through
 * GET and return a bool. The interface holds no state, so what each result means is left to the
 * implementing class.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Norvatec.Services
{
    /// <summary>
    /// WCF exposes only the members that also carry OperationContract, and every member declared
    /// here carries it.
    /// </summary>
    [ServiceContract]
    public interface IFMRTEService
    {
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        string GetData();

        /// <summary>
        /// Takes no argument and returns a single ServicePlayer, the same type that GetPlayers and
        /// GetPlayersByTeamId return in arrays.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServicePlayer GetCurrentScreenPlayer();

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServiceRetirement[] GetRetirements();

        /// <summary>
        /// POST operations set only ResponseFormat, so RequestFormat keeps the attribute's default
        /// instead of being fixed to JSON as on the GET operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", ResponseFormat = WebMessageFormat.Json)]
        bool SaveRetirement(ServiceRetirement retirement);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServiceFutureTransfer[] GetFutureTransfers();

        [OperationContract]
        [WebInvoke(Method = "POST", ResponseFormat = WebMessageFormat.Json)]
        bool SaveFutureTransfer(ServiceFutureTransfer transfer);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServicePreset[] GetPresets();

        /// <summary>
        /// WCF binds the incoming value by parameter name, so renaming PresetName changes what a
        /// client must send.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        string ExecutePreset(string PresetName);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServicePlayerBasic[] GetPlayersForPicker(string query);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServiceTeamBasic[] GetTeamsForPicker(string query);

        /// <summary>
        /// Takes twelve parameters: the text filters name, team and nation, a Signal companion for
        /// each of age, value, ca and pa, and a page argument. WCF binds them by name, so their
        /// spelling is part of the request format.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServicePlayer[] GetPlayers(string name, string team, string nation, int ageSignal, int age, int valueSignal, int value, int caSignal, int ca, int paSignal, int pa, int page);
            
        [OperationContract]
        [WebInvoke(Method = "POST", ResponseFormat = WebMessageFormat.Json)]
        bool SavePlayer(ServicePlayer player);

        /// <summary>
        /// Freezing and unfreezing a single player are two separate operations, while FreezeTeam
        /// and FreezeAllStaff take a freeze flag instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool FreezePlayer(int PlayerId);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool UnfreezePlayer(int PlayerId);

        /// <summary>
        /// Takes the same filters as GetPlayers except value, eleven parameters in all, and keeps
        /// valueSignal.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServiceStaff[] GetStaff(string name, string team, string nation, int ageSignal, int age, int valueSignal, int caSignal, int ca, int paSignal, int pa, int page);
           
        [OperationContract]
        [WebInvoke(Method = "POST", ResponseFormat = WebMessageFormat.Json)]
        bool SaveStaff(ServiceStaff staff);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool FreezeStaff(int StaffId);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool UnfreezeStaff(int StaffId);

        /// <summary>
        /// Filters by name, nation and a reputation paired with reputationSignal, plus a page
        /// argument, and returns the lighter ServiceSimpleClub.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServiceSimpleClub[] GetClubs(string name, string nation, int reputationSignal, int reputation, int page);

        /// <summary>
        /// Returns the ServiceClub type that SaveClub accepts, whereas GetClubs returns
        /// ServiceSimpleClub.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServiceClub GetFullClub(int id);

        [OperationContract]
        [WebInvoke(Method = "POST", ResponseFormat = WebMessageFormat.Json)]
        bool SaveClub(ServiceClub club);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        ServicePlayer[] GetPlayersByTeamId(int teamId);

        /// <summary>
        /// Takes a club id, while GetPlayersByTeamId takes a team id.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        ServiceStaff[] GetStaffByClubId(int clubId);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool HealTeam(int teamId);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool InspireTeam(int teamId);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool RemoveTeamBans(int teamId);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool DestroyTeam(int teamId);

        /// <summary>
        /// One operation covers both directions: the freeze flag selects freezing or unfreezing for
        /// the given team.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool FreezeTeam(int teamId, bool freeze);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool FreezeAllStaff(int clubId, bool freeze);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool HealPlayer(int playerId);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool InspirePlayer(int playerId);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool RemovePlayerBans(int playerId);

        /// <summary>
        /// Returns a single retirement for one player, while GetRetirements returns an array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        ServiceRetirement GetPlayerRetirement(int playerId);

        /// <summary>
        /// Returns a single transfer for one player, while GetFutureTransfers returns an array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        ServiceFutureTransfer GetPlayerTransfer(int playerId);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        ServiceFavorites GetFavorites();

        /// <summary>
        /// The Add flag selects between adding and removing Id. The staff and club variants have
        /// the same shape, and GetFavorites returns one ServiceFavorites object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool AddRemovePlayerToFavorites(int Id, bool Add);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool AddRemoveStaffToFavorites(int Id, bool Add);

        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json)]
        bool AddRemoveClubToFavorites(int Id, bool Add);

        /// <summary>
        /// Returns ServicePlayerStats, a type separate from the ServicePlayer that the other player
        /// operations return.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        ServicePlayerStats GetPlayerStats(int playerId);
    }
}
