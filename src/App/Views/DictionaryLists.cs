using System.Collections.Generic;
using System.Windows;

namespace App.Views
{
    internal sealed class DictionaryListAdd
    {
        internal static void Run(ICollection<ResourceDictionary> dictionaries, ResourceDictionary dictionary) { dictionaries.Add(dictionary); }
    }

    internal sealed class DictionaryListClear
    {
        internal static void Run(ICollection<ResourceDictionary> dictionaries) { dictionaries.Clear(); }
    }

    internal sealed class DictionaryListRemoveAt
    {
        /// <summary>
        /// Throws ArgumentOutOfRangeException when index is negative or not below the count.
        /// </summary>
        internal static void Run(IList<ResourceDictionary> dictionaries, int index) { dictionaries.RemoveAt(index); }
    }
}
