using System.Linq;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class WorkPermitRulesPage
    {
        /// <summary>Shows the work-permit rules of the nation at the address, the first one selected.</summary>
        public override void Load(LoadContext ptr)
        {
            populateDecisionsAvailables();
            SendDataToWindow(ptr);
            if (listWorkPermits.Items.Count > 0)
                listWorkPermits.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the work-permit rules of the nation at the address: the nation already on the page
        /// when it is that one (so rules added or removed in memory stay), else the one read there.
        /// </summary>
        private void SendDataToWindow(LoadContext ptr)
        {
            if (_gameObject == null || _gameObject.Identification != ptr)
                _gameObject = ptr.GetObject<Nation>(GameContext);
            if (_gameObject == null || _gameObject.WorkPermitConfiguration == null)
                return;
            _workPermits = _gameObject.WorkPermitConfiguration.WorkPermitRules.ToList();
            listWorkPermits.Items.Clear();
            foreach (WorkPermitRule rule in _workPermits)
                listWorkPermits.Items.Add(rule);
        }
    }
}
