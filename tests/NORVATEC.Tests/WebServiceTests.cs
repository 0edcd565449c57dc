using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using App.Views;
using Norvatec.Services;
using Xunit;

namespace NORVATEC.Tests
{
    /// <summary>The web service over HTTP on 127.0.0.1, hosted as MainWindow.StartWebService hosts it.</summary>
    public sealed class WebServiceTests : IDisposable
    {
        private readonly ServiceHost host;
        private readonly string baseUri;

        public WebServiceTests()
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so the
            // service host can bind that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            baseUri = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            // The binding keeps its default buffer size: the program's own size is hidden data.
            host = new ServiceHost(Type.GetTypeFromHandle(ServiceTypeHandle.GetTypeHandle()), new Uri(baseUri));
            // The empty relative address puts every operation directly under baseUri, so a call is
            // simply baseUri plus, e.g., "GetPlayers?page=0".
            ServiceEndpoint endpoint = host.AddServiceEndpoint(Type.GetTypeFromHandle(ServiceTypeHandleProvider.GetTypeHandle()), new WebHttpBinding(), "");
            // WebHttpBehavior is what lets plain GETs with query strings and JSON bodies reach the
            // operations.
            endpoint.Behaviors.Add(new WebHttpBehavior());
            host.Open();
        }

        public void Dispose()
        {
            // Closing frees the port and listener before the next test builds its own host.
            host.Close();
        }

        [Fact]
        public void PlayersAreSearched()
        {
            TestGame.Load();

            // With team 1 added, the name fragment "vest" matches just one player.
            ServicePlayer[] found = Get<ServicePlayer[]>("GetPlayers?name=vest&team=1&page=0");

            Assert.Equal("Aron Vestergaard", Assert.Single(found).FullName);
            Assert.Equal(new[] { "Ostrander", "Solberd" }, Get<ServicePlayer[]>("GetPlayers?team=Port&ca=131&caSignal=1&page=0").Select(p => p.LastName));
            // A page past the results comes back as JSON null, so the array reads as null rather
            // than empty.
            Assert.Null(Get<ServicePlayer[]>("GetPlayers?name=vest&page=1"));
        }

        [Fact]
        public void OnePlayerIsReadByItsId()
        {
            TestGame.Load();

            // The name parameter is given the player's id here, and exactly one player is expected
            // back.
            ServicePlayer player = Assert.Single(Get<ServicePlayer[]>("GetPlayers?name=6&page=0"));

            Assert.Equal("Lindqvar", player.LastName);
            Assert.Equal("Korvenstad Athletic", player.Club);
            Assert.Equal(98, player.CurrentAbility);
            Assert.Equal(27, player.Age);
        }

        [Fact]
        public void APostedPlayerIsSavedAndReadAgainChanged()
        {
            TestGame.Load();
            // The player is read and changed as the service returns it, then posted whole.
            ServicePlayer player = Get<ServicePlayer[]>("GetPlayers?name=2&page=0")[0];
            player.CurrentAbility = 160;
            player.TechnicalAttributes.Finishing = 17;

            Assert.True(Post<bool>("SavePlayer", player));

            // A new store reads the attached game again, so the service answers from what was written.
            new GameDataStore().Load(new Norvatec.Windows.Wpf.MiniNorvatec.LoadOptions());
            ServicePlayer again = Get<ServicePlayer[]>("GetPlayers?name=2&page=0")[0];
            Assert.Equal(160, again.CurrentAbility);
            Assert.Equal(17, again.TechnicalAttributes.Finishing);
            // The unchanged last name shows the save kept the fields it was not asked to change.
            Assert.Equal("Vestergaard", again.LastName);
        }

        [Fact]
        public void AFavouriteIsAddedAndRemoved()
        {
            TestGame.Load();

            Assert.True(Get<bool>("AddRemovePlayerToFavorites?Id=9&Add=true"));
            Assert.Equal("Ostrander", Assert.Single(Get<ServiceFavorites>("GetFavorites").PlayerFavorites).LastName);

            Assert.True(Get<bool>("AddRemovePlayerToFavorites?Id=9&Add=false"));
            // Once the only favourite is removed, the list comes back null, not empty.
            Assert.Null(Get<ServiceFavorites>("GetFavorites").PlayerFavorites);
        }

        [Fact]
        public void ARetirementIsSavedAndListed()
        {
            TestGame.Load();
            ServiceRetirement retirement = Assert.Single(Get<ServiceRetirement[]>("GetRetirements"));
            Assert.Equal("Henrik Solberd", retirement.PlayerName);
            // Week and Year are posted as text; the read-back Week is the DateTime's ToString in
            // the current culture.
            retirement.Week = "2019-05-31";
            retirement.Year = "2019";

            Assert.True(Post<bool>("SaveRetirement", retirement));

            Assert.Equal(new DateTime(2019, 5, 31).ToString(), Assert.Single(Get<ServiceRetirement[]>("GetRetirements")).Week);
            Assert.Equal(new DateTime(2019, 5, 31).ToShortDateString(), Get<ServiceRetirement>("GetPlayerRetirement?playerId=10").RetirementDate);
        }

        [Fact]
        public void APresetIsExecuted()
        {
            TestGame.Load();

            // Heal Brekke is the preset written to Actions.xml by TestGame; the reply text names
            // the actions it ran.
            Assert.Contains("RemoveInjury", Get<string>("ExecutePreset?PresetName=Heal%20Brekke"));

            Assert.False(Get<ServicePlayer[]>("GetPlayers?name=4&page=0")[0].IsInjured);
            // An unknown preset still answers successfully, with this message as the body.
            Assert.Equal("No such PresetName", Get<string>("ExecutePreset?PresetName=Nothing"));

            // Lifting a team's bans lifts Brekke's ban and leaves his injury.
            string banned = Path.Combine(TestGame.Folder, "banned.xml");
            // Marks the injured player banned as well, in a copy, so the test can show a ban lift
            // leaves the injury.
            File.WriteAllText(banned, File.ReadAllText(TestGame.GameFile).Replace("IsInjured=\"true\"", "IsInjured=\"true\" IsBanned=\"true\""));
            TestGame.Load(banned);
            Assert.True(Get<bool>("RemoveTeamBans?teamId=1"));
            ServicePlayer brekke = Get<ServicePlayer[]>("GetPlayers?name=4&page=0")[0];
            Assert.False(brekke.IsBanned);
            Assert.True(brekke.IsInjured);
        }

        [Fact]
        public void RefusedRequestsAnswerTheirStatus()
        {
            string other = Path.Combine(TestGame.Folder, "game1705.xml");
            // A copy with version 1705, for which the staff favourite call is refused with 501.
            File.WriteAllText(other, File.ReadAllText(TestGame.GameFile).Replace("version=\"1704\"", "version=\"1705\""));
            TestGame.Load(other);
            Assert.Equal(HttpStatusCode.NotImplemented, StatusOf("AddRemoveStaffToFavorites?Id=1&Add=true"));

            // With no such file, GameProcess.Find returns null and no game is attached.
            TestGame.Load(Path.Combine(TestGame.Folder, "missing.xml"));
            Assert.Equal(HttpStatusCode.NotFound, StatusOf("FreezePlayer?PlayerId=1"));
            Assert.Equal(HttpStatusCode.ExpectationFailed, StatusOf("ExecutePreset?PresetName=Heal%20Brekke"));
            // No game loaded yet, as at the program's start: the calls answer with nothing.
            Norvatec.Framework.GameObjects.Context.CurrentGame = null;
            Assert.Equal(HttpStatusCode.OK, StatusOf("GetPlayerStats?playerId=1"));
            Assert.Equal(HttpStatusCode.OK, StatusOf("GetClubs?page=0"));
        }

        private T Get<T>(string path)
        {
            // DownloadData throws on an error status, so Get suits only calls expected to succeed.
            using (var client = new WebClient())
                return Read<T>(client.DownloadData(baseUri + path));
        }

        private T Post<T>(string path, object body)
        {
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                var stream = new MemoryStream();
                // Serializes with the body's runtime type, so the posted JSON matches what the
                // service expects for that type.
                new DataContractJsonSerializer(body.GetType()).WriteObject(stream, body);
                return Read<T>(client.UploadData(baseUri + path, "POST", stream.ToArray()));
            }
        }

        private static T Read<T>(byte[] json)
        {
            return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(json));
        }

        private HttpStatusCode StatusOf(string path)
        {
            // GetResponse throws a WebException for 4xx and 5xx answers; the filter takes the
            // status from those, while errors with no HTTP response still propagate.
            var request = (HttpWebRequest)WebRequest.Create(baseUri + path);
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                    return response.StatusCode;
            }
            catch (WebException error) when (error.Response is HttpWebResponse response)
            {
                return response.StatusCode;
            }
        }
    }
}
