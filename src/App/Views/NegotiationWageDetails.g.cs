using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using Norvatec.Framework.GameObjects;


namespace App.Views {
    internal sealed partial class ContributionEditor : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        public bool ShowHints;
        
        public WageContribution Contribution;
        
        private Club _club;
        
        private Club _selectedClub;
        
        private Player _selectedPlayer;
        
        internal App.Views.ContributionEditor LayoutRoot;
        
        internal System.Windows.Controls.ComboBox ClubSelector;
        
        internal System.Windows.Controls.Label StatusLabel;
        
        internal System.Windows.Controls.Button ChangePlayerButton;
        
        internal System.Windows.Controls.Label PlayerLabel;
        
        internal System.Windows.Controls.Button ChangeClubButton;
        
        internal System.Windows.Controls.Label ContributionLabel;
        
        internal System.Windows.Controls.TextBox DateTextBox;
        
        internal System.Windows.Controls.TextBox AmountTextBox;
        
        internal System.Windows.Controls.Label AmountLabel;
        
        internal System.Windows.Controls.Label ErrorLabel;
        
        private bool isContentLoaded;
        
        public ContributionEditor(WageContribution contribution, Club club) {
            ShowHints = ResourceBinaryReader.ReadInt32(15176) != 0;
            _selectedClub = ClubCache.Value;
            _selectedPlayer = PlayerHolder3.Current;
            InitializeComponent();
            Contribution = contribution;
            _club = club;
        }
        
        public void RefreshView() {
            ClubSelector.Items.Clear();
            ClubSelector.Items.Add(new KeyValuePair<SlotState, string>((SlotState)ResourceBinaryReader.ReadInt32(15092), ResourceText.Translate(ResourceStringReader.ReadString(52892), ResourceStringReader.ReadString(52969))));
            ClubSelector.Items.Add(new KeyValuePair<SlotState, string>((SlotState)ResourceBinaryReader.ReadInt32(15096), ResourceText.Translate(ResourceStringReader.ReadString(52974), ResourceStringReader.ReadString(53053))));
            ClubSelector.DisplayMemberPath = ResourceStringReader.ReadString(393);
            ClubSelector.SelectedValuePath = ResourceStringReader.ReadString(31614);
            _selectedClub = ClubCache.Value;
            if (Contribution != StateSlot100.Owner) {
                StatusLabel.Content = Contribution.Player.Name;
                if (Contribution.PayingClub.Id == _club.Id) {
                    ClubSelector.SelectedValue = (SlotState)ResourceBinaryReader.ReadInt32(15100);
                    PlayerLabel.Content = Contribution.ReceivingClub.Name;
                } else {
                    ClubSelector.SelectedValue = (SlotState)ResourceBinaryReader.ReadInt32(15104);
                    PlayerLabel.Content = Contribution.PayingClub.Name;
                }
                int value = Contribution.Value;
                DateTextBox.Text = value.ToString();
                ContributionLabel.Visibility = ResourceBinaryReader.ReadInt32(15108) != 0 ? Visibility.Visible : Visibility.Collapsed;
                DateTime date = Contribution.Date;
                AmountTextBox.Text = date.ToString(ResourceStringReader.ReadString(53060), new CultureInfo(ResourceStringReader.ReadString(139)));
            }
        }
        
        public void ApplyChanges() {
            DateTime date;
            if (DateTime.TryParse(AmountTextBox.Text, new CultureInfo(ResourceStringReader.ReadString(139)), (DateTimeStyles)ResourceBinaryReader.ReadInt32(15112), out date)) {
                Contribution.Date = date;
            }
            int value;
            if (int.TryParse(DateTextBox.Text, out value)) {
                Contribution.Value = value;
            }
            if (_selectedPlayer != StateSlot100.Owner) {
                Contribution.Player = _selectedPlayer;
            }
            Club otherClub = GetCounterpartClub();
            if ((int)(SlotState)ClubSelector.SelectedValue == ResourceBinaryReader.ReadInt32(15120)) {
                Contribution.PayingClub = _club;
                Contribution.ReceivingClub = otherClub;
            } else {
                Contribution.PayingClub = otherClub;
                Contribution.ReceivingClub = _club;
            }
        }
        
        private Club GetCounterpartClub() {
            if (_selectedClub != StateSlot100.Owner) {
                return _selectedClub;
            }
            if (Contribution.PayingClub.Id == _club.Id) {
                return Contribution.ReceivingClub;
            }
            return Contribution.PayingClub;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (isContentLoaded) {
                return;
            }
            isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/NORVATEC;component/negotiationwagedetails.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.LayoutRoot = ((App.Views.ContributionEditor)(target));
            return;
            case 2:
            ((System.Windows.Controls.Grid)(target)).MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Grid_MouseLeftButtonDown);
            return;
            case 3:
            this.ClubSelector = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 4:
            this.StatusLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.ChangePlayerButton = ((System.Windows.Controls.Button)(target));
            this.ChangePlayerButton.Click += new System.Windows.RoutedEventHandler(this.btnChangePlayer_Click);
            return;
            case 6:
            this.PlayerLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 7:
            this.ChangeClubButton = ((System.Windows.Controls.Button)(target));
            this.ChangeClubButton.Click += new System.Windows.RoutedEventHandler(this.btnChangeClub_Click);
            return;
            case 8:
            this.ContributionLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 9:
            this.DateTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 10:
            this.AmountTextBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 11:
            this.AmountLabel = ((System.Windows.Controls.Label)(target));
            return;
            case 12:
            this.ErrorLabel = ((System.Windows.Controls.Label)(target));
            return;
            }
            this.isContentLoaded = true;
        }
    }
}
