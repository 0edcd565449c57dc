using System.Windows.Controls;
using System.Windows.Data;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Edits one relation: the other person's name and a box for its level; its edits reach the game when applied.</summary>
    internal sealed class RelationEditorControl : UserControl
    {
        private readonly Label nameLabel = new Label();
        private readonly TextBox levelBox = new TextBox();

        public RelationEditorControl()
        {
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(levelBox, Dock.Right);
            levelBox.MinWidth = 40;
            panel.Children.Add(levelBox);
            panel.Children.Add(nameLabel);
            Content = panel;
        }

        /// <summary>The relation edited.</summary>
        internal Relation Relation { get; set; }

        /// <summary>Shows the relation set in <see cref="Relation"/>; the box writes its level as it is typed.</summary>
        internal void Refresh()
        {
            nameLabel.Content = Relation.Person;
            levelBox.DataContext = Relation;
            levelBox.SetBinding(TextBox.TextProperty, new Binding("Level") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
        }

        /// <summary>Writes the edited relation back into the game.</summary>
        public void ApplyChanges()
        {
            GameObjectManager.WriteObject(this.Relation);
        }
    }
}
