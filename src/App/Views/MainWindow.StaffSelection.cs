using Norvatec.Framework.Managers;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views {
    internal sealed partial class MainWindow : System.Windows.Window, Norvatec.Framework.Managers.IFavoriteItemUpdated, IPageHost, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// Builds a tab for the selected staff member from a TabControl k of page tabs, one of
        /// which holds a second TabControl r. An IconTabItem wraps k and goes on MainTabs. Pages
        /// not noted otherwise get the staff member's load context as their tag.
        /// </summary>
        private void OnStaffSelected(object selected) {
            Norvatec.Framework.GameObjects.PlayerStaff d = PlayerStaffCast.ToPlayerStaff(selected);
            LoadContext e = ((Norvatec.Framework.GameObjects.BaseObject)d).Context;
            System.Windows.Controls.TabControl k = new System.Windows.Controls.TabControl();
            StyleSetter.SetStyle(k, tabStyle);
            // The dock placement is read from resources as an integer and cast to Dock. k and r
            // read separate entries for it.
            XmlSlot.SetPlacement(k, (System.Windows.Controls.Dock)ResourceBinaryReader.ReadInt32(3876));
            System.Windows.Controls.ItemCollection bs = k.Items;
            System.Windows.Controls.TabControl r;
            IconTabItem t;
            System.Windows.Controls.TabItem x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(6383)));
            SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(TypeHandleHelper09.ReferencedTypeHandle04()));
            Slot03.SetMenuItemTag(x, (object)e);
            SharedSlot41.IndexOfItem(bs, x);
            System.Windows.Controls.ItemCollection ca = k.Items;
            // A fresh TabItem must be assigned to x before its header and content are set.
            // Otherwise the writes would change the tab already handed to k.
            x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(8700)));
            SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(PageSettingsHandles.GetTypeHandle()));
            Slot03.SetMenuItemTag(x, (object)e);
            SharedSlot41.IndexOfItem(ca, x);
            System.Windows.Controls.ItemCollection cg = k.Items;
            x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(8797)));
            SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(TypeHandleHelper16.ReferencedTypeHandle08()));
            Slot03.SetMenuItemTag(x, (object)e);
            SharedSlot41.IndexOfItem(cg, x);
            // Both tabs in this block rest on the same check. When it fails, neither is created,
            // and every later tab in k sits two places earlier.
            if (HasContractChecker.Check(d)) {
                System.Windows.Controls.ItemCollection cn = k.Items;
                x = new System.Windows.Controls.TabItem();
                HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(6474)));
                SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(TypeHandleHelper11.ReferencedTypeHandle05()));
                Slot03.SetMenuItemTag(x, (object)e);
                int ct = SharedSlot41.IndexOfItem(cn, x);
                System.Windows.Controls.ItemCollection cu = k.Items;
                x = new System.Windows.Controls.TabItem();
                HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(6559)));
                SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(Cab3811TypeHandleProvider.GetCab3811TypeHandle()));
                Slot03.SetMenuItemTag(x, (object)e);
                SharedSlot41.IndexOfItem(cu, x);
            }
            System.Windows.Controls.ItemCollection db = k.Items;
            x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(6883)));
            SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(SettingsTypeHandles.GetTypeHandle()));
            Slot03.SetMenuItemTag(x, (object)e);
            int di = SharedSlot41.IndexOfItem(db, x);
            // This tab is built only when the value from InstanceHolder59 differs from
            // StateSlot100.Owner. Unlike most pages, it is tagged with the person's Details rather
            // than the load context.
            if (BaseObjectInequality.AreDifferent(InstanceHolder59.GetValue(d), StateSlot100.Owner)) {
                System.Windows.Controls.ItemCollection dk = k.Items;
                x = new System.Windows.Controls.TabItem();
                HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(7053)));
                SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(InternalTypeHandleE.GetTypeHandle()));
                Slot03.SetMenuItemTag(x, (object)((Norvatec.Framework.GameObjects.Person)d).Details);
                int dq = SharedSlot41.IndexOfItem(dk, x);
            }
            System.Windows.Controls.ItemCollection dr = k.Items;
            x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(7193)));
            SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(ServiceTypeHandles.GetTypeHandle()));
            Slot03.SetMenuItemTag(x, (object)e);
            int dz = SharedSlot41.IndexOfItem(dr, x);
            System.Windows.Controls.ItemCollection ea = k.Items;
            x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(7280)));
            SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(C0d7TypeHandleProvider.GetC0d7TypeHandle()));
            Slot03.SetMenuItemTag(x, (object)e);
            int eh = SharedSlot41.IndexOfItem(ea, x);
            // This tab is added only when the person's state value is strictly greater than the
            // limit read from resources. A value equal to that limit leaves the tab out.
            if (StateSlot092.GetValue(((Norvatec.Framework.GameObjects.Person)d).State) > ResourceBinaryReader.ReadInt32(3880)) {
                System.Windows.Controls.ItemCollection ek = k.Items;
                x = new System.Windows.Controls.TabItem();
                HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(7379)));
                SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(InternalTypeHandleA.GetTypeHandle()));
                Slot03.SetMenuItemTag(x, (object)e);
                int es = SharedSlot41.IndexOfItem(ek, x);
            }
            System.Windows.Controls.ItemCollection et = k.Items;
            x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(7456)));
            SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(ItemTypeHandle.GetTypeHandle()));
            // This last page of k is also tagged with Details, not with the context e.
            Slot03.SetMenuItemTag(x, (object)((Norvatec.Framework.GameObjects.Person)d).Details);
            SharedSlot41.IndexOfItem(et, x);
            // The nested control r is filled completely here. Only then is it set as the content
            // of a tab in k.
            r = new System.Windows.Controls.TabControl();
            StyleSetter.SetStyle(r, tabStyle);
            XmlSlot.SetPlacement(r, (System.Windows.Controls.Dock)ResourceBinaryReader.ReadInt32(3884));
            System.Windows.Controls.ItemCollection ey = r.Items;
            x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(7533)));
            SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(SecondLookupTypeHandleProvider.GetTypeHandle()));
            Slot03.SetMenuItemTag(x, (object)e);
            SharedSlot41.IndexOfItem(ey, x);
            System.Windows.Controls.ItemCollection fe = r.Items;
            x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(7628)));
            SharedHolder130.SetContent(x, DefaultHolder06.CreateInstance(ViewModelTypeHandle.GetTypeHandle()));
            Slot03.SetMenuItemTag(x, (object)e);
            int fl = SharedSlot41.IndexOfItem(fe, x);
            System.Windows.Controls.ItemCollection fm = k.Items;
            // This wrapper tab gets no tag, and its content is the nested control r rather than a
            // page instance.
            x = new System.Windows.Controls.TabItem();
            HeaderSetter.SetHeader(x, ResourceText.Localize(ResourceStringReader.ReadString(7729)));
            SharedHolder130.SetContent(x, r);
            int fq = SharedSlot41.IndexOfItem(fm, x);
            // The outer tab takes its header from the staff object itself. It is tagged with d,
            // not with the context its pages get.
            IconTabItem bp = new IconTabItem();
            HeaderSetter.SetHeader(bp, PersonNameReader.GetTitle(d));
            SharedHolder130.SetContent(bp, k);
            Holder03.SetIcon(bp, IconTabItem.IconPlayer);
            t = bp;
            Slot03.SetMenuItemTag(t, d);
            // This tab is handed to MainTabs last, once k and r hold all their pages.
            SharedSlot41.IndexOfItem(this.MainTabs.Items, t);
        }
    }
}
