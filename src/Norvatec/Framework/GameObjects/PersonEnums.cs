namespace Norvatec.Framework.GameObjects
{
    public enum PersonSex
    {
        Male,
        Female
    }

    public enum HairLength
    {
        Bald,
        Short,
        Medium,
        Long
    }

    /// <summary>Coaching badges, lowest first.</summary>
    public enum CoachingQualificationsEnum
    {
        None,
        NationalCBadge,
        NationalBBadge,
        NationalALicence,
        ContinentalCLicence,
        ContinentalBLicence,
        ContinentalALicence,
        ContinentalProLicence
    }

    /// <summary>Special player ids.</summary>
    public enum PlayerIds
    {
        Default = -1
    }

    /// <summary>Kinds of contract clause (values as the game stores them).</summary>
    public enum ClauseType
    {
    }
}
