namespace App.Views
{
    internal sealed class DecimalResetter
    {
        /// <summary>
        /// Sets the value to 0m.
        /// </summary>
        internal static void ResetDecimal(ref decimal value) { value = default(decimal); }
    }
}
