using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace App.Views
{
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using Norvatec.Framework.GameObjects;

    /// <summary>
    /// NameEditorPage2
    /// </summary>
    internal sealed partial class NameEditorPage2 : EditorControlBase, IComponentConnector
    {
        private Player managingClub;
        private Player coachToPromote;

        private bool mAlreadyMade;

        private bool hasChanged;


        private SolidColorBrush mWhiteBrush;
        private SolidColorBrush mPastelBrush;
        private SolidColorBrush mNonPreferredBrush;


        public NameEditorPage2()
        {
            this.mAlreadyMade = ResourceBinaryReader.ReadInt32(19456) != 0;

            this.mWhiteBrush = new SolidColorBrush(Color.FromArgb(255, 208, 202, 192));
            this.mPastelBrush = new SolidColorBrush(Color.FromArgb(255, 237, 228, 209));
            this.mNonPreferredBrush = new SolidColorBrush(Color.FromArgb(255, 242, 240, 235));

            this.InitializeComponent();
        }

        internal override int TrackId => 50;

        public override void Load(LoadContext ptr)
        {
            if (((GameContext2)Window.GetWindow(this).DataContext).StaffList.Find(x =>
                object.ReferenceEquals(x.MetaData, ptr)) == StateSlot100.Owner)
                managingClub = ptr.GetObject<Player>(((MainWindow)Window.GetWindow(this)).GameContext);
            else
                managingClub = ptr.GetObject<PlayerStaff>(((MainWindow)Window.GetWindow(this)).GameContext);

            hasChanged = false;
            try
            {
                UpdateDisplay();
            }
            catch (Exception)
            {
            }
        }

        public override string Save()
        {
            if (hasChanged == false)
                return "";
            else
            {
                if (mAlreadyMade == true)
                    return "";

                Team coachesOldTeam = this.managingClub.CurrentTeam;
                Team dirsOldTeam = coachToPromote.CurrentTeam;
                coachToPromote.ToTeam(coachesOldTeam);
                managingClub.ToTeam(dirsOldTeam);

                if (coachesOldTeam != StateSlot100.Owner)
                {
                    coachesOldTeam.ReplaceStaff(managingClub, coachToPromote);
                    GameObjectManager.WriteObject(coachesOldTeam);
                }
                if (dirsOldTeam != StateSlot100.Owner)
                {
                    dirsOldTeam.ReplaceStaff(coachToPromote, managingClub);
                    GameObjectManager.WriteObject(dirsOldTeam);
                }
                // The loaded player (the tab's record) is written by the main window; the other one here.
                GameObjectManager.WriteObject(coachToPromote);

                hasChanged = false;
                this.NameTextBox.Text = ResourceStringReader.ReadString(74245);
                this.SecondPlayerGroup.Background = this.mWhiteBrush;
                return ResourceText.Localize(ResourceStringReader.ReadString(74320));
            }
        }

        private void FirstName_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void FirstName_MouseLeave(object sender, MouseEventArgs e)
        {
        }


        /// <summary>
        /// InitializeComponent
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (isContentLoaded)
            {
                return;
            }
            isContentLoaded = true;
            Uri resourceLocater = new Uri("/NORVATEC;component/library/basic/changecoaches.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal Delegate CreateEventDelegate(Type delegateType, string handler)
        {
            return Delegate.CreateDelegate(delegateType, this, handler);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.FirstPlayerGroup = ((global::System.Windows.Controls.GroupBox)(target));
                    return;
                case 2:
                    this.FirstNameLabel = ((global::System.Windows.Controls.Label)(target));
                    return;
                case 3:
                    this.LastNameLabel = ((global::System.Windows.Controls.Label)(target));
                    return;
                case 4:
                    this.NicknameLabel = ((global::System.Windows.Controls.Label)(target));
                    return;
                case 5:
                    this.AgeLabel = ((global::System.Windows.Controls.Label)(target));
                    return;
                case 6:
                    this.ValueTextBox = ((global::System.Windows.Controls.TextBox)(target));
                    return;
                case 7:
                    this.NumberTextBox = ((global::System.Windows.Controls.TextBox)(target));
                    this.NumberTextBox.PreviewTextInput += new global::System.Windows.Input.TextCompositionEventHandler(this.NumberTextBox_PreviewTextInput);
                    return;
                case 8:
                    this.StatusLabel = ((global::System.Windows.Controls.Label)(target));
                    return;
                case 9:
                    this.RootGrid = ((global::System.Windows.Controls.Grid)(target));
                    return;
                case 10:
                    this.ChangeFirstNameButton = ((global::System.Windows.Controls.Button)(target));
                    this.ChangeFirstNameButton.MouseEnter += new global::System.Windows.Input.MouseEventHandler(this.FirstName_MouseEnter);
                    this.ChangeFirstNameButton.MouseLeave += new global::System.Windows.Input.MouseEventHandler(this.FirstName_MouseLeave);
                    this.ChangeFirstNameButton.Click += new global::System.Windows.RoutedEventHandler(this.btnChangeFirstName_Click);
                    return;
                case 11:
                    this.HeaderLabel = ((global::System.Windows.Controls.Label)(target));
                    return;
                case 12:
                    this.DetailLabel = ((global::System.Windows.Controls.Label)(target));
                    return;
                case 13:
                    this.HintLabel = ((global::System.Windows.Controls.Label)(target));
                    return;
                case 14:
                    this.SecondPlayerGroup = ((global::System.Windows.Controls.GroupBox)(target));
                    return;
                case 15:
                    this.NameTextBox = ((global::System.Windows.Controls.TextBox)(target));
                    return;
            }
            this.isContentLoaded = true;
        }



        internal global::System.Windows.Controls.GroupBox FirstPlayerGroup;
        internal global::System.Windows.Controls.Label FirstNameLabel;
        internal global::System.Windows.Controls.Label LastNameLabel;
        internal global::System.Windows.Controls.Label NicknameLabel;
        internal global::System.Windows.Controls.Label AgeLabel;
        internal global::System.Windows.Controls.TextBox ValueTextBox;
        internal global::System.Windows.Controls.TextBox NumberTextBox;
        internal global::System.Windows.Controls.Label StatusLabel;
        internal global::System.Windows.Controls.Grid RootGrid;
        internal global::System.Windows.Controls.Button ChangeFirstNameButton;
        internal global::System.Windows.Controls.Label HeaderLabel;
        internal global::System.Windows.Controls.Label DetailLabel;
        internal global::System.Windows.Controls.Label HintLabel;
        internal global::System.Windows.Controls.GroupBox SecondPlayerGroup;
        internal global::System.Windows.Controls.TextBox NameTextBox;
        private bool isContentLoaded;
    }
}
