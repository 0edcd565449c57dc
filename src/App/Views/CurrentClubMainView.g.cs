#pragma warning disable 1591

namespace App.Views {
    using Norvatec.Framework.GameObjects;
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    
    
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow, System.Windows.Markup.IComponentConnector {
        private void ApplyCommand01(Norvatec.Framework.GameObjects.Player player) => FcCountSlot.Invoke(InstanceHolder234.Invoke(player), Commands.FcCount);
        private void ApplyCommand02(Norvatec.Framework.GameObjects.Player player) => SingletonHolder1142.Invoke(InstanceHolder234.Invoke(player), Commands.AmCount);
        private void ApplyCommand03(Norvatec.Framework.GameObjects.Player player) => AmlCountSlot.Invoke(InstanceHolder234.Invoke(player), Commands.AmlCount);
        private void ApplyCommand04(Norvatec.Framework.GameObjects.Player player) => YewHolder.Invoke(InstanceHolder234.Invoke(player), Commands.AmrCount);
        private void ApplyCommand05(Norvatec.Framework.GameObjects.Player player) => SingletonHolder058.Invoke(InstanceHolder234.Invoke(player), Commands.McCount);
        private void ApplyCommand06(Norvatec.Framework.GameObjects.Player player) => HolderType023.Invoke(InstanceHolder234.Invoke(player), Commands.MlCount);
        private void ApplyCommand07(Norvatec.Framework.GameObjects.Player player) => MrCountSlot.Invoke(InstanceHolder234.Invoke(player), Commands.MrCount);
        private void ApplyCommand08(Norvatec.Framework.GameObjects.Player player) => InstanceHolder1223.Invoke(InstanceHolder234.Invoke(player), Commands.DmcCount);
        private void ApplyCommand09(Norvatec.Framework.GameObjects.Player player) => Holder015.Invoke(InstanceHolder234.Invoke(player), Commands.WblCount);
        private void ApplyCommand10(Norvatec.Framework.GameObjects.Player player) => Holder113.Invoke(InstanceHolder234.Invoke(player), Commands.WbrCount);
        private void ApplyCommand11(Norvatec.Framework.GameObjects.Player player) => SharedSlot58.Invoke(InstanceHolder234.Invoke(player), Commands.DcCount);
        private void ApplyCommand12(Norvatec.Framework.GameObjects.Player player) => DlCountSlot.Invoke(InstanceHolder234.Invoke(player), Commands.DlCount);
        private void ApplyCommand13(Norvatec.Framework.GameObjects.Player player) => InstanceHolder282.Invoke(InstanceHolder234.Invoke(player), Commands.DrCount);
        private void ApplyCommand14(Norvatec.Framework.GameObjects.Player player) => SwCountSlot.Invoke(InstanceHolder234.Invoke(player), Commands.SwCount);
        private void ApplyCommand15(Norvatec.Framework.GameObjects.Player player) => StateSlot060.Invoke(InstanceHolder234.Invoke(player), Commands.GkCount);
        private void SetSlider01(Norvatec.Framework.GameObjects.Club club) => InstanceHolder103.Invoke(ClubToObject.Invoke(club), ((byte)(DualHolder135.Invoke(ClubStat2))));
        private void SetSlider02(Norvatec.Framework.GameObjects.Club club) => InstanceHolder1023.Invoke(club, ((byte)(DualHolder135.Invoke(ClubStat3))));
        private void SetSlider03(Norvatec.Framework.GameObjects.Club club) => Slot117.Invoke(club, ((byte)(DualHolder135.Invoke(ClubStat4))));
        private void SetSlider04(Norvatec.Framework.GameObjects.Club club) => StaticHolder054.Invoke(club, ((byte)(DualHolder135.Invoke(ClubStat5))));
        private void SetSlider05(Norvatec.Framework.GameObjects.Club club) => ElmHolder.Invoke(club, ((byte)(DualHolder135.Invoke(ClubStat6))));
        private void SetSlider06(Norvatec.Framework.GameObjects.Club club) => InstanceHolder073.Invoke(club, ((byte)(DualHolder135.Invoke(ClubStat7))));
        private void SetSlider07(Norvatec.Framework.GameObjects.Club club) => SingletonHolder202.Invoke(club, DualHolder135.Invoke(ClubStat8));
        private void SetSlider08(Norvatec.Framework.GameObjects.Club club) => InstanceHolder055.Invoke(club, DualHolder135.Invoke(ClubStat9));
        private void SetSlider09(Norvatec.Framework.GameObjects.Club club) => SingletonHolder038.Invoke(club, DualHolder135.Invoke(ClubStat10));
        
        private sealed class DateComposer {
            public int Year;
            
            public int Month;
            
            public int Day;
            
            public DateComposer() {
            }
            
            internal void Compose(Norvatec.Framework.GameObjects.Staff staff) => StaticHolder0272.Invoke(staff, new System.DateTime(Year, Month, Day));
        }
        
        private sealed partial class ActionContext {
            public int Level;
            
            public ItemState Filter;
            
            public string Label;
            
            public PlayerFilterWindow2 Page;
            
            public ActionContext() {
            }
            
            internal void ApplyFilter(Norvatec.Framework.GameObjects.Staff staff) => InstanceHolder162.Invoke(staff, Page.AdvanceValue(((sbyte)(SingletonHolder672.Invoke(staff))), ((sbyte)(this.Level)), this.Filter, ((System.Nullable<int>)(ResourceBinaryReader.ReadInt32(47160)))));
            
            internal void CheckLabel(Norvatec.Framework.GameObjects.Staff staff) {
                bool matches = ReflectionHelpers.IsRegexMatch(SingletonHolder852.Invoke(SharedInstanceHolder14.Invoke(staff)), this.Label);
            }
            
            internal void RecordStat01(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = HolderType083.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                TransferValueWriter.Invoke(staff, this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat02(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = StaffMoraleSource.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                TerrainSlot.Invoke(staff, this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat03(Norvatec.Framework.GameObjects.Staff staff) {
                short current = BenchHolder.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                StaffSlot03.Invoke(staff, this.Page.AdvanceValue(current, ((short)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat04(Norvatec.Framework.GameObjects.Staff staff) {
                short current = InstanceHolder1010.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                Holder0212.Invoke(staff, this.Page.AdvanceValue(current, ((short)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat05(Norvatec.Framework.GameObjects.Staff staff) {
                short current = InstanceHolder222.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SlotHolder92.Invoke(staff, this.Page.AdvanceValue(current, ((short)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat06(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = ((byte)(InstanceHolder005.Invoke(staff)));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                HolderType127.Invoke(staff, this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat07(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = ((byte)(Holder057.Invoke(staff)));
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                StaticHolder011.Invoke(staff, this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat08(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = SharedInstanceHolder027.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                HolderType027.Invoke(staff, this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat09(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = SharedInstanceHolder027.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                HolderType027.Invoke(staff, this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat10(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = InstanceHolder1142.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                SharedSlot19.Invoke(staff, this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat11(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = StaffDisciplineSource.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                InstanceHolder056.Invoke(staff, this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit));
            }
            
            internal void RecordStat12(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = InstanceHolder232.Invoke(staff);
                System.Nullable<int> limit = null;
                NullableIntResetter.ResetNullableInt(ref limit);
                StaffSlot12.Invoke(staff, this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit));
            }
        }
    }
}

#pragma warning restore 1591
