namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// Positions on the pitch: the short codes, the long names and the slots of the position
    /// board (each member its own value, as the callers' switches need).
    /// </summary>
    public enum EnumPlayerPositions
    {
        GK,
        SW,
        DL,
        DC,
        DR,
        DMC,
        WBL,
        WBR,
        ML,
        MC,
        MR,
        AML,
        AMC,
        AMR,
        ST,
        FC,
        Goalkeeper,
        Sweeper,
        DefenderLeft,
        DefenderCentral,
        DefenderRight,
        DefensiveMidfielder,
        WingBackLeft,
        WingBackRight,
        MidfielderLeft,
        MidfielderCentral,
        MidfielderRight,
        AttackingMidfielderLeft,
        AttackingMidfielderCentral,
        AttackingMidfielderRight,
        Striker,
        ForwardCentral,
        West,
        WestNorth,
        Center,
        EastSouth,
        EastNorth,
        CenterEast,
        CenterWest,
        WestSouth,
        EastSouthEast,
        EastEast,
        EastNorthEast,
        Global,
        West4,
        West3,
        West2,
        West1
    }
}
