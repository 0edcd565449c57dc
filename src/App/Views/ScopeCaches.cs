using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>
    /// Writer of stat slot 2 (SetTransferValue; RecordStat01 for staff): the field its partner reader
    /// HolderType083 reads, Person.TransferValue (added in Person.4.cs).
    /// </summary>
    internal sealed class TransferValueWriter
    {
        internal static void Invoke(Person a0, byte a1)
        {
            a0.TransferValue = a1;
        }
    }
}
