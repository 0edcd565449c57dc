namespace App.Views {
    using System;
    
    
    /// <summary>
    /// NameEditorPage
    /// </summary>
    internal sealed partial class NameEditorPage : EditorControlBase, System.Windows.Markup.IComponentConnector {
        
        private Norvatec.Framework.GameObjects.Player player;
        
        private Norvatec.Framework.GameObjects.Player updatedPlayer;
        
        internal System.Windows.Controls.GroupBox nameGroupBox;
        
        internal System.Windows.Controls.Label firstNameLabel;
        
        internal System.Windows.Controls.Label lastNameLabel;
        
        internal System.Windows.Controls.Label idLabel;
        
        internal System.Windows.Controls.Label statusLabel;
        
        internal System.Windows.Controls.TextBox firstNameTextBox;
        
        internal System.Windows.Controls.TextBox numberTextBox;
        
        internal System.Windows.Controls.Label playerNameLabel;
        
        internal System.Windows.Controls.Grid contentGrid;
        
        internal System.Windows.Controls.Button changeFirstNameButton;
        
        internal System.Windows.Controls.Label hintLabel;
        
        internal System.Windows.Controls.Label rankLabel;
        
        internal System.Windows.Controls.Label messageLabel;
        
        private bool isUpdated;
        
        private bool isContentLoaded;
        
        public NameEditorPage() {
            SharedHolder29.c7b3d4b8209eb30b9e9eaccddd3480ffd(this);
        }
        
        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(36092);
            }
        }
        
        public override void Load(global::App.Views.LoadContext ptr) {
            NameEditorPage.LoadContext d = new NameEditorPage.LoadContext();
            d.Context = ptr;
            if (BaseObjectEqualityChecker.AreEqual(SingletonHolder110.cefe06c18297b69e4778931c3a18900a9(((GameContext2) (ObjectAccessor.GetHost(this))).AllPlayerStaffs, new System.Predicate<Norvatec.Framework.GameObjects.PlayerStaff>(d.MatchesPlayer)), StateSlot100.Owner)) {
                player = PlayerFactory.Invoke(d.Context, InstanceHolder1214.cefe06c18297b69e4778931c3a18900a9(SingletonHolder028.c7b3d4b8209eb30b9e9eaccddd3480ffd(this)));
            }
            else {
                player = ContractHolder2.c7b3d4b8209eb30b9e9eaccddd3480ffd(d.Context, InstanceHolder1214.cefe06c18297b69e4778931c3a18900a9(SingletonHolder028.c7b3d4b8209eb30b9e9eaccddd3480ffd(this)));
            }
            isUpdated = ResourceBinaryReader.ReadInt32(36096) != 0;
            try {
                if ((HasContractChecker.Check(player))) {
                    HeaderSetter.SetHeader(nameGroupBox, ResourceText.TranslateKey(ResourceStringReader.ReadString(6559)));
                    HolderType118.cefe06c18297b69e4778931c3a18900a9(nameGroupBox, ResourceBinaryReader.ReadInt32(36100) != 0);
                    SharedHolder130.SetContent(playerNameLabel, PersonNameReader.Get(player));
                    SharedHolder130.SetContent(rankLabel, SingletonHolder852.cefe06c18297b69e4778931c3a18900a9(Slot34.cefe06c18297b69e4778931c3a18900a9(Holder21.cefe06c18297b69e4778931c3a18900a9(player))));
                    SharedHolder130.SetContent(hintLabel, ResourceText.TranslateKey(ResourceStringReader.ReadString(74401)));
                    SharedHolder130.SetContent(messageLabel, "");
                }
                else {
                    HolderType118.cefe06c18297b69e4778931c3a18900a9(nameGroupBox, ResourceBinaryReader.ReadInt32(36104) != 0);
                }
            }
            catch (System.Exception) {
            }
        }
        
        public override string Save() {
            if (((isUpdated ? 1 : 0) == ResourceBinaryReader.ReadInt32(36108))) {
                NameChangeValidator e = new NameChangeValidator(player, updatedPlayer);
                isUpdated = e.IsValidChange();
                if (isUpdated) {
                    // backup
                    Norvatec.Framework.Managers.BackupManager r = Norvatec.Framework.Managers.BackupManager.GetManager();
                    r.QueueChange(TwoValueFormatter.Invoke(ResourceStringReader.ReadString(40950), PersonNameReader.Get(player), PersonNameReader.Get(updatedPlayer)));
                    r.BackUpSave(ClockSource.CurrentGame().SaveDirectory, ClockSource.CurrentGame().SaveName);
                }
                return ResourceText.TranslateKey(ResourceStringReader.ReadString(127197));
            }
            else {
                return ResourceText.TranslateKey(ResourceStringReader.ReadString(127266));
            }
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
            isContentLoaded = ResourceBinaryReader.ReadInt32(36128) != 0;
            System.Uri resourceLocater = Slot40.c7b3d4b8209eb30b9e9eaccddd3480ffd(ResourceStringReader.ReadString(127469), ((System.UriKind) (ResourceBinaryReader.ReadInt32(36132))));
            ComponentLoader.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return Holder85.c7b3d4b8209eb30b9e9eaccddd3480ffd(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            int d = connectionId;
            switch ((d - ResourceBinaryReader.ReadInt32(36136))) {
                case 0:
                    this.nameGroupBox = ((System.Windows.Controls.GroupBox) (GroupBoxCast.CastToGroupBox(target)));
                    return;
                case 1:
                    this.firstNameLabel = ((System.Windows.Controls.Label) (LabelCast.ToLabel(target)));
                    return;
                case 2:
                    this.lastNameLabel = ((System.Windows.Controls.Label) (LabelCast.ToLabel(target)));
                    return;
                case 3:
                    this.idLabel = ((System.Windows.Controls.Label) (LabelCast.ToLabel(target)));
                    return;
                case 4:
                    this.statusLabel = ((System.Windows.Controls.Label) (LabelCast.ToLabel(target)));
                    return;
                case 5:
                    this.firstNameTextBox = ((System.Windows.Controls.TextBox) (TextBoxCasts.AsTextBox(target)));
                    return;
                case 6:
                    this.numberTextBox = ((System.Windows.Controls.TextBox) (TextBoxCasts.AsTextBox(target)));
                    DriftSlot.cefe06c18297b69e4778931c3a18900a9(((System.Windows.Controls.TextBox) (numberTextBox)), new System.Windows.Input.TextCompositionEventHandler(this.NumberTextBox_PreviewTextInput));
                    return;
                case 7:
                    this.playerNameLabel = ((System.Windows.Controls.Label) (LabelCast.ToLabel(target)));
                    return;
                case 8:
                    this.contentGrid = ((System.Windows.Controls.Grid) (CastToGrid.AsGrid(target)));
                    return;
                case 9:
                    this.changeFirstNameButton = ((System.Windows.Controls.Button) (ButtonCaster.CastToButton(target)));
                    Slot47.cefe06c18297b69e4778931c3a18900a9(((System.Windows.Controls.Button) (changeFirstNameButton)), new System.Windows.Input.MouseEventHandler(this.FirstName_MouseEnter));
                    MouseLeaveBinder.Attach(((System.Windows.Controls.Button) (changeFirstNameButton)), new System.Windows.Input.MouseEventHandler(this.FirstName_MouseLeave));
                    SharedSlot116.cefe06c18297b69e4778931c3a18900a9(((System.Windows.Controls.Button) (changeFirstNameButton)), new System.Windows.RoutedEventHandler(this.btnChangeFirstName_Click));
                    return;
                case 10:
                    this.hintLabel = ((System.Windows.Controls.Label) (LabelCast.ToLabel(target)));
                    return;
                case 11:
                    this.rankLabel = ((System.Windows.Controls.Label) (LabelCast.ToLabel(target)));
                    return;
                case 12:
                    this.messageLabel = ((System.Windows.Controls.Label) (LabelCast.ToLabel(target)));
                    return;
            }
            this.isContentLoaded = ResourceBinaryReader.ReadInt32(36140) != 0;
        }
        
        private sealed class LoadContext {
            public global::App.Views.LoadContext Context;
            
            public LoadContext() {
            }
            
            internal bool MatchesPlayer(Norvatec.Framework.GameObjects.PlayerStaff staff) {
                return ObjectIdentityChecker.AreIdentical(((Norvatec.Framework.GameObjects.BaseObject) (staff)).ObjectAddress, Context);
            }
        }
    }
}
