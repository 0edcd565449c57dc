/*
 * Starts and cancels a set of BackgroundWorker searches for the main window, and handles a few
 * small window events around searching. ToggleSearch creates the workers on first use through
 * CreateWorkers and starts them all with the same search mode when none of the checked workers is
 * busy. Otherwise it cancels them, builds a fresh set and calls itself again. ApplySearch calls
 * ErrorLogger.Execute unless a saved flag or an active game context skips it, and stores the
 * returned do-not-ask answer. The other members set the ConfigBackup path from the game year,
 * toggle the clear button and hook the search loader's item-added event.
 */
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
        /// <summary>
        /// Returns early when the saved flag is already set or the game context is active.
        /// Otherwise it passes three resource texts and a request kind to ErrorLogger.Execute. Only
        /// an accepted result changes and saves the settings, so a declined result leaves the flag
        /// as it was.
        /// </summary>
        private void ApplySearch()
        {
            if (Assets.SeasonStart.DoNotAskBeforeSearch == true)
                return;
            if ((this.GameContext.IsActive() == true))
                return;
            // Each ResourceText.Get call takes two strings read by fixed index from the resource
            // string table, so these indexes must keep matching entries in that table.
            string sqlConnectString = ResourceText.Get(ResourceStringReader.ReadString(26363), ResourceStringReader.ReadString(26444));
            string sqlExpTimeOut = ResourceText.Get(ResourceStringReader.ReadString(26491), ResourceStringReader.ReadString(26576));
            string sqlCmd = ResourceText.Get(ResourceStringReader.ReadString(21377), ResourceStringReader.ReadString(18622));
            // The request kind is an integer read from the binary resources and cast to
            // RequestKind, so it must be a value that enum and ErrorLogger.Execute accept.
            ErrorInfo ds = ErrorLogger.Execute(sqlConnectString, sqlExpTimeOut, sqlCmd, (RequestKind)ResourceBinaryReader.ReadInt32(6200));
            if (ds.Accept)
            {
                // Comparing with true makes the stored flag false unless the result explicitly
                // says true.
                Assets.SeasonStart.DoNotAskBeforeSearch = ds.DoNotAskAgain == true;
                // Saving after the assignment persists the new flag, and once it is true every
                // later ApplySearch call returns at the first check.
                Assets.SeasonStart.Save();
            }
        }
        /// <summary>
        /// Sets the ConfigBackup path from the current culture and the game year. Any exception,
        /// whether from reading the date or from SetPath, is swallowed, so a failure leaves the
        /// previous path in place.
        /// </summary>
        private void UpdateTitle()
        {
            try
            {
                string s;
                // Years up to a threshold read from the binary resources use one fixed resource
                // string as the path. Later years combine the culture name with the year text
                // after one resource substring is replaced by another. For example, culture en-GB
                // and year 2031 give Path.Combine("en-GB", "2031"), with that replacement applied
                // to "2031".
                if (this.GameContext.CurrentDate.Year <= ResourceBinaryReader.ReadInt32(6208))
                    s = ResourceStringReader.ReadString(27524);
                else
                    s = System.IO.Path.Combine(System.Globalization.CultureInfo.CurrentCulture.Name, GameContext.CurrentDate.Year.ToString().Replace(ResourceStringReader.ReadString(9493), ResourceStringReader.ReadString(4704)));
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
        /// <summary>
        /// Takes a search mode and either starts every worker with it or, when a checked worker is
        /// still busy, cancels them all and retries on a fresh set.
        /// </summary>
        private void ToggleSearch(int searchMode)
        {
            try
            {
                // CreateWorkers runs here only before the first toggle, so the busy check tests the
                // workers from the previous search.
                if (ClubsWorker == null)
                    CreateWorkers();
                // RunWorkerAsync throws InvalidOperationException on a worker that is already
                // running, so the start branch runs only when every listed worker reports idle.
                if (!ClubsWorker.IsBusy && !PlayersWorker.IsBusy && !StaffWorker.IsBusy && !CitiesWorker.IsBusy && !CompetitionsWorker.IsBusy && !InjuriesWorker.IsBusy && !WeatherWorker.IsBusy && !OfficialWorker.IsBusy && !StadiumsWorker.IsBusy && !AgentWorker.IsBusy && !AwardsWorker.IsBusy && !MediaSourcesWorker.IsBusy)
                {
                    ClubsWorker.RunWorkerAsync(searchMode);
                    PlayersWorker.RunWorkerAsync(searchMode);
                    StaffWorker.RunWorkerAsync(searchMode);
                    CitiesWorker.RunWorkerAsync(searchMode);
                    NationsWorker.RunWorkerAsync(searchMode);
                    CompetitionsWorker.RunWorkerAsync(searchMode);
                    WeatherWorker.RunWorkerAsync(searchMode);
                    InjuriesWorker.RunWorkerAsync(searchMode);
                    OfficialWorker.RunWorkerAsync(searchMode);
                    StadiumsWorker.RunWorkerAsync(searchMode);
                    AgentWorker.RunWorkerAsync(searchMode);
                    AwardsWorker.RunWorkerAsync(searchMode);
                    MediaSourcesWorker.RunWorkerAsync(searchMode);
                }
                else
                {
                    // CancelAsync only sets CancellationPending, which the DoWork handlers have to
                    // check, so the old workers can keep running after their fields are replaced.
                    ClubsWorker.CancelAsync();
                    PlayersWorker.CancelAsync();
                    StaffWorker.CancelAsync();
                    CitiesWorker.CancelAsync();
                    NationsWorker.CancelAsync();
                    CompetitionsWorker.CancelAsync();
                    WeatherWorker.CancelAsync();
                    InjuriesWorker.CancelAsync();
                    OfficialWorker.CancelAsync();
                    StadiumsWorker.CancelAsync();
                    AgentWorker.CancelAsync();
                    AwardsWorker.CancelAsync();
                    MediaSourcesWorker.CancelAsync();
                    // New idle instances replace the cancelled ones, so the recursive call below
                    // takes the start branch. The old workers' completion events still reach the
                    // shared handlers.
                    CreateWorkers();
                    ToggleSearch(searchMode);
                }
            }

            catch (Exception ex)
            {
                // Exceptions from creating, starting or cancelling workers are reported through
                // ErrorCategories.General and are not passed to the caller.
                ErrorInfo bu = ErrorLogger.Create(ResourceStringReader.ReadString(6004));
                ErrorCategories.General.Error(ex);
            }

        }
        /// <summary>
        /// Replaces all thirteen worker fields with new cancellable BackgroundWorker instances,
        /// each with its own DoWork handler. Clubs and Players get their own completion handlers,
        /// and every other worker uses workerSearchStaff_RunWorkerCompleted. The previous instances
        /// are not unhooked or disposed here.
        /// </summary>
        private void CreateWorkers()
        {
            try
            {
                ClubsWorker = new BackgroundWorker();
                // Without this setting, the CancelAsync calls in ToggleSearch would throw
                // InvalidOperationException.
                ClubsWorker.WorkerSupportsCancellation = true;
                ClubsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchClubs_RunWorkerCompleted);
                ClubsWorker.DoWork += new DoWorkEventHandler(workerSearchClubs_DoWork);

                PlayersWorker = new BackgroundWorker();
                PlayersWorker.WorkerSupportsCancellation = true;
                PlayersWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchPlayers_RunWorkerCompleted);
                PlayersWorker.DoWork += new DoWorkEventHandler(workerSearchPlayers_DoWork);

                StaffWorker = new BackgroundWorker();
                StaffWorker.WorkerSupportsCancellation = true;
                StaffWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                StaffWorker.DoWork += new DoWorkEventHandler(workerSearchStaff_DoWork);

                CitiesWorker = new BackgroundWorker();
                CitiesWorker.WorkerSupportsCancellation = true;
                CitiesWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                CitiesWorker.DoWork += new DoWorkEventHandler(workerSearchCities_DoWork);

                NationsWorker = new BackgroundWorker();
                NationsWorker.WorkerSupportsCancellation = true;
                NationsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                NationsWorker.DoWork += new DoWorkEventHandler(workerSearchNations_DoWork);

                CompetitionsWorker = new BackgroundWorker();
                CompetitionsWorker.WorkerSupportsCancellation = true;
                CompetitionsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                CompetitionsWorker.DoWork += new DoWorkEventHandler(workerSearchCompetitions_DoWork);

                WeatherWorker = new BackgroundWorker();
                WeatherWorker.WorkerSupportsCancellation = true;
                WeatherWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                WeatherWorker.DoWork += new DoWorkEventHandler(workerSearchWeather_DoWork);

                InjuriesWorker = new BackgroundWorker();
                InjuriesWorker.WorkerSupportsCancellation = true;
                InjuriesWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                InjuriesWorker.DoWork += new DoWorkEventHandler(workerSearchInjuries_DoWork);

                OfficialWorker = new BackgroundWorker();
                OfficialWorker.WorkerSupportsCancellation = true;
                OfficialWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                OfficialWorker.DoWork += new DoWorkEventHandler(workerSearchOfficial_DoWork);

                StadiumsWorker = new BackgroundWorker();
                StadiumsWorker.WorkerSupportsCancellation = true;
                StadiumsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                StadiumsWorker.DoWork += new DoWorkEventHandler(workerSearchStadiums_DoWork);

                AgentWorker = new BackgroundWorker();
                AgentWorker.WorkerSupportsCancellation = true;
                AgentWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                AgentWorker.DoWork += new DoWorkEventHandler(workerSearchAgent_DoWork);

                AwardsWorker = new BackgroundWorker();
                AwardsWorker.WorkerSupportsCancellation = true;
                AwardsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                AwardsWorker.DoWork += new DoWorkEventHandler(workerSearchAwards_DoWork);

                MediaSourcesWorker = new BackgroundWorker();
                MediaSourcesWorker.WorkerSupportsCancellation = true;
                MediaSourcesWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerSearchStaff_RunWorkerCompleted);
                MediaSourcesWorker.DoWork += new DoWorkEventHandler(workerSearchMediaSources_DoWork);
            }

            catch (Exception ex)
            {
                // If an exception is thrown part-way through, the earlier fields already hold new
                // workers while the later ones keep their previous instances or null.
                ErrorInfo bu=ErrorLogger.Create(ResourceStringReader.ReadString(6004));
                ErrorCategories.General.Error(ex);
            }

        }
        /// <summary>
        /// All three completion handlers are static and empty, so the results, errors and
        /// cancellation states the workers report are not acted on here.
        /// </summary>
        private static void workerSearchStaff_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private static void workerSearchPlayers_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private static void workerSearchClubs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Runs Regex.IsMatch with options read from the binary resources, then maps a match and a
        /// non-match to two separate resource integers, where non-zero means true. The returned
        /// bool therefore depends on those entries. A null input or an invalid pattern makes Regex
        /// throw.
        /// </summary>
        private static bool MatchesPattern(string input, string pattern)
        {
            return Regex.IsMatch(input, pattern, (RegexOptions)ResourceBinaryReader.ReadInt32(6496)) ? ResourceBinaryReader.ReadInt32(6500) != 0
                   : ResourceBinaryReader.ReadInt32(6504) != 0;
        }
        private void txtSearch_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // string.Equals against an empty literal is false for null, so null text takes the
            // else branch. Both enabled states come from binary resource integers, where non-zero
            // means enabled.
            if (string.Equals(SearchTextBox.Text, "") == true)
                ClearButton.IsEnabled = ResourceBinaryReader.ReadInt32(6508) != 0;
            else
                ClearButton.IsEnabled = ResourceBinaryReader.ReadInt32(6512) != 0;
        }
        /// <summary>
        /// Each Navigated event commits the loader and adds another EventOnItemAdded subscription.
        /// After n navigations, SearchLoaderCallback runs n times for each added item.
        /// </summary>
        private void searchLoader_Navigated(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            SearchLoader.Commit();
            SearchLoader.EventOnItemAdded += new PlayerListWindow.ItemAddedHandler(SearchLoaderCallback);
        }
        private void listSearchItems_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
