using System.Collections;
using System.Windows.Controls;
using System.Windows.Data;

namespace App.Views
{
    internal sealed class DisplayMemberBindingSetter
    {
        internal static void Invoke(GridViewColumn a0, BindingBase a1)
        {
            a0.DisplayMemberBinding = a1;
        }
    }

    internal sealed class ItemCollectionIndexer
    {
        internal static object Call(ItemCollection a0, int a1)
        {
            return a0[a1];
        }
    }

    internal sealed class BitArrayLengthReader
    {
        internal static int Call(BitArray a0)
        {
            return a0.Length;
        }
    }
}
