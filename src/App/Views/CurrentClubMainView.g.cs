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
        private void ApplyCommand01(Norvatec.Framework.GameObjects.Player player) => player.Positions.FC = Commands.FcCount;
        private void ApplyCommand02(Norvatec.Framework.GameObjects.Player player) => player.Positions.AM = Commands.AmCount;
        private void ApplyCommand03(Norvatec.Framework.GameObjects.Player player) => player.Positions.AML = Commands.AmlCount;
        private void ApplyCommand04(Norvatec.Framework.GameObjects.Player player) => player.Positions.AMR = Commands.AmrCount;
        private void ApplyCommand05(Norvatec.Framework.GameObjects.Player player) => player.Positions.MC = Commands.McCount;
        private void ApplyCommand06(Norvatec.Framework.GameObjects.Player player) => player.Positions.ML = Commands.MlCount;
        private void ApplyCommand07(Norvatec.Framework.GameObjects.Player player) => player.Positions.MR = Commands.MrCount;
        private void ApplyCommand08(Norvatec.Framework.GameObjects.Player player) => player.Positions.DM = Commands.DmcCount;
        private void ApplyCommand09(Norvatec.Framework.GameObjects.Player player) => player.Positions.WBL = Commands.WblCount;
        private void ApplyCommand10(Norvatec.Framework.GameObjects.Player player) => player.Positions.WBR = Commands.WbrCount;
        private void ApplyCommand11(Norvatec.Framework.GameObjects.Player player) => player.Positions.DC = Commands.DcCount;
        private void ApplyCommand12(Norvatec.Framework.GameObjects.Player player) => player.Positions.DL = Commands.DlCount;
        private void ApplyCommand13(Norvatec.Framework.GameObjects.Player player) => player.Positions.DR = Commands.DrCount;
        private void ApplyCommand14(Norvatec.Framework.GameObjects.Player player) => player.Positions.SW = Commands.SwCount;
        private void ApplyCommand15(Norvatec.Framework.GameObjects.Player player) => player.Positions.GK = Commands.GkCount;
        private void SetSlider01(Norvatec.Framework.GameObjects.Club club) => ((Club)ClubToObject.Invoke(club)).Scored = (byte)(ClubStat2.Value);
        private void SetSlider02(Norvatec.Framework.GameObjects.Club club) => club.Reputation = (byte)(ClubStat3.Value);
        private void SetSlider03(Norvatec.Framework.GameObjects.Club club) => club.Division = (byte)(ClubStat4.Value);
        private void SetSlider04(Norvatec.Framework.GameObjects.Club club) => club.Attendance = (byte)(ClubStat5.Value);
        private void SetSlider05(Norvatec.Framework.GameObjects.Club club) => club.Squad = (byte)(ClubStat6.Value);
        private void SetSlider06(Norvatec.Framework.GameObjects.Club club) => club.Games = (byte)(ClubStat7.Value);
        private void SetSlider07(Norvatec.Framework.GameObjects.Club club) => club.Win = ClubStat8.Value;
        private void SetSlider08(Norvatec.Framework.GameObjects.Club club) => club.Loss = ClubStat9.Value;
        private void SetSlider09(Norvatec.Framework.GameObjects.Club club) => club.Draw = ClubStat10.Value;
        
        private sealed class DateComposer {
            public int Year;
            
            public int Month;
            
            public int Day;
            
            public DateComposer() {
            }
            
            internal void Compose(Norvatec.Framework.GameObjects.Staff staff) => staff.DateOfBirth = new System.DateTime(Year, Month, Day);
        }
        
        private sealed partial class ActionContext {
            public int Level;
            
            public ItemState Filter;
            
            public string Label;
            
            public PlayerFilterWindow2 Page;
            
            public ActionContext() {
            }
            
            internal void ApplyFilter(Norvatec.Framework.GameObjects.Staff staff) => staff.TrainingScore = Page.AdvanceValue(((sbyte)staff.Age), ((sbyte)this.Level), this.Filter, ResourceBinaryReader.ReadInt32(47160));
            
            internal bool CheckLabel(Norvatec.Framework.GameObjects.Staff staff) {
                return ReflectionHelpers.IsRegexMatch(staff.Nation.Name, this.Label);
            }
            
            internal void RecordStat01(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = (byte)staff.TransferValue;
                System.Nullable<int> limit = null;
                staff.TransferValue = this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat02(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = (byte)staff.Morale;
                System.Nullable<int> limit = null;
                staff.Morale = this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat03(Norvatec.Framework.GameObjects.Staff staff) {
                short current = (short)staff.ROLE;
                System.Nullable<int> limit = null;
                staff.ROLE = this.Page.AdvanceValue(current, ((short)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat04(Norvatec.Framework.GameObjects.Staff staff) {
                short current = (short)staff.Availability;
                System.Nullable<int> limit = null;
                staff.Availability = this.Page.AdvanceValue(current, ((short)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat05(Norvatec.Framework.GameObjects.Staff staff) {
                short current = (short)staff.Attributes;
                System.Nullable<int> limit = null;
                staff.Attributes = this.Page.AdvanceValue(current, ((short)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat06(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = ((byte)staff.CurrentAbility);
                System.Nullable<int> limit = null;
                staff.CurrentAbility = this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat07(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = ((byte)staff.PotentialAbility);
                System.Nullable<int> limit = null;
                staff.PotentialAbility = this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat08(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = (byte)staff.Arrivals;
                System.Nullable<int> limit = null;
                staff.Arrivals = this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat09(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = (byte)staff.Arrivals;
                System.Nullable<int> limit = null;
                staff.Arrivals = this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat10(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = (byte)staff.Consistency;
                System.Nullable<int> limit = null;
                staff.Consistency = this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat11(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = (byte)staff.StaffMentalAttributes.Level_Of_Discipline;
                System.Nullable<int> limit = null;
                staff.HitsTheBall = this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit);
            }
            
            internal void RecordStat12(Norvatec.Framework.GameObjects.Staff staff) {
                byte current = (byte)staff.HitsTheBall;
                System.Nullable<int> limit = null;
                staff.HitsTheBall = this.Page.AdvanceValue(current, ((byte)(this.Level)), this.Filter, limit);
            }
        }
    }
}

#pragma warning restore 1591
