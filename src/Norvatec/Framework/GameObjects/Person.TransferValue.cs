namespace Norvatec.Framework.GameObjects
{
    public partial class Person
    {
        /// <summary>The person stat that SetTransferValue edits (stat slot 2 of players and staff).</summary>
        public int TransferValue { get; set; }
    }
}
