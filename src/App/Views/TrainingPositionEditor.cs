using System.Windows.Controls;

namespace App.Views
{
    /// <summary>The editor of the positions a player trains in.</summary>
    internal sealed class TrainingPositionEditor : UserControl
    {
    }
}
