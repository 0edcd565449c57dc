namespace App.Views
{
    internal sealed partial class PlayerFilterWindow
    {
        private sealed partial class FilterContext
        {
            /// <summary>The window whose range test the staff rules use.</summary>
            public PlayerFilterWindow Owner;

            /// <summary>The bounds of the rule being applied, read from its pair of inputs.</summary>
            public int MinLevel;

            public int MaxLevel;
        }
    }
}
