namespace App.Views
{
    public sealed partial class LoadContext
    {
        /// <summary>The transfer's id as the game knows it: its address, as text.</summary>
        public string ToTransferID()
        {
            return ToString();
        }
    }
}
