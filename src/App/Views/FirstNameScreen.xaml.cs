/*
 * Defines an empty editor control subclass that adds no behavior.
 */
#pragma warning disable 1591

namespace App.Views {
    using System.Windows;
    using System.Windows.Controls;


    internal class TeamPageBase : EditorControlBase {
        public TeamPageBase() {
        }
    }
}
