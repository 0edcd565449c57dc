namespace App.Views
{
    internal sealed class IntFormatter
    {
        /// <summary>
        /// Reads through the ref without changing it, using the current culture.
        /// </summary>
        internal static string Call(ref int a0)
        {
            return a0.ToString();
        }
    }

    internal sealed class NumberFormatter
    {
        internal static string Invoke(ref int a0)
        {
            return a0.ToString();
        }
    }
}
