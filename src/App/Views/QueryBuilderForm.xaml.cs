using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.Extensions;
using Norvatec.Framework.GameObjects;
using System.Xml;

namespace App.Views {
    internal sealed partial class PlayerFilterWindow2 : OverlayWindow
    {
        short AdvanceValue(short value,
            short delta, ItemState state, Int32? maximum)
        {
            // GreaterThan states add delta to the current value, capped at maximum (or 32767) and
            // floored at 0. Every other state replaces the value with delta.
            Int32 limit = 32767;
            if (maximum.HasValue)
                limit = maximum.Value;
            if ((state == ItemState.GreaterThan || state == ItemState.GreaterThanEqualTo))
            {
                // Summed as Int32 so the short overflow cannot wrap before clamping. For example,
                // 32760 + 10 with no maximum gives 32767, and 5 + -9 gives 0.
                Int32 sum = value + delta;
                if (sum > limit)
                    value = (Int16)limit;
                else if (sum < 0)
                    value = 0;
                else
                    value = (Int16)sum;
            }
            else
                value = delta;
            return value;
        }
        byte AdvanceValue(byte value,
            byte delta, ItemState state, Int32? maximum)
        {
            Int32 limit = 255;
            if (maximum.HasValue)
                limit = maximum.Value;
            if ((state == ItemState.GreaterThan || state == ItemState.GreaterThanEqualTo))
            {
                // For example, 250 + 10 with no maximum gives 255.
                Int32 sum = value + delta;
                if (sum > limit)
                    value = (Byte)limit;
                else if (sum < 0)
                    value = 0;
                else
                    value = (Byte)sum;
            }
            else
                value = delta;
            return value;
        }
        SByte AdvanceValue(sbyte value,
            sbyte delta, ItemState state, Int32? maximum)
        {
            Int32 limit = 127;
            if (maximum.HasValue)
                limit = maximum.Value;
            if ((state == ItemState.GreaterThan || state == ItemState.GreaterThanEqualTo))
            {
                Int32 sum = value + delta;
                if (sum > limit)
                    value = (SByte)limit;
                else if (sum < -128)
                    value = -128;
                else
                    value = (SByte)sum;
            }
            else
                value = delta;
            return value;
        }
        private bool IsAvailable(SByte value, int rating)
        {
            return true;
        }
        private void CheckPlayers(ref SByte status, ref List<Player> playerList)
        {
        }
        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }
        private void btnApplyTo_Click(object sender, RoutedEventArgs e)
        {
            // The filter window is created once and reused, so Closing is subscribed only once.
            if (filterHost == null)
            {
                filterHost = new PlayerFilterWindow(this);
                filterHost.Closing += wndFilter_Closing;
            }
            filterHost.IsEditMode = chkHideAllQueries.IsChecked == true;
            StatusCode d;

            // Tab 0 is players and tab 1 is staff. Any other index falls through to clubs, and
            // that tab's result list is replaced before the filter opens.
            if (MainTabs.SelectedIndex == 0)
            {
                d = StatusCode.Player;
                players = new List<Player>();
            }
            else if (MainTabs.SelectedIndex == 1)
            {
                d = StatusCode.Staff;
                staff = new List<Staff>();
            }
            else
            {
                d = StatusCode.Club;
                clubs = new List<Club>();
            }
            filterHost.ApplyMode(d);
            filterHost.InitializeWindow();
        }
        void ExportSettings(string path)
        {
            XmlDocument d = new XmlDocument();
            d.AppendChild(d.CreateXmlDeclaration("1.0", "", "yes"));
            XmlElement e = d.CreateElement("QueryBuilder");
            XmlElement k = d.CreateElement("BasicPanel"), r = d.CreateElement("Groups");
            // The foreach casts every child to GroupBox, so any other child type throws here.
            foreach (GroupBox group in PlayerGrid2.Children)
                ExportGroup(0, (DependencyObject)group.Content, ref d, ref r);
            k.AppendChild(r);
            r = d.CreateElement("Filters");
            foreach (GroupBox group in SkillsPanel.Children)
                ExportGroup(1, (DependencyObject)group.Content, ref d, ref r);
            k.AppendChild(r);
            // BasicPanel ends up with two sibling Groups elements, plus Filters and Order.
            r = d.CreateElement("Groups");
            foreach (GroupBox group in ClubGrid.Children)
                ExportGroup(0, (DependencyObject)group.Content, ref d, ref r);
            foreach (GroupBox group in AttributesPanel.Children)
                ExportGroup(1, (DependencyObject)group.Content, ref d, ref r);
            foreach (GroupBox group in GoalkeepingPanel.Children)
                ExportGroup(1, (DependencyObject)group.Content, ref d, ref r);
            k.AppendChild(r);
            r = d.CreateElement("Order");
            foreach (CheckBox item in ClubList.Items)
            {
                // Each checkbox's Content becomes an element name, so it must be a string that is
                // a valid XML name, or CreateElement throws.
                XmlElement t = d.CreateElement((string)item.Content);
                // An indeterminate checkbox (null) is written as an empty attribute.
                t.SetAttribute("Checked", item.IsChecked.HasValue ? item.IsChecked.Value.ToString() : "");
                r.AppendChild(t);
            }
            k.AppendChild(r);
            e.AppendChild(k);
            d.AppendChild(e);
            d.Save(path);
        }
    }
}
