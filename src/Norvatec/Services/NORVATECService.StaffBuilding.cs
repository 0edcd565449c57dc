/*
 * Converts a framework Staff into the ServiceStaff object the service hands out, copying plain
 * fields directly and passing each nested group (personality, reputation, coaching, role and
 * chairman data) to a small builder. BuildServiceStaff is the entry point. Each builder creates a
 * new service object, copies the matching properties from one sub-object of the Staff and returns
 * it, sharing no state, so their call order does not matter. Tactical, non-tactical, mental and
 * contract data come from this class's Map methods, and remaining contracts come from the freezer.
 */
using Norvatec.Framework;
using Norvatec.Framework.Freezer;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Scouting;

namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        #region Staff

        /// <summary>
        /// Every nested builder runs whatever the staff member's ROLE is, so a non-chairman still
        /// gets a filled chairman object. Person and each sub-object it reads must be non-null, or
        /// a NullReferenceException ends the whole conversion.
        /// </summary>
        private ServiceStaff BuildServiceStaff(Staff person)
        {
            var serializePerson = new ServiceStaff();
            serializePerson.FirstName = person.FirstName;
            serializePerson.SecondName = person.SecondName;
            serializePerson.PersonID = person.PersonID;
            // Attributes reaches the client as text produced by its own ToString, not as a
            // structured value.
            serializePerson.Attributes = person.Attributes.ToString();
            serializePerson.ROLE = person.ROLE;
            serializePerson.Availability = person.Availability;
            serializePerson.NationalityID = person.NationalityID;
            serializePerson.Information = person.Information;
            serializePerson.CoachingAttributes = BuildCoachingAttributes(person);
            serializePerson.StaffRole = BuildRoleAttributes(person);
            serializePerson.Chairman = BuildChairmanAttributes(person);
            serializePerson.JoinedAt = person.JoinedAt;
            serializePerson.JoinedFrom = person.JoinedFrom;
            serializePerson.LeftAt = person.LeftAt;
            serializePerson.Personality = BuildPersonality(person);
            serializePerson.Reputation = BuildReputation(person);
            // The remaining-contract count is not read from the person. It is looked up through
            // the freezer instance returned by Freezer.GetFreezer for this staff member.
            serializePerson.RemainingContracts = Norvatec.Framework.Freezer.Freezer.GetFreezer().GetRemaindingContracts(person);
            serializePerson.IsPublicFigure = person.IsPublicFigure;
            serializePerson.DisplayName = person.DisplayName;
            // DisplayName2 depends on IsPublicFigure. For a public figure it holds Nickname,
            // otherwise FullName, so a non-public person gets the full name even if a nickname
            // exists.
            serializePerson.DisplayName2 = (person.IsPublicFigure) ? person.Nickname : person.FullName;
            serializePerson.TacticalAttributes = MapStaffTactical(person);
            serializePerson.NonTacticalAttributes = MapStaffNonTactical(person);
            serializePerson.MentalAttributes = MapStaffMental(person);
            // MapContract is only called when HasContract is true, and otherwise Contract is left
            // null, so consumers must handle a missing contract.
            serializePerson.Contract = (person.HasContract) ? MapContract(person.Contract) : null;
            return serializePerson;
        }

        /// <summary>
        /// Copies the eight personality traits one to one from PersonPersonality, keeping the
        /// source spellings such as Sportmanship and Loyality.
        /// </summary>
        private ServicePersonPersonality BuildPersonality(Staff person)
        {
            ServicePersonPersonality temp = new ServicePersonPersonality();

            temp.Professional = person.PersonPersonality.Professional;
            temp.Pressure = person.PersonPersonality.Pressure;
            temp.Temperament = person.PersonPersonality.Temperament;
            temp.Sportmanship = person.PersonPersonality.Sportmanship;
            temp.Controversy = person.PersonPersonality.Controversy;
            temp.Ambition = person.PersonPersonality.Ambition;
            temp.Loyality = person.PersonPersonality.Loyality;
            temp.Adaptability = person.PersonPersonality.Adaptability;

            return temp;
        }

        /// <summary>
        /// Only home, world and competition reputation are carried over from PersonReputation.
        /// </summary>
        private ServicePersonReputation BuildReputation(Staff person)
        {
            ServicePersonReputation temp = new ServicePersonReputation();

            temp.Home = person.PersonReputation.Home;
            temp.World = person.PersonReputation.World;
            temp.Competition = person.PersonReputation.Competition;

            return temp;
        }

        /// <summary>
        /// Copies the ten coach-role ratings from StaffRoleAttributes, with every property name the
        /// same on both sides.
        /// </summary>
        private ServiceStaffRoleAttributes BuildRoleAttributes(Staff person)
        {
            ServiceStaffRoleAttributes temp = new ServiceStaffRoleAttributes();

            temp.StaffRoleCoachAttacking = person.StaffRoleAttributes.StaffRoleCoachAttacking;
            temp.StaffRoleCoachDefending = person.StaffRoleAttributes.StaffRoleCoachDefending;
            temp.StaffRoleCoachFitness = person.StaffRoleAttributes.StaffRoleCoachFitness;
            temp.StaffRoleCoachKeepers = person.StaffRoleAttributes.StaffRoleCoachKeepers;
            temp.StaffRoleCoachMidfield = person.StaffRoleAttributes.StaffRoleCoachMidfield;
            temp.StaffRoleCoachPhysios = person.StaffRoleAttributes.StaffRoleCoachPhysios;
            temp.StaffRoleCoachPressing = person.StaffRoleAttributes.StaffRoleCoachPressing;
            temp.StaffRoleCoachRecruitment = person.StaffRoleAttributes.StaffRoleCoachRecruitment;
            temp.StaffRoleCoachSetPieces = person.StaffRoleAttributes.StaffRoleCoachSetPieces;
            temp.StaffRoleCoachYouth = person.StaffRoleAttributes.StaffRoleCoachYouth;

            return temp;
        }

        /// <summary>
        /// On these formation properties the source names use underscores and the service names do
        /// not, so PreferedFormation4_4_2 goes to PreferedFormation442. Any new formation needs
        /// both names paired by hand here.
        /// </summary>
        private ServiceStaffCoachingAttributes BuildCoachingAttributes(Staff person)
        {
            ServiceStaffCoachingAttributes temp = new ServiceStaffCoachingAttributes();

            temp.BestFormation = person.CoachingAttributes.BestFormation;
            temp.Discipline = person.CoachingAttributes.Discipline;
            temp.Judgement = person.CoachingAttributes.Judgement;
            temp.Level = person.CoachingAttributes.Level;
            temp.Motivation = person.CoachingAttributes.Motivation;
            temp.PreferedFormation4433 = person.CoachingAttributes.PreferedFormation4_4_3;
            temp.PreferedFormation4141 = person.CoachingAttributes.PreferedFormation4_1_4_1;
            temp.PreferedFormation4231 = person.CoachingAttributes.PreferedFormation4_2_3_1;
            temp.PreferedFormation442 = person.CoachingAttributes.PreferedFormation4_4_2;
            temp.PreferedFormation451 = person.CoachingAttributes.PreferedFormation4_5_1;

            return temp;
        }

        /// <summary>
        /// Reads StaffChairmanAttributes for every staff member, so that sub-object must exist even
        /// for people who are not chairmen.
        /// </summary>
        private ServiceStaffChairmanAttributes BuildChairmanAttributes(Staff person)
        {
            ServiceStaffChairmanAttributes temp = new ServiceStaffChairmanAttributes();

            temp.ExperienceInYears = person.StaffChairmanAttributes.ExperienceInYears;
            temp.RelationWithFans = person.StaffChairmanAttributes.RelationWithFans;
            temp.RelationWithGovernment = person.StaffChairmanAttributes.RelationWithGovernment;
            temp.RelationWithGovernmentLocal = person.StaffChairmanAttributes.RelationWithGovernmentLocal;

            return temp;
        }

        #endregion
    }
}
