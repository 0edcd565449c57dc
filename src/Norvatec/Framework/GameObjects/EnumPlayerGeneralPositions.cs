namespace Norvatec.Framework.GameObjects
{
    /// <summary>General positions (lines of the team) and the slots of the general position board.</summary>
    public enum EnumPlayerGeneralPositions
    {
        Goalkeeper,
        Defender,
        LeftDefender,
        CentreDefender,
        RightDefender,
        DefensiveMidfielder,
        Midfielder,
        LeftMidfielder,
        RightMidfielder,
        AttackingMidfielder,
        OffensiveMidfielder,
        Forward,
        West,
        WestNorth,
        Center,
        EastSouth,
        CenterEast,
        EastNorth,
        CenterWest,
        Global,
        WestSouth,
        EastSouthEast,
        EastEast,
        EastNorthEast
    }
}
