namespace App.Views
{
    /// <summary>
    /// What the transfer list's buyer filter applies to.
    /// </summary>
    internal enum TransferQueryAppliedObjectType : byte
    {
        All,
        Team,
        Player
    }
}
