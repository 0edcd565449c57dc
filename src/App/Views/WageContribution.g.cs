using System;
using System.Collections.Generic;
using System.Windows;
using Norvatec.Framework.GameObjects;
namespace App.Views {
    
    
    /// <summary>
    /// WageContributionPage
    /// </summary>
    internal sealed partial class WageContributionPage : EditorControlBase {
        
        private List<WageContribution> wageContributions;
        
        private Club club = null;
        
        public WageContributionPage() {
            InitializeComponent();
            DataContext = this;
        }
        
        public override void Load(LoadContext ptr) {
            try {
                club = ptr.GetObject<Club>(Window.GetWindow(this).Tag);
                wageContributions = ((IndexedCollection<WageContribution>)((HostView)Window.GetWindow(this)).wageContributions).FindAll(new Predicate<WageContribution>(IsClubContribution));
                RefreshContributions();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
        
        public override string Save() {
            foreach (ContributionEditor editor in ContributionGrid.Children) {
                editor.ApplyChanges();
                GameObjectManager.WriteObject(editor.Contribution);
            }
            RefreshContributions();
            return StringLocalizer.Translate(ResourceStringReader.ReadString(73447));
        }
        
        private bool IsClubContribution(WageContribution contribution) {
            return contribution.PayingClub != null
                && contribution.ReceivingClub != null
                && (contribution.PayingClub.ID == club.ID || contribution.ReceivingClub.ID == club.ID);
        }
    }
}
