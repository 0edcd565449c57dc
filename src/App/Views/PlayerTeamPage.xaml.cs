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
            StaticHolder117.c7b3d4b8209eb30b9e9eaccddd3480ffd(this);
        }

        public override void Load(LoadContext ptr) {
            PlayerTeamPage.PageContextScope scope = new PlayerTeamPage.PageContextScope();
            scope.Context = ptr;

            if (BaseObjectEqualityChecker.AreEqual(SingletonHolder110.cefe06c18297b69e4778931c3a18900a9(((GameContext2)ObjectAccessor.GetHost(this)).AllPlayerStaffs, new System.Predicate<Norvatec.Framework.GameObjects.PlayerStaff>(scope.IsContextPlayerStaff)), StateSlot100.Owner)) {
                player = PlayerFactory.Invoke(scope.Context, InstanceHolder1214.cefe06c18297b69e4778931c3a18900a9(SingletonHolder028.c7b3d4b8209eb30b9e9eaccddd3480ffd(this)));
            }
            else {
                player = ContractHolder2.c7b3d4b8209eb30b9e9eaccddd3480ffd(scope.Context, InstanceHolder1214.cefe06c18297b69e4778931c3a18900a9(SingletonHolder028.c7b3d4b8209eb30b9e9eaccddd3480ffd(this)));
            }

            RefreshTeam();
        }

        private void RefreshTeam() {
            selectedTeam = TeamHolder.Team;
            Norvatec.Framework.GameObjects.Team currentTeam = ObjectEqualityChecker.AreEqual(PlayerTeamAddress.Invoke(player), ReferencedTypeFactory01.CreateReferencedType01(ResourceBinaryReader.ReadInt32(18912))) ? TeamLookup.Get(PlayerTeamAddress.Invoke(player), ((Norvatec.Framework.GameObjects.BaseObject)player).GameContext) : TeamHolder.Team;
            HeaderSetter.SetHeader(TeamGroupBox, ResourceText.TranslateKey(ResourceStringReader.ReadString(6604)));
            HolderType118.cefe06c18297b69e4778931c3a18900a9(TeamGroupBox, ResourceBinaryReader.ReadInt32(18916) != 0);
            SharedHolder130.cefe06c18297b69e4778931c3a18900a9(TeamStatusLabel, BaseObjectInequality.AreDifferent(currentTeam, StateSlot100.Owner) ? SingletonHolder852.cefe06c18297b69e4778931c3a18900a9(InstanceHolder1111.cefe06c18297b69e4778931c3a18900a9(currentTeam)) : ResourceStringReader.ReadString(4707));
            SharedHolder130.cefe06c18297b69e4778931c3a18900a9(ErrorLabel, string.Empty);
            SharedHolder130.cefe06c18297b69e4778931c3a18900a9(PlayerNameLabel, PersonNameReader.Get(player));
        }

        public override string Save() {
            if (BaseObjectEqualityChecker.AreEqual(selectedTeam, StateSlot100.Owner)) {
                return "";
            }

            BackupPayload changeTeamAction = new BackupPayload(player, selectedTeam);
            changeTeamAction.CreateChangeTeam();
            Norvatec.Framework.Managers.BackupManager backupManager = Norvatec.Framework.Managers.BackupManager.GetManager();
            backupManager.QueueChange(string.Format(ResourceStringReader.ReadString(72340), PersonNameReader.Get(player), StaticHolder0362.cefe06c18297b69e4778931c3a18900a9(TeamStatusLabel), StaticHolder0362.cefe06c18297b69e4778931c3a18900a9(ErrorLabel)));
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
                return ObjectIdentityChecker.AreIdentical(((Norvatec.Framework.GameObjects.BaseObject)(staff)).ObjectAddress, this.Context);
            }
        }
    }
}
