/*
 * Builds and opens a tab in the main window for a selected staff member. OnStaffSelected casts the
 * selection to PlayerStaff and fills an inner TabControl with tabs. Each tab's Content holds a
 * page Type rather than a page instance, and its Tag carries the person's LoadContext or Details.
 * Some tabs depend on the person's contract, Retire value or State. A second TabControl is nested
 * as the last inner tab, and the whole set is wrapped in an IconTabItem that is appended to
 * MainTabs.
 */
using Norvatec.Framework.Managers;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    internal sealed partial class MainWindow : System.Windows.Window, Norvatec.Framework.Managers.IFavoriteItemUpdated, IPageHost, System.Windows.Markup.IComponentConnector {
        private void OnStaffSelected(object selected) {
            // A selection that is not a PlayerStaff throws InvalidCastException here, and a null
            // selection fails on the next line when Context is read.
            Norvatec.Framework.GameObjects.PlayerStaff d = (PlayerStaff)selected;
            // The context is read once and shared as the Tag of every inner tab except the two
            // that take Details and the tab that wraps the nested control.
            LoadContext e = ((Norvatec.Framework.GameObjects.BaseObject)d).Context;
            System.Windows.Controls.TabControl k = new System.Windows.Controls.TabControl();
            k.Style = tabStyle;
            // The strip side comes from a stored integer cast to Dock, so it can be changed
            // without touching this code.
            k.TabStripPlacement = (System.Windows.Controls.Dock)ResourceBinaryReader.ReadInt32(3876);
            System.Windows.Controls.ItemCollection bs = k.Items;
            // Both locals are assigned only after the inner tabs are built: r holds the nested
            // control and t holds the outer tab.
            System.Windows.Controls.TabControl r;
            IconTabItem t;
            // One variable is reused, but every tab gets its own new TabItem before Add.
            System.Windows.Controls.TabItem x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(6383));
            // The tab holds the page's Type, not a built page, so nothing page-specific is
            // constructed while the tabs are assembled.
            x.Content = typeof(CharacterCreationPage);
            x.Tag = e;
            bs.Add(x);
            System.Windows.Controls.ItemCollection ca = k.Items;
            x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(8700));
            x.Content = typeof(StaffAttributesPage);
            x.Tag = e;
            ca.Add(x);
            System.Windows.Controls.ItemCollection cg = k.Items;
            x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(8797));
            x.Content = typeof(StaffPage);
            x.Tag = e;
            cg.Add(x);
            // The two editor tabs exist only for contracted staff, and they sit between StaffPage
            // and PlayerTeamPanel, so later tabs shift position by two.
            if (d.HasContract) {
                System.Windows.Controls.ItemCollection cn = k.Items;
                x = new System.Windows.Controls.TabItem();
                x.Header = ResourceText.Localize(ResourceStringReader.ReadString(6474));
                x.Content = typeof(NameEditorPage2);
                x.Tag = e;
                int ct = cn.Add(x);
                System.Windows.Controls.ItemCollection cu = k.Items;
                x = new System.Windows.Controls.TabItem();
                x.Header = ResourceText.Localize(ResourceStringReader.ReadString(6559));
                x.Content = typeof(NameEditorPage);
                x.Tag = e;
                cu.Add(x);
            }
            System.Windows.Controls.ItemCollection db = k.Items;
            x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(6883));
            x.Content = typeof(PlayerTeamPanel);
            x.Tag = e;
            int di = db.Add(x);
            // This tab is built only when the person's Retire value differs from
            // StateSlot100.Owner. Unlike most pages, it is tagged with the person's Details rather
            // than the load context.
            if (d.Retire != (object)StateSlot100.Owner) {
                System.Windows.Controls.ItemCollection dk = k.Items;
                x = new System.Windows.Controls.TabItem();
                x.Header = ResourceText.Localize(ResourceStringReader.ReadString(7053));
                x.Content = typeof(RetirementEditor);
                x.Tag = d.Details;
                int dq = dk.Add(x);
            }
            System.Windows.Controls.ItemCollection dr = k.Items;
            x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(7193));
            x.Content = typeof(StaffAssignmentPage);
            x.Tag = e;
            int dz = dr.Add(x);
            System.Windows.Controls.ItemCollection ea = k.Items;
            x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(7280));
            x.Content = typeof(PlayerStaffPage);
            x.Tag = e;
            int eh = ea.Add(x);
            // State is converted with the invariant culture and must be strictly greater than the
            // stored threshold. A State equal to the threshold gets no squad tab, and a value that
            // cannot convert to Int32 throws.
            if (System.Convert.ToInt32(d.State, System.Globalization.CultureInfo.InvariantCulture) > ResourceBinaryReader.ReadInt32(3880)) {
                System.Windows.Controls.ItemCollection ek = k.Items;
                x = new System.Windows.Controls.TabItem();
                x.Header = ResourceText.Localize(ResourceStringReader.ReadString(7379));
                x.Content = typeof(SquadAttributesPage);
                x.Tag = e;
                int es = ek.Add(x);
            }
            System.Windows.Controls.ItemCollection et = k.Items;
            x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(7456));
            x.Content = typeof(PersonDetailsPanel);
            // Like the retirement tab, this panel is tagged with Details rather than the load
            // context.
            x.Tag = d.Details;
            et.Add(x);
            // The nested control shares the outer style but takes its strip side from a separate
            // stored integer.
            r = new System.Windows.Controls.TabControl();
            r.Style = tabStyle;
            r.TabStripPlacement = (System.Windows.Controls.Dock)ResourceBinaryReader.ReadInt32(3884);
            System.Windows.Controls.ItemCollection ey = r.Items;
            x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(7533));
            x.Content = typeof(PlayerRatingsView);
            x.Tag = e;
            ey.Add(x);
            System.Windows.Controls.ItemCollection fe = r.Items;
            x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(7628));
            x.Content = typeof(PlayerScoutPage);
            x.Tag = e;
            int fl = fe.Add(x);
            System.Windows.Controls.ItemCollection fm = k.Items;
            x = new System.Windows.Controls.TabItem();
            x.Header = ResourceText.Localize(ResourceStringReader.ReadString(7729));
            // Unlike the other tabs, this Content is a live control, so the nested tabs appear
            // inside the last inner tab.
            x.Content = r;
            int fq = fm.Add(x);
            IconTabItem bp = new IconTabItem();
            bp.Header = d.Name;
            bp.Content = k;
            bp.Icon = IconTabItem.IconPlayer;
            t = bp;
            // The outer tab is tagged with the PlayerStaff object itself rather than its context
            // or details.
            t.Tag = d;
            // No check for an open tab for the same person is made here, so each selection appends
            // another tab.
            this.MainTabs.Items.Add(t);
        }
    }
}
