/*
 * Describes a non-playing person as a Person with a club, a national team and a contract, plus
 * groups of attribute objects. Job, Tendencies and each attribute group are created with the
 * object, so they start non-null, while Contract, Club, NationalTeam and Employer start null. The
 * read-only properties at the end derive flags and aliases from those fields and from Id, Name and
 * Nation, which are not declared here.
 */
using System;
using System.Collections.Generic;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A non-playing person: coach, scout, physio, director, chairman and so on.
    /// </summary>
    public partial class Staff : Person
    {
        public string SecondName { get; set; }

        public string Nickname { get; set; }

        public bool IsPublicFigure { get; set; }

        public string Information { get; set; }

        public Contract Contract { get; set; }

        public Club Club { get; set; }

        /// <summary>
        /// Club and NationalTeam are independent of Employer: SwapClubJob and SwapNationalJob copy
        /// one of them into Employer, and getTeam returns Employer, so changing Club alone does not
        /// change the team getTeam reports.
        /// </summary>
        public NationalTeam NationalTeam { get; set; }

        /// <summary>The club or national team the staff member works for.</summary>
        public BaseObject Employer { get; set; }

        public StaffJob Job { get; set; } = new StaffJob();

        public int ROLE { get; set; }

        public int Availability { get; set; }

        public int Attributes { get; set; }

        public DateTime JoinedAt { get; set; }

        public string JoinedFrom { get; set; }

        public DateTime LeftAt { get; set; }

        public int CurrentAbility { get; set; }

        public int PotentialAbility { get; set; }

        public ChairmanAttributes ChairmanAttributes { get; set; } = new ChairmanAttributes();

        public RolesAttributes RolesAttributes { get; set; } = new RolesAttributes();

        public StaffTacticalAttributes TacticalAttributes { get; set; } = new StaffTacticalAttributes();

        public NonTacticalAttributes NonTacticalAttributes { get; set; } = new NonTacticalAttributes();

        public MentalAttributes MentalAttributes { get; set; } = new MentalAttributes();

        public StaffMentalAttributes StaffMentalAttributes { get; set; } = new StaffMentalAttributes();

        public CoachTacticalAttributes CoachTacticalAttributes { get; set; } = new CoachTacticalAttributes();

        public PersonPersonality PersonPersonality { get; set; } = new PersonPersonality();

        public PersonReputation PersonReputation { get; set; } = new PersonReputation();

        public StaffRoleAttributes StaffRoleAttributes { get; set; } = new StaffRoleAttributes();

        public CoachingAttributes CoachingAttributes { get; set; } = new CoachingAttributes();

        public StaffChairmanAttributes StaffChairmanAttributes { get; set; } = new StaffChairmanAttributes();

        public List<Tendency> Tendencies { get; set; } = new List<Tendency>();

        public int Arrivals { get; set; }

        public int Consistency { get; set; }

        public int HitsTheBall { get; set; }

        public int Determination { get; set; }

        public bool HasContract
        {
            // HasContract and HasClubJob only test for null; they say nothing about dates or
            // contract terms.
            get { return this.Contract != null; }
        }

        public bool HasClubJob
        {
            get { return this.Club != null; }
        }

        /// <summary>True when the staff member works for neither a club nor a national team.</summary>
        public bool FreeAgent
        {
            // Looks only at Club and NationalTeam, so a staff member with a Contract but neither
            // link still counts as a free agent.
            get { return this.Club == null && this.NationalTeam == null; }
        }

        /// <summary>
        /// CA, PA, PersonID, ObjectID, DisplayName and FM_Name are read-only aliases that return
        /// the underlying value unchanged.
        /// </summary>
        public int CA
        {
            get { return this.CurrentAbility; }
        }

        public int PA
        {
            get { return this.PotentialAbility; }
        }

        public int PersonID
        {
            get { return this.Id; }
        }

        public int ObjectID
        {
            get { return this.Id; }
        }

        public int NationalityID
        {
            // -1 marks a missing nation instead of throwing.
            get { return this.Nation != null ? this.Nation.Id : -1; }
        }

        public string DisplayName
        {
            get { return this.Name; }
        }

        public string FM_Name
        {
            get { return this.Name; }
        }
    }
}
