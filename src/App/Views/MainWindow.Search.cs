using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.ComponentModel;
using Norvatec.Framework.Managers;

namespace App.Views
{
    internal sealed partial class MainWindow : Window, Norvatec.Framework.Managers.IFavoriteItemUpdated, IPageHost, System.Windows.Markup.IComponentConnector
    {
        private void ApplySearch()
        {
            // Either guard returning true skips the request entirely, so nothing is written to
            // SeasonStart.
            if (BasaltHolder.Invoke(Assets.SeasonStart) == true)
                return;
            if ((SlotHolder66.Call(this).IsActive() == true))
                return;
            string sqlConnectString = ResourceText.Get(ResourceStringReader.ReadString(26363), ResourceStringReader.ReadString(26444));
            string sqlExpTimeOut = ResourceText.Get(ResourceStringReader.ReadString(26491), ResourceStringReader.ReadString(26576));
            string sqlCmd = ResourceText.Get(ResourceStringReader.ReadString(21377), ResourceStringReader.ReadString(18622));
            ErrorInfo ds = ErrorLogger.Execute(sqlConnectString, sqlExpTimeOut, sqlCmd, (RequestKind)ResourceBinaryReader.ReadInt32(6200));
            // SeasonStart is updated only when the result passes this check. Otherwise the method
            // ends with no further effect.
            if (InstanceHolder33.Invoke(ds))
            {
                // The stored flag comes from comparing the result's value with true, so only an
                // exact true is stored as true.
                StaticHolder0062.Invoke(Assets.SeasonStart, SlotHolder58.Invoke(ds) == true);
                InstanceHolder633.Invoke(Assets.SeasonStart);
            }
        }
        private void UpdateTitle()
        {
            try
            {
                // Any failure in building the path or in SetPath is swallowed here. If it happens
                // before SetPath, the backup path keeps its previous value.
                string s;
                // At or below the resource threshold, a fixed resource string becomes the path.
                // Above it, the path is built from the same value after conversion to text.
                if (SingletonHolder53.Invoke(StateSlot093.Call(this)) <= ResourceBinaryReader.ReadInt32(6208))
                    s = ResourceStringReader.ReadString(27524);
                else
                    s = Holder54.Invoke(StateSlot027.Invoke(Holder0772.Call()), StateSlot117.Invoke(((int)SingletonHolder53.Invoke(StateSlot093.Call(this))).ToString(), ResourceStringReader.ReadString(9493), ResourceStringReader.ReadString(4704)));
                string file = s;
                ConfigBackup.SetPath(file);
            }
            catch
            {
            }
        }
        private void OnSearchAborted(int searchMode)
        {
        }
        private void OnSearchStarted(int searchMode)
        {
        }
        private void ToggleSearch(int searchMode)
        {
            try
            {
                // CreateWorkers runs here only before the first toggle, so the busy check tests the
                // workers from the previous search.
                if (ClubsWorker == null)
                    CreateWorkers();
                // The busy check tests twelve workers. NationsWorker is started and cancelled with
                // the rest but is not part of this test.
                if (!StateSlot129.Invoke(ClubsWorker) && !StateSlot129.Invoke(PlayersWorker) && !StateSlot129.Invoke(StaffWorker) && !StateSlot129.Invoke(CitiesWorker) && !StateSlot129.Invoke(CompetitionsWorker) && !StateSlot129.Invoke(InjuriesWorker) && !StateSlot129.Invoke(WeatherWorker) && !StateSlot129.Invoke(OfficialWorker) && !StateSlot129.Invoke(StadiumsWorker) && !StateSlot129.Invoke(AgentWorker) && !StateSlot129.Invoke(AwardsWorker) && !StateSlot129.Invoke(MediaSourcesWorker))
                {
                    // Workers start in this order: clubs, players, staff, cities, nations,
                    // competitions, weather, injuries, officials, stadiums, agents, awards, media
                    // sources. The cancel branch uses the same order.
                    JerseyHolder.Invoke(ClubsWorker, searchMode);
                    JerseyHolder.Invoke(PlayersWorker, searchMode);
                    JerseyHolder.Invoke(StaffWorker, searchMode);
                    JerseyHolder.Invoke(CitiesWorker, searchMode);
                    JerseyHolder.Invoke(NationsWorker, searchMode);
                    JerseyHolder.Invoke(CompetitionsWorker, searchMode);
                    JerseyHolder.Invoke(WeatherWorker, searchMode);
                    JerseyHolder.Invoke(InjuriesWorker, searchMode);
                    JerseyHolder.Invoke(OfficialWorker, searchMode);
                    JerseyHolder.Invoke(StadiumsWorker, searchMode);
                    JerseyHolder.Invoke(AgentWorker, searchMode);
                    JerseyHolder.Invoke(AwardsWorker, searchMode);
                    JerseyHolder.Invoke(MediaSourcesWorker, searchMode);
                }
                else
                {
                    SlotHolder41.Invoke(ClubsWorker);
                    SlotHolder41.Invoke(PlayersWorker);
                    SlotHolder41.Invoke(StaffWorker);
                    SlotHolder41.Invoke(CitiesWorker);
                    SlotHolder41.Invoke(NationsWorker);
                    SlotHolder41.Invoke(CompetitionsWorker);
                    SlotHolder41.Invoke(WeatherWorker);
                    SlotHolder41.Invoke(InjuriesWorker);
                    SlotHolder41.Invoke(OfficialWorker);
                    SlotHolder41.Invoke(StadiumsWorker);
                    SlotHolder41.Invoke(AgentWorker);
                    SlotHolder41.Invoke(AwardsWorker);
                    SlotHolder41.Invoke(MediaSourcesWorker);
                    CreateWorkers();
                    // Recursion stops only when the busy check passes or an exception is caught.
                    // Each pass calls CreateWorkers again and repeats the check, and no depth
                    // limit is shown.
                    ToggleSearch(searchMode);
                }
            }

            catch (Exception ex)
            {
                ErrorInfo bu = ErrorLogger.Create(ResourceStringReader.ReadString(6004));
                Slot77.Invoke(ErrorCategories.General, ex);
            }

        }
        private void CreateWorkers()
        {
            try
            {
                ClubsWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(ClubsWorker, true);
                InstanceHolder454.Invoke(ClubsWorker, new RunWorkerCompletedEventHandler(workerSearchClubs_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(ClubsWorker, new DoWorkEventHandler(workerSearchClubs_DoWork));

                PlayersWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(PlayersWorker, true);
                InstanceHolder454.Invoke(PlayersWorker, new RunWorkerCompletedEventHandler(workerSearchPlayers_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(PlayersWorker, new DoWorkEventHandler(workerSearchPlayers_DoWork));

                StaffWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(StaffWorker, true);
                InstanceHolder454.Invoke(StaffWorker, new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(StaffWorker, new DoWorkEventHandler(workerSearchStaff_DoWork));

                CitiesWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(CitiesWorker, true);
                // Cities and every worker after it share the staff completion handler. Only clubs
                // and players have their own, and all three handlers shown are empty.
                InstanceHolder454.Invoke(CitiesWorker, new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(CitiesWorker, new DoWorkEventHandler(workerSearchCities_DoWork));

                NationsWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(NationsWorker, true);
                InstanceHolder454.Invoke(NationsWorker, new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(NationsWorker, new DoWorkEventHandler(workerSearchNations_DoWork));

                CompetitionsWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(CompetitionsWorker, true);
                InstanceHolder454.Invoke(CompetitionsWorker, new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(CompetitionsWorker, new DoWorkEventHandler(workerSearchCompetitions_DoWork));

                WeatherWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(WeatherWorker, true);
                InstanceHolder454.Invoke(WeatherWorker, new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(WeatherWorker, new DoWorkEventHandler(workerSearchWeather_DoWork));

                InjuriesWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(InjuriesWorker, true);
                InstanceHolder454.Invoke(InjuriesWorker ,new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(InjuriesWorker, new DoWorkEventHandler(workerSearchInjuries_DoWork));

                OfficialWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(OfficialWorker, true);
                InstanceHolder454.Invoke(OfficialWorker ,new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(OfficialWorker, new DoWorkEventHandler(workerSearchOfficial_DoWork));

                StadiumsWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(StadiumsWorker, true);
                InstanceHolder454.Invoke(StadiumsWorker, new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(StadiumsWorker, new DoWorkEventHandler(workerSearchStadiums_DoWork));

                AgentWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(AgentWorker, true);
                InstanceHolder454.Invoke(AgentWorker, new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(AgentWorker, new DoWorkEventHandler(workerSearchAgent_DoWork));

                AwardsWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(AwardsWorker, true);
                InstanceHolder454.Invoke(AwardsWorker, new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(AwardsWorker, new DoWorkEventHandler(workerSearchAwards_DoWork));

                MediaSourcesWorker = StaticHolder0202.Call();
                SharedSlot30.Invoke(MediaSourcesWorker, true);
                InstanceHolder454.Invoke(MediaSourcesWorker, new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted));
                DoWorkHandlerBinder.Invoke(MediaSourcesWorker, new DoWorkEventHandler(workerSearchMediaSources_DoWork));
            }

            catch (Exception ex)
            {
                ErrorInfo bu=ErrorLogger.Create(ResourceStringReader.ReadString(6004));
                Slot77.Invoke(ErrorCategories.General, ex);
            }

        }
        private static void workerSearchStaff_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private static void workerSearchPlayers_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private static void workerSearchClubs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private static bool MatchesPattern(string input, string pattern)
        {
            // The match result is not returned directly. Each branch maps to a flag read from
            // resources, and the regex options come from resources too.
            return SingletonHolder1382.Call(input, pattern, (RegexOptions)ResourceBinaryReader.ReadInt32(6496)) ? ResourceBinaryReader.ReadInt32(6500) != 0
                   : ResourceBinaryReader.ReadInt32(6504) != 0;
        }
        private void txtSearch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // The clear button state depends only on whether the box text equals the empty string.
            // Both enable values come from resources.
            if (StateSlot052.Call(SharedSlot59.Invoke(SearchTextBox), "") == true)
                HolderType118.Invoke(ClearButton, ResourceBinaryReader.ReadInt32(6508) != 0);
            else
                HolderType118.Invoke(ClearButton, ResourceBinaryReader.ReadInt32(6512) != 0);
        }
        private void searchLoader_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            // Commit runs before the callback is attached. Every Navigated event makes this
            // registration call again.
            SearchLoader.Commit();
            SingletonHolder1292.Invoke(SearchLoader, new PlayerListWindow.ItemAddedHandler(SearchLoaderCallback));
        }
        private void listSearchItems_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
