/*
 * Converts game objects into the service's transfer types: staff attribute groups, clubs in a
 * short and a full form, and club finances. Each method builds a new service object and copies
 * values across, so later changes to the game objects do not reach the result. MapSimpleClubs
 * sends each club through MapSimpleClub, while MapClub does the full copy and passes the club's
 * finances to MapFinances. A club with no nation gets an empty short name. A club with no finances
 * gets a fallback balance and null finances.
 */
namespace Norvatec.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using App.Views;
    using Framework.GameObjects;

    public partial class NORVATECService : IFMRTEService
    {
        /// <summary>
        /// Copies the fourteen tactical attributes one to one into a new object, so staff must not
        /// be null.
        /// </summary>
        private ServiceStaffTacticalAttributes MapStaffTactical(Framework.GameObjects.Staff staff)
        {
            var tacticalAttributes = new ServiceStaffTacticalAttributes();
            tacticalAttributes.Aerials = staff.TacticalAttributes.Aerials;
            tacticalAttributes.Defending = staff.TacticalAttributes.Defending;
            tacticalAttributes.Heading = staff.TacticalAttributes.Heading;
            tacticalAttributes.Jumping = staff.TacticalAttributes.Jumping;
            tacticalAttributes.Long_Passes = staff.TacticalAttributes.Long_Passes;
            tacticalAttributes.Pace = staff.TacticalAttributes.Pace;
            tacticalAttributes.Passing = staff.TacticalAttributes.Passing;
            tacticalAttributes.Positioning = staff.TacticalAttributes.Positioning;
            tacticalAttributes.Set_Pieces_Ability = staff.TacticalAttributes.Set_Pieces_Ability;
            tacticalAttributes.Short_Passing = staff.TacticalAttributes.Short_Passing;
            tacticalAttributes.Stamina = staff.TacticalAttributes.Stamina;
            tacticalAttributes.Strength = staff.TacticalAttributes.Strength;
            tacticalAttributes.Tackling = staff.TacticalAttributes.Tackling;
            tacticalAttributes.Technique = staff.TacticalAttributes.Technique;
            return tacticalAttributes;
        }

        /// <summary>
        /// Copies only the four judging and youth-work values; the staff's other attribute groups
        /// are handled by the sibling methods.
        /// </summary>
        private ServiceStaffNonTacticalAttributes MapStaffNonTactical(Framework.GameObjects.Staff staff)
        {
            var nonTacticalAttributes = new ServiceStaffNonTacticalAttributes();

            nonTacticalAttributes.Judging_Ability = staff.NonTacticalAttributes.Judging_Ability;
            nonTacticalAttributes.Judging_Potential = staff.NonTacticalAttributes.Judging_Potential;

            nonTacticalAttributes.The_Ability_and_Potential_to_judge_other_players = staff.NonTacticalAttributes.The_Ability_and_Potential_to_judge_other_players;
            nonTacticalAttributes.Working_with_Youngsters = staff.NonTacticalAttributes.Working_with_Youngsters;
            return nonTacticalAttributes;
        }
        /// <summary>
        /// Copies eight mental values. Discipline and Level_Of_Discipline are separate fields, as
        /// are Determination and Level_Of_Determination, and each pair is copied as its own value.
        /// </summary>
        private ServiceStaffMentalAttributes MapStaffMental(Framework.GameObjects.Staff staff)
        {
            var mentalAttributes = new ServiceStaffMentalAttributes();

            mentalAttributes.Adaptability = staff.MentalAttributes.Adaptability;
            mentalAttributes.Determination = staff.MentalAttributes.Determination;
            mentalAttributes.Discipline = staff.MentalAttributes.Discipline;
            mentalAttributes.Man_Management = staff.MentalAttributes.Man_Management;
            mentalAttributes.Motivating = staff.MentalAttributes.Motivating;
            mentalAttributes.Level_Of_Discipline = staff.MentalAttributes.Level_Of_Discipline;
            mentalAttributes.Tactical_Knowledge = staff.MentalAttributes.Tactical_Knowledge;
            mentalAttributes.Level_Of_Determination = staff.MentalAttributes.Level_Of_Determination;
            return mentalAttributes;
        }
        /// <summary>
        /// Returns one entry per club in clubs, in the same order. An empty list gives an empty
        /// array, and a null list throws at the foreach.
        /// </summary>
        private ServiceSimpleClub[] MapSimpleClubs(List<Framework.GameObjects.Club> clubs)
        {
            var result = new ServiceSimpleClub[] { };
            var topClubs = ((GameContext2)Database).Clubs
                .Where(club => club.HasDebt == true)
                .OrderByDescending(club => club.Reputation)
                .Take(ResourceBinaryReader.ReadInt32(1716)).ToList();

            var simpleClubs = new List<ServiceSimpleClub>();

            foreach (var club in clubs)
            {
                var e = MapSimpleClub(club);
                simpleClubs.Add(e);
            }
            // The list is turned into an array only after every club has been mapped, replacing
            // the empty array set at the start.
            result = simpleClubs.ToArray();


            return result;
        }
        /// <summary>
        /// Builds the short form of a club: identity, short name, division and average attendance,
        /// with none of the squad, results or finance data that MapClub adds.
        /// </summary>
        private ServiceSimpleClub MapSimpleClub(Framework.GameObjects.Club club)
        {
            var simpleClub = new ServiceSimpleClub();

            simpleClub.ID = club.ID;
            simpleClub.Name = club.Name;

            // ShortName takes the name of the club's nation, not a short form of the club name; a
            // missing nation gives an empty string rather than null.
            simpleClub.ShortName = club.Nation != null ? club.Nation.Name : string.Empty;
            simpleClub.Division = club.Division;
            // Each call creates its own AttendanceManager and looks up the average by club ID with
            // the string read from resource 367. MapClub uses the same key, so both forms report
            // the same figure.
            simpleClub.Average_Attendance = new AttendanceManager().GetAverageAttendance(
                club.ID, ResourceStringReader.ReadString(367));
            return simpleClub;
        }
        /// <summary>
        /// Builds the full form of a club: the short-form fields, the squad and league record, the
        /// stadium, finances, and the sponsor, loan, team, goal, player-count and tactic lists from
        /// the per-club helpers.
        /// </summary>
        private ServiceClub MapClub(Framework.GameObjects.Club club)
        {
            var serviceClub = new ServiceClub();
            serviceClub.ID = club.ID;
            serviceClub.Name = club.Name;
            serviceClub.ShortName = club.Nation != null ? club.Nation.Name : string.Empty;
            serviceClub.Division = club.Division;

            serviceClub.Manager = club.Manager;
            // The explicit int cast means serviceClub.Attendence holds an int whatever type
            // club.Attendance has.
            serviceClub.Attendence = (int)club.Attendance;
            serviceClub.Squad = club.Squad;
            // A club without finances gets the integer read from binary resource 1720 as its
            // balance instead of throwing.
            serviceClub.Balance = club.Finances != null ?
                club.Finances.Balance :
                ResourceBinaryReader.ReadInt32(1720);
            serviceClub.Games = club.Games;
            serviceClub.Win = club.Win;
            serviceClub.Loss = club.Loss;
            serviceClub.Draw = club.Draw;
            serviceClub.Scored = club.Scored;
            serviceClub.Conceded = club.Conceded;
            serviceClub.Points = club.Points;
            serviceClub.Stadium = club.Stadium;

            serviceClub.Average_Attendance = new AttendanceManager().GetAverageAttendance(
                club.ID, ResourceStringReader.ReadString(367));

            // MapFinances returns null for null input, so Finances is null exactly when Balance
            // above took the fallback value.
            serviceClub.Finances = MapFinances(club.Finances);

            serviceClub.Sponsors = GetClubSponsors(club);
            serviceClub.Loans = GetClubLoans(club);
            serviceClub.Teams = GetClubTeams(club);
            serviceClub.Goals_Conceded = GetGoalsConceded(club);
            serviceClub.Number_of_Players = CountClubPlayers(club);
            serviceClub.TacticFamiliarities = GetClubTacticFamiliarities(club);
            return serviceClub;
        }

        /// <summary>
        /// Null in gives null out. Otherwise it copies eleven figures into a new object, field for
        /// field, without recomputing any totals.
        /// </summary>
        private ServiceFinances MapFinances(Framework.GameObjects.Finances finances)
        {
            ServiceFinances result = null;

            if (finances != null)
            {
                var serviceFinances = new ServiceFinances();
                serviceFinances.Competition_Prize_Money = finances.Competition_Prize_Money;
                serviceFinances.Gate_Receipts = finances.Gate_Receipts;
                serviceFinances.Individual_Signing_Bonuses = finances.Individual_Signing_Bonuses;
                serviceFinances.Performance_Bonuses = finances.Performance_Bonuses;
                serviceFinances.Squad_Size_Salary_Limit = finances.Squad_Size_Salary_Limit;
                serviceFinances.Proportional_Wage_Limit = finances.Proportional_Wage_Limit;
                serviceFinances.Spending_Limit_On_Players = finances.Spending_Limit_On_Players;
                serviceFinances.Actual_Spending_On_Players = finances.Actual_Spending_On_Players;
                serviceFinances.Total_Expenditure = finances.Total_Expenditure;
                serviceFinances.Youth_Bonuses_Repid = finances.Youth_Bonuses_Repid;
                serviceFinances.Total_Income = finances.Total_Income;
                result = serviceFinances;
            }
            return result;
        }
    }
}
