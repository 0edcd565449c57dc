#pragma warning disable 1591

namespace App.Views {
    using System;
    using System.Windows;
    using System.Windows.Controls;


    internal sealed partial class PlayerTeamPage : EditorControlBase, System.Windows.Markup.IComponentConnector {

        private Norvatec.Framework.GameObjects.Player player;

        private Norvatec.Framework.GameObjects.Team selectedTeam;

        internal System.Windows.Controls.GroupBox TeamGroupBox;

        internal System.Windows.Controls.Label FirstNameLabel;

        internal System.Windows.Controls.Label LastNameLabel;

        internal System.Windows.Controls.Label MiddleNameLabel;

        internal System.Windows.Controls.TextBox RatingTextBox;

        internal System.Windows.Controls.Label PlayerNameLabel;

        internal System.Windows.Controls.Grid ContentGrid;

        internal System.Windows.Controls.Button ChangeTeamButton;

        internal System.Windows.Controls.Label ErrorLabel;

        internal System.Windows.Controls.Label TeamStatusLabel;

        private bool isContentLoaded;

        public PlayerTeamPage() {
            this.InitializeComponent();
        }

        public override void Load(LoadContext ptr) {
            PlayerTeamPage.PageContextScope scope = new PlayerTeamPage.PageContextScope();
            scope.Context = ptr;

            if (((GameContext2)Window.GetWindow(this).DataContext).AllPlayerStaffs.Find(new System.Predicate<Norvatec.Framework.GameObjects.PlayerStaff>(scope.IsContextPlayerStaff)) == StateSlot100.Owner) {
                player = scope.Context.GetObject<Norvatec.Framework.GameObjects.Player>(((MainWindow)Window.GetWindow(this)).GameContext);
            }
            else {
                player = scope.Context.GetObject<Norvatec.Framework.GameObjects.PlayerStaff>(((MainWindow)Window.GetWindow(this)).GameContext);
            }

            RefreshTeam();
        }

        private void RefreshTeam() {
            selectedTeam = TeamHolder.Team;
            Norvatec.Framework.GameObjects.Team currentTeam = object.Equals(player.TeamPointer, (LoadContext)ResourceBinaryReader.ReadInt32(18912)) ? player.TeamPointer.GetObject<Norvatec.Framework.GameObjects.Team>(player.GameContext) : TeamHolder.Team;
            TeamGroupBox.Header = ResourceText.TranslateKey(ResourceStringReader.ReadString(6604));
            TeamGroupBox.IsEnabled = ResourceBinaryReader.ReadInt32(18916) != 0;
            TeamStatusLabel.Content = currentTeam != StateSlot100.Owner ? currentTeam.Club.Name : ResourceStringReader.ReadString(4707);
            ErrorLabel.Content = string.Empty;
            PlayerNameLabel.Content = player.Name;
        }

        public override string Save() {
            if (selectedTeam == StateSlot100.Owner) {
                return "";
            }

            BackupPayload changeTeamAction = new BackupPayload(player, selectedTeam);
            changeTeamAction.CreateChangeTeam();
            Norvatec.Framework.Managers.BackupManager backupManager = Norvatec.Framework.Managers.BackupManager.GetManager();
            backupManager.QueueChange(string.Format(ResourceStringReader.ReadString(72340), player.Name, TeamStatusLabel.Content, ErrorLabel.Content));
            backupManager.BackUpSave(ClockSource.CurrentGame().SaveDirectory, ClockSource.CurrentGame().SaveName);
            RefreshTeam();
            return ResourceText.TranslateKey(ResourceStringReader.ReadString(71963));
        }

        private void FirstName_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {

        }

        private void FirstName_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e) {

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (isContentLoaded) {
                return;
            }
            this.isContentLoaded = ResourceBinaryReader.ReadInt32(18936) != 0;

            System.Uri resourceLocator = new Uri(ResourceStringReader.ReadString(72389), (System.UriKind)(ResourceBinaryReader.ReadInt32(18940)));
            Application.LoadComponent(this, resourceLocator);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return Delegate.CreateDelegate(delegateType, this, handler);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {

            int id = connectionId;

            switch (id - ResourceBinaryReader.ReadInt32(18944)) {
                case 0:
                    this.TeamGroupBox = (GroupBox)target;
                    return;
                case 1:
                    this.FirstNameLabel = (Label)target;
                    return;
                case 2:
                    this.LastNameLabel = (Label)target;
                    return;
                case 3:
                    this.MiddleNameLabel = (Label)target;
                    return;
                case 4:
                    this.RatingTextBox = target as TextBox;
                    return;
                case 5:
                    this.PlayerNameLabel = (Label)target;
                    return;
                case 6:
                    this.ContentGrid = target as Grid;
                    return;
                case 7:
                    this.ChangeTeamButton = (Button)target;
                    this.ChangeTeamButton.MouseEnter += new System.Windows.Input.MouseEventHandler(this.FirstName_MouseEnter);
                    this.ChangeTeamButton.MouseLeave += new System.Windows.Input.MouseEventHandler(this.FirstName_MouseLeave);
                    this.ChangeTeamButton.Click += new System.Windows.RoutedEventHandler(this.btnChangeTeam_Click);
                    return;
                case 8:
                    this.ErrorLabel = (Label)target;
                    return;
                case 9:
                    this.TeamStatusLabel = (Label)target;
                    return;
            }
            this.isContentLoaded = ResourceBinaryReader.ReadInt32(18948) != 0;
        }

        private sealed class PageContextScope {

            public LoadContext Context;

            public PageContextScope() {
            }

            internal bool IsContextPlayerStaff(Norvatec.Framework.GameObjects.PlayerStaff staff) {
                return object.ReferenceEquals(staff.ObjectAddress, this.Context);
            }
        }
    }
}
