namespace App.Views
{
    internal sealed class NullableBoolResetter
    {
        internal static void ResetNullableBool(ref bool? a0)
        {
            // Clears the value, so HasValue becomes false.
            a0 = null;
        }
    }

    internal sealed class NullableIntResetter
    {
        internal static void ResetNullableInt(ref int? a0)
        {
            // Clears the value, so HasValue becomes false.
            a0 = null;
        }
    }
}
