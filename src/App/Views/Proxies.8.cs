using System.Windows;

namespace App.Views
{
    /// <summary>Clears the previous role's highlight before the new role is coloured.</summary>
    internal sealed class BayHolder
    {
        internal static void Invoke(CharacterCreationPage a0, object a1, RoutedEventArgs a2)
        {
            a0.UnhighlightAttributes(a1, a2);
        }
    }

    /// <summary>The list's generated parts.</summary>
    internal sealed class LagoonHolder
    {
        internal static void Call(PlayerListControl a0)
        {
            a0.InitializeComponent();
        }
    }
}
