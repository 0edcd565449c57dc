namespace App.Views
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// AppearancesWindow
    /// </summary>
    internal sealed partial class AppearancesWindow :
        EditorControlBase, System.Windows.Markup.IComponentConnector
    {
        
        private Norvatec.Framework.GameObjects.Club club;
        
        private System.Collections.Generic.List<Norvatec.Framework.GameObjects.PlayerClause> clauses;
        
        /// <summary>
        /// AffiliatedClubsList
        /// </summary>
        internal System.Windows.Controls.ListView AffiliatedClubsList;
        
        /// <summary>
        /// AffiliatedClubsColumns
        /// </summary>
        internal System.Windows.Controls.GridView AffiliatedClubsColumns;
        
        /// <summary>
        /// ClubGroup
        /// </summary>
        internal System.Windows.Controls.GroupBox ClubGroup;
        
        /// <summary>
        /// ClubSearchButton
        /// </summary>
        internal System.Windows.Controls.Button ClubSearchButton;
        
        /// <summary>
        /// ClubLabel
        /// </summary>
        internal System.Windows.Controls.Label ClubLabel;
        
        /// <summary>
        /// ClubNameLabel
        /// </summary>
        internal System.Windows.Controls.Label ClubNameLabel;
        
        /// <summary>
        /// ClubTextBox
        /// </summary>
        internal System.Windows.Controls.TextBox ClubTextBox;
        
        /// <summary>
        /// CompetitionLabel
        /// </summary>
        internal System.Windows.Controls.Label CompetitionLabel;
        
        /// <summary>
        /// CompetitionTextBox
        /// </summary>
        internal System.Windows.Controls.TextBox CompetitionTextBox;
        
        /// <summary>
        /// CompetitionGroup
        /// </summary>
        internal System.Windows.Controls.GroupBox CompetitionGroup;
        
        /// <summary>
        /// CompetitionSearchButton
        /// </summary>
        internal System.Windows.Controls.Button CompetitionSearchButton;
        
        /// <summary>
        /// CompetitionNameLabel
        /// </summary>
        internal System.Windows.Controls.Label CompetitionNameLabel;
        
        /// <summary>
        /// CompetitionIdLabel
        /// </summary>
        internal System.Windows.Controls.Label CompetitionIdLabel;
        
        /// <summary>
        /// CompetitionIdTextBox
        /// </summary>
        internal System.Windows.Controls.TextBox CompetitionIdTextBox;
        
        /// <summary>
        /// SeasonGroup
        /// </summary>
        internal System.Windows.Controls.GroupBox SeasonGroup;
        
        /// <summary>
        /// SeasonSearchButton
        /// </summary>
        internal System.Windows.Controls.Button SeasonSearchButton;
        
        /// <summary>
        /// SeasonLabel
        /// </summary>
        internal System.Windows.Controls.Label SeasonLabel;
        
        /// <summary>
        /// SeasonNameLabel
        /// </summary>
        internal System.Windows.Controls.Label SeasonNameLabel;
        
        /// <summary>
        /// SeasonTextBox
        /// </summary>
        internal System.Windows.Controls.TextBox SeasonTextBox;
        
        /// <summary>
        /// AppTypeComboBox
        /// </summary>
        internal System.Windows.Controls.ComboBox AppTypeComboBox;
        
        /// <summary>
        /// AppTypeLabel
        /// </summary>
        internal System.Windows.Controls.Label AppTypeLabel;
        
        /// <summary>
        /// AppearancesTextBox
        /// </summary>
        internal System.Windows.Controls.TextBox AppearancesTextBox;
        
        /// <summary>
        /// AppearancesLabel
        /// </summary>
        internal System.Windows.Controls.Label AppearancesLabel;
        
        /// <summary>
        /// AppearanceCountTextBox
        /// </summary>
        internal System.Windows.Controls.TextBox AppearanceCountTextBox;
        
        private bool isContentLoaded;
        
        public AppearancesWindow()
        {
            this.InitializeComponent();
            SeasonGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(22032);
            CompetitionGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(22036);
            ClubGroup.Visibility = (Visibility)ResourceBinaryReader.ReadInt32(22040);
        }
        
        internal override int TrackId
        {
            get
            {
                return ResourceBinaryReader.ReadInt32(21832);
            }
        }
        
        public override void Load(LoadContext ptr)
        {
            this.club = ptr.GetObject<Norvatec.Framework.GameObjects.Club>(((MainWindow)Window.GetWindow(this)).GameContext);
            this.LoadAppearanceTypes();
            this.clauses = this.club.Clauses;
            try
            {
                bool hasClauses = this.clauses != null
                    ? this.clauses.Count > ResourceBinaryReader.ReadInt32(21836)
                    : ResourceBinaryReader.ReadInt32(21840) != 0;
                if (hasClauses)
                {
                    AffiliatedClubsList.ItemsSource = this.clauses;
                    AffiliatedClubsList.SelectedIndex = ResourceBinaryReader.ReadInt32(21844);
                }
            }
            catch (Exception)
            {
            }
        }
        
        private void LoadAppearanceTypes()
        {
            ItemCollection items = this.AppTypeComboBox.Items;
            items.Clear();
            items.Add(new KeyValuePair<Norvatec.Framework.GameObjects.AppearenceType, string>((Norvatec.Framework.GameObjects.AppearenceType)ResourceBinaryReader.ReadInt32(21848), ResourceText.Invoke(ResourceStringReader.ReadString(82261))));
            items.Add(new KeyValuePair<Norvatec.Framework.GameObjects.AppearenceType, string>((Norvatec.Framework.GameObjects.AppearenceType)ResourceBinaryReader.ReadInt32(21852), ResourceText.Invoke(ResourceStringReader.ReadString(82443))));
            items.Add(new KeyValuePair<Norvatec.Framework.GameObjects.AppearenceType, string>((Norvatec.Framework.GameObjects.AppearenceType)ResourceBinaryReader.ReadInt32(21856), ResourceText.Invoke(ResourceStringReader.ReadString(82639))));
            items.Add(new KeyValuePair<Norvatec.Framework.GameObjects.AppearenceType, string>((Norvatec.Framework.GameObjects.AppearenceType)ResourceBinaryReader.ReadInt32(21860), ResourceText.Invoke(ResourceStringReader.ReadString(82813))));
            items.Add(new KeyValuePair<Norvatec.Framework.GameObjects.AppearenceType, string>((Norvatec.Framework.GameObjects.AppearenceType)ResourceBinaryReader.ReadInt32(21864), ResourceText.Invoke(ResourceStringReader.ReadString(82991))));
            AppTypeComboBox.DisplayMemberPath = ResourceStringReader.ReadString(393);
            AppTypeComboBox.SelectedValuePath = ResourceStringReader.ReadString(31614);
        }
        
        private void listAffClubs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int selectionMatches = AffiliatedClubsList.SelectedIndex == ResourceBinaryReader.ReadInt32(21896) ? 1 : 0;
            if (selectionMatches == ResourceBinaryReader.ReadInt32(21900))
            {
                this.ShowSelection(AffiliatedClubsList.SelectedIndex);
            }
        }
        
        private void cmbAppType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (isContentLoaded)
            {
                return;
            }
            isContentLoaded = true;
            System.Uri resourceLocater = new System.Uri(ResourceStringReader.ReadString(84113), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.Delegate CreateHandlerDelegate(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            case 1:
            this.AffiliatedClubsList = ((System.Windows.Controls.ListView)(target));
            this.AffiliatedClubsList.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.listAffClubs_SelectionChanged);
            break;
            case 2:
            this.AffiliatedClubsColumns = ((System.Windows.Controls.GridView)(target));
            break;
            case 3:
            this.ClubGroup = ((System.Windows.Controls.GroupBox)(target));
            break;
            case 4:
            this.ClubSearchButton = ((System.Windows.Controls.Button)(target));
            break;
            case 5:
            this.ClubLabel = ((System.Windows.Controls.Label)(target));
            break;
            case 6:
            this.ClubNameLabel = ((System.Windows.Controls.Label)(target));
            break;
            case 7:
            this.ClubTextBox = ((System.Windows.Controls.TextBox)(target));
            break;
            case 8:
            this.CompetitionLabel = ((System.Windows.Controls.Label)(target));
            break;
            case 9:
            this.CompetitionTextBox = ((System.Windows.Controls.TextBox)(target));
            break;
            case 10:
            this.CompetitionGroup = ((System.Windows.Controls.GroupBox)(target));
            break;
            case 11:
            this.CompetitionSearchButton = ((System.Windows.Controls.Button)(target));
            break;
            case 12:
            this.CompetitionNameLabel = ((System.Windows.Controls.Label)(target));
            break;
            case 13:
            this.CompetitionIdLabel = ((System.Windows.Controls.Label)(target));
            break;
            case 14:
            this.CompetitionIdTextBox = ((System.Windows.Controls.TextBox)(target));
            break;
            case 15:
            this.SeasonGroup = ((System.Windows.Controls.GroupBox)(target));
            break;
            case 16:
            this.SeasonSearchButton = ((System.Windows.Controls.Button)(target));
            break;
            case 17:
            this.SeasonLabel = ((System.Windows.Controls.Label)(target));
            break;
            case 18:
            this.SeasonNameLabel = ((System.Windows.Controls.Label)(target));
            break;
            case 19:
            this.SeasonTextBox = ((System.Windows.Controls.TextBox)(target));
            break;
            case 20:
            this.AppTypeComboBox = ((System.Windows.Controls.ComboBox)(target));
            this.AppTypeComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cmbAppType_SelectionChanged);
            break;
            case 21:
            this.AppTypeLabel = ((System.Windows.Controls.Label)(target));
            break;
            case 22:
            this.AppearancesTextBox = ((System.Windows.Controls.TextBox)(target));
            break;
            case 23:
            this.AppearancesLabel = ((System.Windows.Controls.Label)(target));
            break;
            case 24:
            this.AppearanceCountTextBox = ((System.Windows.Controls.TextBox)(target));
            break;
            default:
            this.isContentLoaded = true;
            break;
            }
        }
    }
}
