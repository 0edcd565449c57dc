using System.Collections.Generic;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class NationTransferPage
    {
        /// <summary>
        /// Shows the nation's transfer preferences: one view per preference for another nation and per
        /// preference for a continent, and one per other nation's preference for this nation.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            GameContext2 game = (GameContext2)(GameContext ?? GameContext.Instance);
            dummyDataSource = ptr.GetObject<Nation>(game);
            _bloomAndAppTransferPrefSource = dummyDataSource.TransferPreferences;
            _bloomAndAppTransferSourceContArr = dummyDataSource.ContinentTransferPreferences;

            NationPanel.Children.Clear();
            foreach (NationTransferPreference preference in _bloomAndAppTransferPrefSource)
            {
                NationTransferView view = new NationTransferView();
                NationPanel.Children.Add(view);
                view.SetPreference(preference);
            }
            ContinentPanel.Children.Clear();
            foreach (ContinentTransferPreference preference in _bloomAndAppTransferSourceContArr)
            {
                ContinentTransferView view = new ContinentTransferView();
                ContinentPanel.Children.Add(view);
                view.SetTransferPreference(preference);
            }
            SourcePanel.Children.Clear();
            foreach (NationTransferPreference preference in IncomingPreferences(game.Nations, dummyDataSource))
            {
                NationTransferView2 view = new NationTransferView2();
                SourcePanel.Children.Add(view);
                view.SetTransferPreference(preference);
            }
        }

        /// <summary>The preferences of the other nations whose target is this nation.</summary>
        internal static List<NationTransferPreference> IncomingPreferences(IEnumerable<Nation> nations, Nation target)
        {
            List<NationTransferPreference> incoming = new List<NationTransferPreference>();
            foreach (Nation nation in nations)
            {
                if (nation == target)
                    continue;
                incoming.AddRange(nation.TransferPreferences.FindAll(preference => preference.Target == target));
            }
            return incoming;
        }

        /// <summary>Writes the shown preferences into the game; they are objects of their own, not the nation's fields.</summary>
        private void WritePreferences()
        {
            foreach (NationTransferView view in NationPanel.Children)
                GameObjectManager.WriteObject(view.Preference);
            foreach (ContinentTransferView view in ContinentPanel.Children)
                GameObjectManager.WriteObject(view.Preference);
            foreach (NationTransferView2 view in SourcePanel.Children)
                GameObjectManager.WriteObject(view.Preference);
        }
    }
}
