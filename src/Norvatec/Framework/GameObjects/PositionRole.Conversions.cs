namespace Norvatec.Framework.GameObjects
{
    public partial class PositionRole
    {
        /// <summary>The role's name, so a role compares with a role name.</summary>
        public static implicit operator string(PositionRole role)
        {
            return role == null ? null : role.Role;
        }

        public override string ToString()
        {
            return Role;
        }
    }
}
