namespace Norvatec.Framework.GameObjects
{
    /// <summary>The kind of object a filter or query works on.</summary>
    public enum StatusCode
    {
        Player,
        Staff,
        Club
    }
}
