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
            this.InitializeComponent();
        }
        
        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(36092);
            }
        }
        
        public override void Load(global::App.Views.LoadContext ptr) {
            NameEditorPage.LoadContext d = new NameEditorPage.LoadContext();
            d.Context = ptr;
            if (((GameContext2) (System.Windows.Window.GetWindow(this).DataContext)).AllPlayerStaffs.Find(new System.Predicate<Norvatec.Framework.GameObjects.PlayerStaff>(d.MatchesPlayer)) == StateSlot100.Owner) {
                player = d.Context.GetObject<Norvatec.Framework.GameObjects.Player>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext);
            }
            else {
                player = d.Context.GetObject<Norvatec.Framework.GameObjects.PlayerStaff>(((MainWindow)System.Windows.Window.GetWindow(this)).GameContext);
            }
            isUpdated = ResourceBinaryReader.ReadInt32(36096) != 0;
            try {
                if ((player.HasContract)) {
                    nameGroupBox.Header = ResourceText.TranslateKey(ResourceStringReader.ReadString(6559));
                    nameGroupBox.IsEnabled = ResourceBinaryReader.ReadInt32(36100) != 0;
                    playerNameLabel.Content = player.Name;
                    rankLabel.Content = player.Contract.Club.Name;
                    hintLabel.Content = ResourceText.TranslateKey(ResourceStringReader.ReadString(74401));
                    messageLabel.Content = "";
                }
                else {
                    nameGroupBox.IsEnabled = ResourceBinaryReader.ReadInt32(36104) != 0;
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
                    r.QueueChange(string.Format(ResourceStringReader.ReadString(40950), player.Name, updatedPlayer.Name));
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
            System.Uri resourceLocater = new Uri(ResourceStringReader.ReadString(127469), (System.UriKind) (ResourceBinaryReader.ReadInt32(36132)));
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            int d = connectionId;
            switch ((d - ResourceBinaryReader.ReadInt32(36136))) {
                case 0:
                    this.nameGroupBox = ((System.Windows.Controls.GroupBox) ((System.Windows.Controls.GroupBox)target));
                    return;
                case 1:
                    this.firstNameLabel = ((System.Windows.Controls.Label) ((System.Windows.Controls.Label)target));
                    return;
                case 2:
                    this.lastNameLabel = ((System.Windows.Controls.Label) ((System.Windows.Controls.Label)target));
                    return;
                case 3:
                    this.idLabel = ((System.Windows.Controls.Label) ((System.Windows.Controls.Label)target));
                    return;
                case 4:
                    this.statusLabel = ((System.Windows.Controls.Label) ((System.Windows.Controls.Label)target));
                    return;
                case 5:
                    this.firstNameTextBox = ((System.Windows.Controls.TextBox) (target as System.Windows.Controls.TextBox));
                    return;
                case 6:
                    this.numberTextBox = ((System.Windows.Controls.TextBox) (target as System.Windows.Controls.TextBox));
                    ((System.Windows.Controls.TextBox) (numberTextBox)).PreviewTextInput += new System.Windows.Input.TextCompositionEventHandler(this.NumberTextBox_PreviewTextInput);
                    return;
                case 7:
                    this.playerNameLabel = ((System.Windows.Controls.Label) ((System.Windows.Controls.Label)target));
                    return;
                case 8:
                    this.contentGrid = ((System.Windows.Controls.Grid) (target as System.Windows.Controls.Grid));
                    return;
                case 9:
                    this.changeFirstNameButton = ((System.Windows.Controls.Button) ((System.Windows.Controls.Button)target));
                    ((System.Windows.Controls.Button) (changeFirstNameButton)).MouseEnter += new System.Windows.Input.MouseEventHandler(this.FirstName_MouseEnter);
                    ((System.Windows.Controls.Button) (changeFirstNameButton)).MouseLeave += new System.Windows.Input.MouseEventHandler(this.FirstName_MouseLeave);
                    ((System.Windows.Controls.Button) (changeFirstNameButton)).Click += new System.Windows.RoutedEventHandler(this.btnChangeFirstName_Click);
                    return;
                case 10:
                    this.hintLabel = ((System.Windows.Controls.Label) ((System.Windows.Controls.Label)target));
                    return;
                case 11:
                    this.rankLabel = ((System.Windows.Controls.Label) ((System.Windows.Controls.Label)target));
                    return;
                case 12:
                    this.messageLabel = ((System.Windows.Controls.Label) ((System.Windows.Controls.Label)target));
                    return;
            }
            this.isContentLoaded = ResourceBinaryReader.ReadInt32(36140) != 0;
        }
        
        private sealed class LoadContext {
            public global::App.Views.LoadContext Context;
            
            public LoadContext() {
            }
            
            internal bool MatchesPlayer(Norvatec.Framework.GameObjects.PlayerStaff staff) {
                return object.ReferenceEquals(staff.ObjectAddress, Context);
            }
        }
    }
}
