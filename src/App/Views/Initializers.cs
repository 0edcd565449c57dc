namespace App.Views
{
    internal sealed class InitHolder
    {
        /// <summary>
        /// Each of these loads its control's markup. After the first run, later calls return
        /// without effect.
        /// </summary>
        internal static void Call(PlayerListWindow4 window) { window.InitializeComponent(); }
    }

    internal sealed class FitnessHolder
    {
        internal static void Call(RetirementEditor editor) { editor.InitializeComponent(); }
    }

    internal sealed class Holder1253
    {
        internal static void Invoke(PlayerStaffPage page) { page.InitializeComponent(); }
    }

    internal sealed class Holder035
    {
        internal static void Call(PlayerListWindow2 window) { window.InitializeComponent(); }
    }

    internal sealed class DefaultHolder93
    {
        internal static void Call(PlayerHeader header) { header.InitializeComponent(); }
    }

    internal sealed class DefaultValueHolder020
    {
        internal static void Call(CurrencyEditWindow window) { window.InitializeComponent(); }
    }
}
