/*
 * Edits which team a player or staff member belongs to, using controls built in code. Load wraps
 * the given pointer as a PlayerStaff when it is found among the host's PlayerStaffs, and as a
 * plain Player otherwise, then RefreshView fills the labels. Save does nothing unless selectTeam
 * is set. When it is set, Save records the change, backs up the save game, writes the new team and
 * then refreshes the view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Managers;
using System.Windows.Controls.Primitives;
using Norvatec.Framework.Language;

namespace App.Views
{
    internal sealed partial class PlayerTeamPanel : EditorControlBase
    {
        private Player player = null;
        private Team selectTeam;

        internal GroupBox staffGroupBox;
        internal Label firstNameLabel;
        internal Label lastNameLabel;
        internal Label roleLabel;
        internal TextBox notesTextBox;
        internal Label playerIdLabel;
        internal Grid contentGrid;
        internal Button changeTeamButton;
        internal Label statusLabel;
        internal Label teamNameLabel;

        bool isContentLoaded;

        public PlayerTeamPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The isContentLoaded flag means the controls are created and the handlers attached only
        /// once, even if this method is called again after the constructor. The name and notes
        /// fields stack vertically, with a three-column grid below them holding the button, the
        /// status label and the team name.
        /// </summary>
        public void InitializeComponent()
        {
            if (isContentLoaded)
            {
                return;
            }
            isContentLoaded = true;

            staffGroupBox = new GroupBox();
            StackPanel fields = new StackPanel();

            firstNameLabel = new Label();
            lastNameLabel = new Label();
            roleLabel = new Label();
            notesTextBox = new TextBox();
            playerIdLabel = new Label();

            fields.Children.Add(firstNameLabel);
            fields.Children.Add(lastNameLabel);
            fields.Children.Add(roleLabel);
            fields.Children.Add(notesTextBox);
            fields.Children.Add(playerIdLabel);

            contentGrid = new Grid();
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition());
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition());
            contentGrid.ColumnDefinitions.Add(new ColumnDefinition());

            changeTeamButton = new Button();
            changeTeamButton.MouseEnter += new MouseEventHandler(this.FirstName_MouseEnter);
            changeTeamButton.MouseLeave += new MouseEventHandler(this.FirstName_MouseLeave);
            changeTeamButton.Click += new RoutedEventHandler(this.btnChangeTeam_Click);
            Grid.SetColumn(changeTeamButton, 0);
            contentGrid.Children.Add(changeTeamButton);

            statusLabel = new Label();
            Grid.SetColumn(statusLabel, 1);
            contentGrid.Children.Add(statusLabel);

            teamNameLabel = new Label();
            Grid.SetColumn(teamNameLabel, 2);
            contentGrid.Children.Add(teamNameLabel);

            fields.Children.Add(contentGrid);
            staffGroupBox.Content = fields;
            Content = staffGroupBox;
        }

        public override void Load(LoadContext ptr)
        {
            if (((GameContext2)Host).PlayerStaffs.Find(staff => staff.Pointer == ptr) == null)
            {
                player = new Player(ptr, Host.GameContext);
            }
            else
            {
                player = new PlayerStaff(ptr, Host.GameContext);
            }
            RefreshView();
        }

        private void RefreshView()
        {
            selectTeam = null;
            // LoadContext.Empty means the player has no team, and then resource string 4707 is
            // shown in place of a name. Clearing selectTeam above means a later Save writes
            // nothing until a team is chosen again.
            Team team = player.TeamPointer != LoadContext.Empty ? new Team(player.TeamPointer, player.GameContext) : null;

            staffGroupBox.Header = LanguageEncoder.Translate(ResourceStringReader.ReadString(6604));
            staffGroupBox.IsEnabled = true;
            teamNameLabel.Content = team != null ? team.Name : ResourceStringReader.ReadString(4707);
            statusLabel.Content = string.Empty;
            playerIdLabel.Content = player.UID;
        }

        public override string Save()
        {
            string result = string.Empty;

            try
            {
                if (selectTeam == null)
                    return result;

                BackupManager bm = BackupManager.GetInstance();

                bm.AddTasksChange(typeof(PlayerStaff), player.UID, teamNameLabel.Content, statusLabel.Content);

                // The save game is backed up before the new team is written.
                bm.SaveBackup(GeneralManager.GetInstance().CurrentSaveDirectory, GeneralManager.GetInstance().CurrentSaveName);

                BackupPayload cp = new BackupPayload(player, selectTeam);
                cp.CreateChangeTeam();

                RefreshView();
                
                result = LanguageEncoder.Translate(411);
            }
            catch (StorageException ae)
            {
                // Only a StorageException is logged and turned into a failure message; other
                // exception types pass out to the caller.
                ErrorInfo eh = ErrorLogger.HandleException(ae);
                result = LanguageEncoder.Translate(487);
            }
            return result;
        }

        private void FirstName_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            
        }

        private void FirstName_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            
        }
    }
}
