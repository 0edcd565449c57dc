/*
 * Both methods turn a Staff object, received as an untyped sender, into a new top-level tab in
 * MainTabs. Each builds an inner TabControl whose TabItems hold a page Type as Content and, as
 * Tag, either the staff's LoadContext or its Person.Data. Headers are translated strings read from
 * resources, and the strip placement and comparison thresholds are integers read from resources.
 * Some tabs depend on free-agent status, job type, nationality ID, club-duties knowledge count or
 * employer. BuildStaffSummaryTabs builds a shorter set with a different first page.
 */
using System;
using System.Windows;
using Norvatec.Framework.GameObjects;
using System.Windows.Controls;
using Norvatec.Framework.Managers;

namespace App.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    internal sealed partial class MainWindow : Window, IFavoriteItemUpdated, IPageHost
    {
        /// <summary>
        /// Nothing checks MainTabs for an existing tab for this staff, so calling this twice adds
        /// two tabs. Tabs appear in the order of the Add calls below.
        /// </summary>
        private void BuildStaffTabs(object sender)
        {
            // A sender that is not a Staff throws InvalidCastException here. A null sender passes
            // the cast and then fails on the Context access below.
            Staff selectedStaff = (Staff)sender;

            LoadContext context = ((BaseObject)selectedStaff).Context;

            TabControl staffTab = new TabControl();

            staffTab.Style = this.tabStyle;
            // The integer from the resource reader is cast straight to Dock and is not
            // range-checked here.
            staffTab.TabStripPlacement = (Dock)ResourceBinaryReader.ReadInt32(3888);

            ItemCollection items = staffTab.Items;

            // First TabItem
            TabItem tabItem = new TabItem();
            tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(8878));

            // Content holds the page's Type, not a built page, and Tag holds the data for that
            // page. Every inner tab in both methods follows this pairing.
            tabItem.Content = typeof(FormBindings);
            tabItem.Tag = context;

            items.Add(tabItem);

            // For a staff member who is not a free agent, the resource integer is used directly.
            // For a free agent, the job-type match flag (1 or 0) is compared with a second
            // resource integer. For example, if that integer is 0, the result is 1 only when the
            // job type does not match.
            int freeAgentCheck = !selectedStaff.FreeAgent
                ? ResourceBinaryReader.ReadInt32(3900)
                : (((int)selectedStaff.Job.Type == ResourceBinaryReader.ReadInt32(3892) ? 1 : 0) == ResourceBinaryReader.ReadInt32(3896) ? 1 : 0);

            // Any nonzero value counts as true. This is why the non-free-agent branch can pass a
            // raw resource integer.
            if (freeAgentCheck != 0)
            {
                JobType jobType = selectedStaff.Job.Type;

                // If the job type matches either of the first two resource values, a resource
                // integer is taken directly. Otherwise the same flag-equals-value test as above is
                // applied against a third value.
                int jobCheck = (int)jobType != ResourceBinaryReader.ReadInt32(3904) && (int)jobType != ResourceBinaryReader.ReadInt32(3908)
                    ? (((int)jobType == ResourceBinaryReader.ReadInt32(3912) ? 1 : 0) == ResourceBinaryReader.ReadInt32(3916) ? 1 : 0)
                    : ResourceBinaryReader.ReadInt32(3920);

                if (jobCheck != 0)
                {
                    items = staffTab.Items;

                    tabItem = new TabItem();
                    tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(8967));

                    tabItem.Content = typeof(StaffAssignmentWindow);
                    tabItem.Tag = context;

                    items.Add(tabItem);
                }
            }

            // Each reassignment of items fetches the same Items collection again, so every Add
            // goes to staffTab.
            items = staffTab.Items;

            tabItem = new TabItem();
            // Unlike the other headers, this one passes two resource strings to GetTranslation.
            tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(9050), ResourceStringReader.ReadString(9115));

            tabItem.Content = typeof(StaffEditPage);
            tabItem.Tag = context;

            items.Add(tabItem);

            items = staffTab.Items;

            tabItem = new TabItem();
            tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(8797));

            tabItem.Content = typeof(StaffPage);
            tabItem.Tag = context;

            items.Add(tabItem);

            items = staffTab.Items;

            tabItem = new TabItem();
            tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(9136));

            tabItem.Content = typeof(StaffTendencyView);
            tabItem.Tag = context;

            items.Add(tabItem);

            // The comparison is strict, so an ID equal to the threshold gets no tab.
            if (((Person)selectedStaff).Nationality.ID > ResourceBinaryReader.ReadInt32(3924))
            {
                items = staffTab.Items;

                tabItem = new TabItem();
                tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(7379));

                tabItem.Content = typeof(SquadAttributesPage);
                tabItem.Tag = context;

                items.Add(tabItem);
            }

            // The tab needs more club-duties knowledge entries than the threshold; a count equal
            // to it is not enough.
            if (((IndexedCollection<Knowledge>)selectedStaff.ClubDutiesKnowledge).Count > ResourceBinaryReader.ReadInt32(3928))
            {
                items = staffTab.Items;

                tabItem = new TabItem();
                tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(9255));

                tabItem.Content = typeof(AttributesPage);
                tabItem.Tag = context;

                items.Add(tabItem);
            }

            // Only a staff member whose Employer equals StateSlot100.Owner gets the retirement
            // tab.
            if (selectedStaff.Employer == StateSlot100.Owner)
            {
                items = staffTab.Items;

                tabItem = new TabItem();
                tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(7053));

                tabItem.Content = typeof(RetirementEditor);
                // This tab and the final details tab are tagged with Person.Data rather than the
                // LoadContext.
                tabItem.Tag = ((Person)selectedStaff).Data;

                items.Add(tabItem);
            }

            items = staffTab.Items;

            tabItem = new TabItem();
            tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(7456));

            tabItem.Content = typeof(PersonDetailsPanel);
            tabItem.Tag = ((Person)selectedStaff).Data;

            items.Add(tabItem);

            // The outer tab is tagged with the Staff itself, while its inner tabs carry the
            // context or data.
            IconTabItem staff = new IconTabItem();

            staff.Header = selectedStaff.FM_Name;

            staff.Content = staffTab;

            staff.IconSrc = IconTabItem.IconStaff;

            staff.Tag = selectedStaff;

            // The new tab is appended last and is not selected here.
            MainTabs.Items.Add(staff);
        }

        /// <summary>
        /// Unlike BuildStaffTabs, this method starts with BindingsConnector and adds
        /// StaffAttributesPage. It gates the assignment tab only on FreeAgent and omits the
        /// StaffPage, StaffTendencyView and RetirementEditor tabs. Its placement and thresholds
        /// come from different resource offsets, so they can differ from the other method's.
        /// </summary>
        private void BuildStaffSummaryTabs(object sender)
        {
            Staff selectedStaff = (Staff)sender;

            LoadContext context = ((BaseObject)selectedStaff).Context;

            TabControl staffTab = new TabControl();

            staffTab.Style = this.tabStyle;
            staffTab.TabStripPlacement = (Dock)ResourceBinaryReader.ReadInt32(3932);

            // First TabItem
            ItemCollection items = staffTab.Items;

            TabItem tabItem = new TabItem();
            tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(8878));

            tabItem.Content = typeof(BindingsConnector);
            tabItem.Tag = context;

            items.Add(tabItem);

            // The staff attributes page works on the human manager, whose own tabs these are.
            items = staffTab.Items;

            tabItem = new TabItem();
            tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(8700));

            tabItem.Content = typeof(StaffAttributesPage);
            tabItem.Tag = context;

            items.Add(tabItem);

            // Here free-agent status alone decides, with no job-type test.
            if (selectedStaff.FreeAgent)
            {
                items = staffTab.Items;

                tabItem = new TabItem();
                tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(8967));

                tabItem.Content = typeof(StaffAssignmentWindow);
                tabItem.Tag = context;

                items.Add(tabItem);
            }

            items = staffTab.Items;

            tabItem = new TabItem();
            tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(9050), ResourceStringReader.ReadString(9115));

            tabItem.Content = typeof(StaffEditPage);
            tabItem.Tag = context;

            items.Add(tabItem);

            // This threshold is read from its own offset, not the one BuildStaffTabs uses.
            if (((Person)selectedStaff).Nationality.ID > ResourceBinaryReader.ReadInt32(3936))
            {
                items = staffTab.Items;

                tabItem = new TabItem();
                tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(7379));

                tabItem.Content = typeof(SquadAttributesPage);
                tabItem.Tag = context;

                items.Add(tabItem);
            }

            if (((IndexedCollection<Knowledge>)selectedStaff.ClubDutiesKnowledge).Count > ResourceBinaryReader.ReadInt32(3940))
            {
                items = staffTab.Items;

                tabItem = new TabItem();
                tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(9255));

                tabItem.Content = typeof(AttributesPage);
                tabItem.Tag = context;

                items.Add(tabItem);
            }

            items = staffTab.Items;

            tabItem = new TabItem();
            tabItem.Header = ResourceText.GetTranslation(ResourceStringReader.ReadString(7456));

            tabItem.Content = typeof(PersonDetailsPanel);
            tabItem.Tag = ((Person)selectedStaff).Data;

            items.Add(tabItem);

            IconTabItem staff = new IconTabItem();

            staff.Header = selectedStaff.FM_Name;

            staff.Content = staffTab;

            staff.IconSrc = IconTabItem.IconStaff;

            staff.Tag = selectedStaff;

            // As in BuildStaffTabs, repeat calls add duplicate tabs.
            MainTabs.Items.Add(staff);
        }
    }
}
