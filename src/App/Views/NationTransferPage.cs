/*
 * Commits the transfer choices made on this page: Save has each child view in the nation,
 * continent and source panels record its current selection, and only after all three passes calls
 * WritePreferences, so the write sees every panel's choices.
 */
namespace App.Views {
    using Norvatec.Framework.GameObjects;
    using System.Windows.Controls;
    using System.Collections.Generic;
    using System.Windows;

    internal sealed partial class NationTransferPage {

        private Nation dummyDataSource = null;

        private List<NationTransferPreference> _bloomAndAppTransferPrefSource = null;

        private List<ContinentTransferPreference> _bloomAndAppTransferSourceContArr = null;

        public NationTransferPage() {
            this.InitializeComponent();
        }

        internal override int TrackId {
            get {
                return ResourceBinaryReader.ReadInt32(23196);
            }
        }
        
        public override string Save() {
            
            // The foreach cast requires every child of each panel to be the named view type, and
            // any other element throws InvalidCastException.
            foreach (NationTransferView container in NationPanel.Children)
            {
                container.RegisterSelection();
            }
            foreach (ContinentTransferView container in ContinentPanel.Children)
            {
                container.BindSelectedPreference();
            }
            foreach (NationTransferView2 container in SourcePanel.Children)
            {
                container.BindSelectedPreference();
            }
            WritePreferences();
            return "";
        }
    }
}
