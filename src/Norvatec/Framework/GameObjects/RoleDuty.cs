namespace Norvatec.Framework.GameObjects
{
    /// <summary>The duty a role is played with.</summary>
    public enum RoleDuty
    {
        Defend,
        Support,
        Attack
    }
}
