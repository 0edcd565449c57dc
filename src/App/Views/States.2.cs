namespace App.Views
{
    internal sealed class TwoValueFormatter
    {
        internal static string Invoke(string format, object arg0, object arg1) { return string.Format(format, arg0, arg1); }
    }
}
