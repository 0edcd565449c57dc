namespace App.Views
{
    // Whether the WonderKidsFinder alert recurs for the same event id: set when it is made, read
    // before it fires again.
    internal sealed class RecurrenceBinder
    {
        internal static void Invoke(WonderKidsFinder a0, bool a1)
        {
            a0.IsRecurrent = a1;
        }
    }

    internal sealed class SharedHolder022
    {
        internal static bool Invoke(WonderKidsFinder a0)
        {
            return a0.IsRecurrent;
        }
    }
}
