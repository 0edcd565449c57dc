using System;
using System.Globalization;
using System.Windows;
using Norvatec.Framework.GameObjects;
namespace App.Views {
    
    
    /// <summary>
    /// StadiumUpgradePage
    /// </summary>
    internal sealed partial class StadiumUpgradePage : EditorControlBase {
        
        private StadiumUpgradeSchedule schedule;
        
        public StadiumUpgradePage() {
            InitializeComponent();
        }
        
        public override void Load(LoadContext ptr) {
            try {
                schedule = null;
                schedule = ptr.GetObject<StadiumUpgradeSchedule>(Window.GetWindow(this).Tag);
                SeasonLabelBox.Text = schedule.Stadium.Name;
                LevelBox.Text = schedule.Stadium.ID.ToString();
                CapacityBox.Text = schedule.NewCapacity.ToString();
                StartDateBox.Text = schedule.StartDate.ToString(ResourceStringReader.ReadString(53060), new CultureInfo(ResourceStringReader.ReadString(139)));
                EndDateBox.Text = schedule.EndDate.ToString(ResourceStringReader.ReadString(53060), new CultureInfo(ResourceStringReader.ReadString(139)));
            } catch (Exception ex) {
                MessageBox.Show(ResourceStringReader.ReadString(73050), ResourceStringReader.ReadString(967), MessageBoxButton.OK, MessageBoxImage.Error);
                ErrorCategories.Editor.Error(ex);
            }
        }
        
        public override string Save() {
            DateTime date = default(DateTime);
            try {
                if (DateTime.TryParse(StartDateBox.Text, new CultureInfo(ResourceStringReader.ReadString(139)), DateTimeStyles.None, out date)) {
                    schedule.StartDate = date;
                }
                if (DateTime.TryParse(EndDateBox.Text, new CultureInfo(ResourceStringReader.ReadString(139)), DateTimeStyles.None, out date)) {
                    schedule.EndDate = date;
                }
            } catch {
            }
            return StringLocalizer.Translate(ResourceStringReader.ReadString(72521));
        }
        
        public override void CommitChanges() {
            schedule = null;
            base.CommitChanges();
        }
    }
}
