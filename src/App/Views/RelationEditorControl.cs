using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Edits one relation; its edits reach the game when applied.</summary>
    internal sealed class RelationEditorControl : UserControl
    {
        /// <summary>The relation edited.</summary>
        internal Relation Relation { get; set; }

        /// <summary>Writes the edited relation back into the game.</summary>
        public void ApplyChanges()
        {
            GameObjectManager.WriteObject(this.Relation);
        }
    }
}
