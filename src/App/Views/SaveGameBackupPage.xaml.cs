using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;


using System.Windows.Forms;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using Norvatec.Framework.Events;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for SaveGameBackupPage.xaml
    /// </summary>
    internal sealed partial class SaveGameBackupPage : TeamPageBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the list shown on the page. Load writes it directly, bypassing the Backups setter
        /// and its change notification.
        /// </summary>
        private ObservableCollection<SaveGameBackup> _Backups;

        private SaveGameBackup _SelectedBackup;

        public event PropertyChangedEventHandler PropertyChanged;

        public SaveGameBackupPage()
        {
            InitializeComponent();
        }

        public ObservableCollection<SaveGameBackup> Backups
        {
            get
            {
                return _Backups;
            }
            set
            {
                _Backups = value;

                OnPropertyChanged("Backups");
            }
        }

        /// <summary>
        /// Gets the selected backup.
        /// </summary>
        /// <value>
        /// The selected backup.
        /// </value>
        public SaveGameBackup SelectedBackup
        {
            get
            {
                return _SelectedBackup;
            }
            set
            {
                _SelectedBackup = value;

                OnPropertyChanged("SelectedBackup");
            }
        }

        /// <summary>
        /// Gets the number of versions to keep.
        /// </summary>
        /// <value>
        /// The number of versions to keep.
        /// </value>
        public Byte NumberOfVersionsToKeep
        {
            // Reads and writes the shared BackupManager config directly, so the page keeps no
            // copy. Byte limits the value to 0–255.
            get
            {
                return BackupManager.Instance.Config.NumberOfBackupsToKeep;
            }
            set
            {
                BackupManager.Instance.Config.NumberOfBackupsToKeep = value;

                OnPropertyChanged("NumberOfVersionsToKeep");
            }
        }

        /// <summary>
        /// Gets the active.
        /// </summary>
        /// <value>
        /// The active.
        /// </value>
        public bool Active
        {
            get
            {
                return BackupManager.Instance.Config.Enabled;
            }
            set
            {
                BackupManager.Instance.Config.Enabled = value;

                OnPropertyChanged("Active");
            }
        }

        /// <summary>
        /// Gets the custom save game path.
        /// </summary>
        /// <value>
        /// The custom save game path.
        /// </value>
        public String CustomSaveGamePath
        {
            // There is no setter, so bindings can only read this path from the config.
            get
            {
                return BackupManager.Instance.Config.CustomSaveGamesPath;
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns></returns>
        public override String Save()
        {
            // Any exception is turned into the returned message and its details are dropped, so
            // callers never see a throw from here.
            string success = "Saved successfully!";

            try
            {
                BackupSerializer.save();
            }
            catch (Exception)
            {
                success = "Error saving!";
            }

            return success;
        }

        /// <summary>
        /// Loads the specified PTR.
        /// </summary>
        /// <param name="ptr">The PTR.</param>
        public override void Load(LoadContext ptr)
        {
            // Newest backups first, ordered by Date. This raises no PropertyChanged, so bindings
            // pick the list up through the DataContext assignment below.
            _Backups = new ObservableCollection<SaveGameBackup>(BackupManager.Instance.Config.Backups.OrderByDescending(b => b.Date));

            // An empty list leaves any earlier selection in place.
            if (_Backups.Count > 0) SelectedBackup = _Backups.FirstOrDefault();

            this.DataContext = this;
        }

        /// <summary>
        /// Selects the custom save game path.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Select_Folder_Click(Object sender, RoutedEventArgs e)
        {
            // Display FolderBrowserDialog by calling ShowDialog method 
            FolderBrowserDialog FolderBrowserDialog = new FolderBrowserDialog();
            DialogResult result = FolderBrowserDialog.ShowDialog();

            // Cancel or closing the dialog changes nothing; the folder is stored when the page is saved.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                BackupManager.Instance.Config.CustomSaveGamesPath = FolderBrowserDialog.SelectedPath;
                this.OnPropertyChanged("CustomSaveGamePath");
            }
        }
    }
}
