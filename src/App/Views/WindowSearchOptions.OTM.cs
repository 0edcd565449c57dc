/*
 * Drives part of the main window: a Clear handler sets ten checkboxes from stored integers and
 * saves them, a primary action branches on the data store's status, and a background loop keeps a
 * title label current. Depending on that status, the primary action opens a secondary view, shows
 * a message, or launches a helper process and shuts the application down. The worker polls while
 * IsReady() holds, refreshing dataStore and queuing RefreshUserLabels on the dispatcher, and stops
 * once IsIdleFor gives the stored result. RefreshUserLabels and the worker share gameLoaded and
 * read this.GameContext through a cast to GameContext2.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.Extensions;
using Norvatec.Framework.Managers;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed partial class MainWindow : Window, IFavoriteItemUpdated, IPageHost
    {
        /// <summary>
        /// Each checkbox becomes true exactly when its stored integer is nonzero. Both
        /// SaveCheckBoxSettings and Assets.SeasonStart.Save run only after all ten are assigned, so
        /// the saved state matches what is shown.
        /// </summary>
        private void btnSearchOptions_Clear_Click(object sender, RoutedEventArgs e)
        {
            ExactMatchCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5468) != 0);
            CaseSensitiveCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5472) != 0);
            WholeWordCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5476) != 0);
            RegexCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5480) != 0);
            IncludeHiddenCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5484) != 0);
            IncludeArchivedCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5488) != 0);
            SearchTitlesCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5492) != 0);
            SearchBodyCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5496) != 0);
            SearchTagsCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5500) != 0);
            SearchAuthorCheckBox.IsChecked = new bool?(ResourceBinaryReader.ReadInt32(5504) != 0);
            SaveCheckBoxSettings();
            Assets.SeasonStart.Save();
        }
        public void RunPrimaryAction()
        {
            try
            {
                // Status is cast to int and compared against two stored values in turn. Any other
                // status falls to the final else, which only shows a message and changes nothing.
                if ((int) dataStore.Status ==
                    ResourceBinaryReader.ReadInt32(5508))
                {
                    // gameLoaded is assigned before OpenSecondaryView is called.
                    this.gameLoaded = ResourceBinaryReader.ReadInt32(5512) != 0;
                    OpenSecondaryView();
                }
                else if ((int) dataStore.Status ==
                         ResourceBinaryReader.ReadInt32(5516))
                {
                    string filePath = ResourceStringReader.ReadString(967);
                    // The message body is a string array whose length and slot positions are
                    // stored values. string.Concat joins the slots in index order, which is set by
                    // those stored indexes and not by the order of the assignments below. Any slot
                    // left unset is null and adds nothing to the text.
                    string[] args = new string[ResourceBinaryReader.ReadInt32(5520)];
                    args[ResourceBinaryReader.ReadInt32(5524)] = ResourceStringReader.ReadString(16293);
                    args[ResourceBinaryReader.ReadInt32(5528)] = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    args[ResourceBinaryReader.ReadInt32(5532)] = ResourceStringReader.ReadString(21712);
                    args[ResourceBinaryReader.ReadInt32(5536)] = Assets.SeasonStart.LastCheckedVersion;
                    args[ResourceBinaryReader.ReadInt32(5540)] = ResourceStringReader.ReadString(21821);
                    // The helper is started only when Accept is true for the result
                    // of the message; otherwise nothing further happens.
                    if (ErrorLogger.ShowMessage(filePath,
                            string.Concat(args),
                            StaticHolder1292.Text).Accept)
                    {
                        // Save runs before the command line is parsed. If IndexOf finds no match
                        // it returns -1, so the length becomes -1 minus the offset. Substring then
                        // throws, the catch below logs the error, the saved state remains and the
                        // window stays open.
                        this.Save();
                        // The last argument subtracts a stored offset from what IndexOf
                        // returns, so a result smaller than that offset gives a negative value.
                        string configFilePath = Environment.CommandLine.Substring(ResourceBinaryReader.ReadInt32(5544), Environment.CommandLine.IndexOf((char) ResourceBinaryReader.ReadInt32(5548), ResourceBinaryReader.ReadInt32(5552)) - ResourceBinaryReader.ReadInt32(5556));
                        System.Diagnostics.ProcessStartInfo processInfo =
                            new System.Diagnostics.ProcessStartInfo();
                        processInfo.FileName = ResourceStringReader.ReadString(
                                21942);
                        // The extracted part of Environment.CommandLine is passed unchanged as the
                        // whole argument string. After Process.Start returns, this window closes
                        // and the application shuts down.
                        processInfo.Arguments = configFilePath;
                        System.Diagnostics.Process process = System.Diagnostics.Process.Start(processInfo);
                        this.Close();
                        Application.Current.Shutdown();
                    }
                }
                else
                {
                    string sMessage = ResourceStringReader.ReadString(21953);
                    string sCaption = ResourceStringReader.ReadString(
                        22028);
                    ErrorLogger.ShowMessage(sMessage, sCaption,
                        StaticHolder1292.Text);
                }
            }
            catch (Exception exception)
            {
                // Any exception from the three branches, including a failing Process.Start, is
                // logged under the UserInterface category and is not rethrown.
                ErrorCategories.UserInterface.Error(ResourceStringReader.ReadString(
                        22135), exception);
            }
        }
        private void RefreshUserLabels()
        {
            try
            {
                // When the check on TitleLabel matches the stored value, the method queues itself
                // again through Dispatcher.BeginInvoke and returns, so the labels are only written by
                // that later call. This lets the background worker call it directly.
                if ((TitleLabel.Dispatcher.CheckAccess() ? 1 : 0) == ResourceBinaryReader.ReadInt32(5560))
                {
                    this.Dispatcher.BeginInvoke(new MainWindow.NotifyHandler(RefreshUserLabels), new object[ResourceBinaryReader.ReadInt32(5564)]);
                    return;
                }
                // When ready, only TitleLabel is written. StatusLabel and StatusLabel2 are touched
                // only in the not-ready branch below.
                if (this.IsReady())
                {
                    if (dataStore.IsUnavailable)
                        TitleLabel.Content = ResourceStringReader.ReadString(
                                22194);
                    else
                    {
                        Label lblNewMessageCounter1 = TitleLabel;
                        // The label text is an object array joined by string.Concat. It holds the
                        // service address, a fixed string, five translated strings, the game date
                        // from ClockSource and four counts from GameContext2. The array length and
                        // every index are stored values. An index outside the array throws, and
                        // the empty catch then leaves the label unchanged.
                        object[] objArray1 = new object[ResourceBinaryReader.ReadInt32(5568)];
                        objArray1[ResourceBinaryReader.ReadInt32(5572)] = serviceAddress;
                        objArray1[ResourceBinaryReader.ReadInt32(5576)] = ResourceStringReader.ReadString(6376);
                        objArray1[ResourceBinaryReader.ReadInt32(5580)] = ResourceText.Translate(
                            ResourceStringReader.ReadString(22273));
                        objArray1[ResourceBinaryReader.ReadInt32(5584)] = (object)
                            ClockSource.GetCurrent().GameDate;
                        objArray1[ResourceBinaryReader.ReadInt32(5588)] = ResourceText.Translate(
                            ResourceStringReader.ReadString(22350));
                        // GameContext is read and cast to GameContext2 for each count. A
                        // failing cast ends the update in the empty catch.
                        objArray1[ResourceBinaryReader.ReadInt32(5592)] = (object)
                            ((GameContext2)
                                    this.GameContext)
                                    .Players.Count;
                        objArray1[ResourceBinaryReader.ReadInt32(5596)] = ResourceText.Translate(
                            ResourceStringReader.ReadString(22421));
                        objArray1[ResourceBinaryReader.ReadInt32(5600)] = (object)
                            ((GameContext2)
                                    this.GameContext)
                                    .SecondCount.ToString();
                        objArray1[ResourceBinaryReader.ReadInt32(5604)] = ResourceText.Translate(
                            ResourceStringReader.ReadString(22488));
                        objArray1[ResourceBinaryReader.ReadInt32(5608)] = (object)
                            ((GameContext2)
                                    this.GameContext)
                                    .ThirdCount.ToString();
                        objArray1[ResourceBinaryReader.ReadInt32(5612)] = ResourceText.Translate(
                            ResourceStringReader.ReadString(22555));
                        objArray1[ResourceBinaryReader.ReadInt32(5616)] = (object)
                            ((GameContext2)
                                    this.GameContext)
                                    .FourthCount.ToString();
                        // Content is assigned only after every part is filled, so an exception
                        // while reading any count keeps TitleLabel's previous text.
                        lblNewMessageCounter1.Content = string.Concat(objArray1);
                    }
                }
                else
                {
                    // When IsReady() is false, all three labels are emptied.
                    TitleLabel.Content = "";
                    StatusLabel2.Content = "";
                    StatusLabel.Content = "";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs as BackgroundWorker.DoWork, off the UI thread, so label updates go through
        /// Dispatcher.BeginInvoke or RefreshUserLabels.
        /// </summary>
        private void worker_dataUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The cast to GameContext2 comes first, so a context of another type throws here
                // and reaches the outer catch, which shows a message and logs. A status equal to
                // the stored value ends the worker before any polling.
                if ((int) ((GameContext)(object)(GameContext2)this.GameContext).Status ==
                    ResourceBinaryReader.ReadInt32(5620))
                {
                    return;
                }
                // milliseconds and checkTime are each assigned twice. The loop uses only the later
                // values: IdleTimeout and the second SystemTime.Now().
                int milliseconds = ResourceBinaryReader.ReadInt32(5624);
                DateTime checkTime = SystemTime.Now();
                milliseconds = this.IdleTimeout;
                checkTime = SystemTime.Now();
                while (this.IsReady())
                {
                    // Any failure inside one poll is swallowed, so the loop goes on to the idle
                    // check and tries again on the next pass.
                    try
                    {
                        DateTime currentTime = DateTime.Now;
                        TimeSpan elapsed = currentTime.Subtract(checkTime);
                        // The refresh branch runs when the under-threshold test equals the stored
                        // flag. Resetting checkTime there restarts the interval that elapsed
                        // measures.
                        if ((elapsed.TotalSeconds < ResourceBinaryReader.ReadInt32(5628) ? 1 : 0) ==
                            ResourceBinaryReader.ReadInt32(5632))
                        {
                            checkTime = SystemTime.Now();
                            // Refresh runs on this worker thread, and only the label update is
                            // queued with BeginInvoke, so this thread does not wait for the UI.
                            dataStore.Refresh(ResourceBinaryReader.ReadInt32(5636) != 0);
                            object result = this.Dispatcher.BeginInvoke(new MainWindow.NotifyHandler(RefreshUserLabels), new object[ResourceBinaryReader.ReadInt32(5640)]);
                        }
                    }
                    catch
                    {
                    }
                    // When the idle test matches the stored result, gameLoaded is set and
                    // RefreshUserLabels is called straight from this thread, which leaves the
                    // thread switch to its dispatcher check. The worker then ends.
                    if ((IsIdleFor(milliseconds, ResourceBinaryReader.ReadInt32(5644) != 0) ? 1 : 0) ==
                        ResourceBinaryReader.ReadInt32(5648))
                    {
                        this.gameLoaded = ResourceBinaryReader.ReadInt32(5652) != 0;
                        RefreshUserLabels();
                        return;
                    }
                    // The pause between polls is a stored value. The loop also ends when IsReady()
                    // is false at the next check.
                    System.Threading.Thread.Sleep(ResourceBinaryReader.ReadInt32(5656));
                }
            }
            catch (Exception ex)
            {
                // Errors outside the inner try both show a message and are logged. Errors inside a
                // single poll are ignored.
                ErrorLogger.ShowMessage(
                    ResourceStringReader.ReadString(22624),
                    ResourceStringReader.ReadString(6004),
                    StaticHolder1292.Text);
                ErrorCategories.UserInterface.Error(ResourceStringReader.ReadString(
                        22677), ex);
            }
        }
    }
}
