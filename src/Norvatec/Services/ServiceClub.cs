/*
 * Data contract carrying a full snapshot of one club: scalar attributes, a nested ServiceFinances
 * record, and arrays of sponsors, loans, teams, staff, possible signings and tactic familiarity
 * entries. Every public property is marked DataMember, so DataContractSerializer writes and reads
 * all of them. None has an initializer, so strings, the nested record and every array start as
 * null and numbers as zero until a caller fills them. The class has no logic, so whoever populates
 * it must keep related values consistent.
 */
using System.Runtime.Serialization;

namespace Norvatec.Services
{
    [DataContract]
    public class ServiceClub
    {
        /// <summary>
        /// Id and the later ID differ only in case; the serializer treats them as two distinct
        /// members, so each must be set on its own.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Nation { get; set; }
        [DataMember]
        public int Reputation { get; set; }
        [DataMember]
        public int YearFounded { get; set; }
        [DataMember]
        public int StatusId { get; set; }
        [DataMember]
        public int ChairmanStatus { get; set; }
        [DataMember]
        public int CorporateFacilities { get; set; }
        [DataMember]
        public int TrainingFacilities { get; set; }
        [DataMember]
        public int YouthFacilities { get; set; }
        [DataMember]
        public int YouthAcademy { get; set; }
        [DataMember]
        public int YouthRecruitment { get; set; }
        [DataMember]
        public int Morale { get; set; }
        /// <summary>
        /// AverageAttendance, Attendence and Average_Attendance are three independent values;
        /// nothing here copies one into another.
        /// </summary>
        [DataMember]
        public int AverageAttendance { get; set; }
        [DataMember]
        public int MinimumAttendance { get; set; }
        [DataMember]
        public int MaximumAttendance { get; set; }
        [DataMember]
        public bool InFavorites { get; set; }

        [DataMember]
        public ServiceFinances Finances { get; set; }
        [DataMember]
        public ServiceSponsor[] Sponsors { get; set; }
        [DataMember]
        public ServiceLoan[] Loans { get; set; }
        [DataMember]
        public ServiceTeam[] Teams { get; set; }
        [DataMember]
        public ServiceStaff[] Staff { get; set; }
        [DataMember]
        public ServicePlayer[] PossibleSignings { get; set; }
        /// <summary>
        /// MatchPreparation and TacticFamiliarities share an element type but are separate arrays,
        /// each null unless assigned.
        /// </summary>
        [DataMember]
        public ServiceTacticFamiliarity[] MatchPreparation { get; set; }
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public int Division { get; set; }
        [DataMember]
        public string Manager { get; set; }
        [DataMember]
        public int Attendence { get; set; }
        [DataMember]
        public int Squad { get; set; }
        [DataMember]
        public int Balance { get; set; }
        /// <summary>
        /// Games, Win, Loss, Draw, Scored, Conceded and Points are stored exactly as given; no
        /// property computes one from another, so Points is not derived from Win and Draw.
        /// </summary>
        [DataMember]
        public int Games { get; set; }
        [DataMember]
        public int Win { get; set; }
        [DataMember]
        public int Loss { get; set; }
        [DataMember]
        public int Draw { get; set; }
        [DataMember]
        public int Scored { get; set; }
        [DataMember]
        public int Conceded { get; set; }
        [DataMember]
        public int Points { get; set; }
        [DataMember]
        public string Stadium { get; set; }
        [DataMember]
        public int Average_Attendance { get; set; }
        [DataMember]
        public int Goals_Conceded { get; set; }
        [DataMember]
        public int Number_of_Players { get; set; }
        [DataMember]
        public ServiceTacticFamiliarity[] TacticFamiliarities { get; set; }
    }
}
