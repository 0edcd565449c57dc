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

            System.Uri resourceLocator = Slot40.c7b3d4b8209eb30b9e9eaccddd3480ffd(ResourceStringReader.ReadString(72389), ((System.UriKind)(ResourceBinaryReader.ReadInt32(18940))));
            ComponentLoader.LoadComponent(this, resourceLocator);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return Holder85.c7b3d4b8209eb30b9e9eaccddd3480ffd(delegateType, this, handler);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {

            int id = connectionId;

            switch (id - ResourceBinaryReader.ReadInt32(18944)) {
                case 0:
                    this.TeamGroupBox = GroupBoxCast.CastToGroupBox(target);
                    return;
                case 1:
                    this.FirstNameLabel = LabelCast.ToLabel(target);
                    return;
                case 2:
                    this.LastNameLabel = LabelCast.ToLabel(target);
                    return;
                case 3:
                    this.MiddleNameLabel = LabelCast.ToLabel(target);
                    return;
                case 4:
                    this.RatingTextBox = TextBoxCasts.AsTextBox(target);
                    return;
                case 5:
                    this.PlayerNameLabel = LabelCast.ToLabel(target);
                    return;
                case 6:
                    this.ContentGrid = CastToGrid.AsGrid(target);
                    return;
                case 7:
                    this.ChangeTeamButton = ButtonCaster.CastToButton(target);
                    Slot47.cefe06c18297b69e4778931c3a18900a9(this.ChangeTeamButton, new System.Windows.Input.MouseEventHandler(this.FirstName_MouseEnter));
                    MouseLeaveBinder.Attach(this.ChangeTeamButton, new System.Windows.Input.MouseEventHandler(this.FirstName_MouseLeave));
                    SharedSlot116.cefe06c18297b69e4778931c3a18900a9(this.ChangeTeamButton, new System.Windows.RoutedEventHandler(this.btnChangeTeam_Click));
                    return;
                case 8:
                    this.ErrorLabel = LabelCast.ToLabel(target);
                    return;
                case 9:
                    this.TeamStatusLabel = LabelCast.ToLabel(target);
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
