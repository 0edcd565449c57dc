namespace App.Views
{
    /// <summary>
    /// All five methods give the same result: true only for true, while null and false both give
    /// false.
    /// </summary>
    internal sealed class NullableBoolRef
    {
        internal static bool Call(ref bool? a0)
        {
            return a0.GetValueOrDefault();
        }

        internal static bool IsTrue(ref bool? a0)
        {
            return a0.GetValueOrDefault();
        }

        internal static bool Get(ref bool? a0)
        {
            return a0.GetValueOrDefault();
        }

        internal static bool Invoke(ref bool? a0)
        {
            return a0.GetValueOrDefault();
        }

        internal static bool Read(ref bool? a0)
        {
            return a0.GetValueOrDefault();
        }
    }
}
