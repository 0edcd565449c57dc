using System.Collections.Generic;
using System.Reflection;
using System.Windows.Controls.Primitives;

namespace App.Views
{
    internal sealed class MinimumReader
    {
        internal static double Call(RangeBase a0)
        {
            return a0.Minimum;
        }
    }

    internal sealed class ObjectArrayLengthReader
    {
        /// <summary>
        /// A null array throws NullReferenceException here and in the PropertyInfo reader below.
        /// </summary>
        internal static int GetObjectArrayCount(object[] a0)
        {
            return a0.Length;
        }
    }

    internal sealed class PropertyInfoArrayLengthReader
    {
        internal static int GetPropertyInfoCount(PropertyInfo[] a0)
        {
            return a0.Length;
        }
    }

    internal sealed class KeyReader
    {
        /// <summary>
        /// The pair is taken by ref, so the caller's KeyValuePair is read in place and not copied;
        /// PairKeyReader does the same.
        /// </summary>
        internal static TKey GetKey<TKey, TValue>(ref KeyValuePair<TKey, TValue> a0)
        {
            return a0.Key;
        }
    }

    internal sealed class PairKeyReader
    {
        internal static TKey Call<TKey, TValue>(ref KeyValuePair<TKey, TValue> a0)
        {
            return a0.Key;
        }
    }
}
