using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class StadiumPage
    {
        /// <summary>
        /// Shows the stands at the address, one StadiumStandView each; a view's Capacity is its
        /// stand's place (1 to 8), the number of the toggle that highlights it.
        /// </summary>
        public override void Load(LoadContext ptr)
        {
            _stadiumDetail = ptr.GetObject<StadiumDetails>(GameContext.Instance);
            DetailsPanel.Children.Clear();
            int place = 1;
            foreach (StadiumStand stand in _stadiumDetail.Stands)
            {
                StadiumStandView view = new StadiumStandView();
                view.Stand = stand;
                view.Capacity = place++;
                DetailsPanel.Children.Add(view);
                view.Refresh();
            }
            ResetStandToggles();
            RefreshStandButtons();
        }

        /// <summary>Each stand takes the type chosen in its view and is written into the game.</summary>
        public override string Save()
        {
            foreach (StadiumStandView view in DetailsPanel.Children)
            {
                if (view.StandTypeBox.SelectedValue is byte)
                    view.Stand.Type = (StadiumStandType)(byte)view.StandTypeBox.SelectedValue;
                GameObjectManager.WriteObject(view.Stand);
            }
            return string.Empty;
        }
    }
}
