namespace App.Views
{
    using System;

    /// <summary>
    /// Thrown by the settings screen's Activate button when the licence is not active: it carries
    /// the two choices of the activation prompt and the window that asked.
    /// </summary>
    internal sealed class CategoryType : Exception
    {
        internal CategoryType(bool primary, bool secondary, IStatusHost host)
        {
            Primary = primary;
            Secondary = secondary;
            Host = host;
        }

        internal bool Primary { get; private set; }

        internal bool Secondary { get; private set; }

        internal IStatusHost Host { get; private set; }
    }
}
