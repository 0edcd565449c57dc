/*
 * Turns a game Player into the service data-contract objects sent to clients, and a Staff list
 * into a sorted ServiceStaff array. The mental, technical, physical and personality builders each
 * read values from aPlayer.Attributes, while the reputation builder reads them from the player
 * itself. Every value is narrowed to int with Convert.ToInt32. BuildPlayerDetails assembles the
 * five partial results and adds the preferred position and the working-with-youngsters value. None
 * of the builders keep shared state and each call creates new objects, so they can be called in
 * any order.
 */
#region Using directives
using System;                       // Required for Convert

using System.Linq;                  // Needed for (OrderBy)

using System.Collections.Generic;   // Required for collections

using Norvatec.Framework.GameObjects;
#endregion
namespace Norvatec.Services
{
    /// <summary>
    /// This is the implementation of all the service functions available to the clients.
    /// </summary>
    public partial class NORVATECService : IFMRTEService
    {
        #region Sub routines for the service data contracts
        #region Player
        /// <summary>
        /// Creates a popualted ServicePlayerMentalAttributes instance
        /// </summary>
        /// <param name="aPlayer">The Player instance to get the data from.</param>
        private ServicePlayerMentalAttributes BuildMentalAttributes(Player aPlayer)
        {
            // A new instance is made on every call, so results from separate calls never share an
            // object.
            ServicePlayerMentalAttributes playerMentalAttributes = new ServicePlayerMentalAttributes();
            // If an attribute is a floating-point value, Convert.ToInt32 rounds to the nearest
            // integer with halves going to even (12.5 gives 12, 13.5 gives 14). A value outside
            // the Int32 range throws OverflowException.
            playerMentalAttributes.Aggression = Convert.ToInt32(aPlayer.Attributes.Aggression);
            playerMentalAttributes.Anticipation = Convert.ToInt32(aPlayer.Attributes.Anticipation);
            playerMentalAttributes.Bravery = Convert.ToInt32(aPlayer.Attributes.Bravery);
            playerMentalAttributes.Composure = Convert.ToInt32(aPlayer.Attributes.Composure);
            playerMentalAttributes.Concentration = Convert.ToInt32(aPlayer.Attributes.Concentration);
            playerMentalAttributes.Decisions = Convert.ToInt32(aPlayer.Attributes.Decisions);
            playerMentalAttributes.Determination = Convert.ToInt32(aPlayer.Attributes.Determination);
            playerMentalAttributes.Flair = Convert.ToInt32(aPlayer.Attributes.Flair);
            playerMentalAttributes.Leadership = Convert.ToInt32(aPlayer.Attributes.Leadership);
            playerMentalAttributes.OffTheBall = Convert.ToInt32(aPlayer.Attributes.OffTheBall);
            playerMentalAttributes.Positioning = Convert.ToInt32(aPlayer.Attributes.Positioning);
            playerMentalAttributes.Teamwork = Convert.ToInt32(aPlayer.Attributes.Teamwork);
            playerMentalAttributes.Vision = Convert.ToInt32(aPlayer.Attributes.Vision);
            playerMentalAttributes.WorkRate = Convert.ToInt32(aPlayer.Attributes.WorkRate);

            // Any contract property not assigned above keeps its default value in the returned
            // object.
            return playerMentalAttributes;
        }

        /// <summary>
        /// Creates a popualted ServicePlayerTechnicalAttributes instance
        /// </summary>
        /// <param name="aPlayer">The Player instance to get the data from</param>
        private ServicePlayerTechnicalAttributes BuildTechnicalAttributes(Player aPlayer)
        {
            ServicePlayerTechnicalAttributes playerTechnicalAttributes = new ServicePlayerTechnicalAttributes();
            // Every value is read through aPlayer.Attributes, so a player whose Attributes is null
            // throws NullReferenceException on this first assignment.
            playerTechnicalAttributes.Corners = Convert.ToInt32(aPlayer.Attributes.Corners);
            playerTechnicalAttributes.Crossing = Convert.ToInt32(aPlayer.Attributes.Crossing);
            playerTechnicalAttributes.Dribbling = Convert.ToInt32(aPlayer.Attributes.Dribbling);
            playerTechnicalAttributes.Finishing = Convert.ToInt32(aPlayer.Attributes.Finishing);
            playerTechnicalAttributes.FirstTouch = Convert.ToInt32(aPlayer.Attributes.FirstTouch);
            // The contract and the source spell some names with different casing: Freekicks,
            // Longshots and Longthrows on the left, FreeKicks, LongShots and LongThrows on the
            // right. Renaming either side means updating these lines by hand.
            playerTechnicalAttributes.Freekicks = Convert.ToInt32(aPlayer.Attributes.FreeKicks);
            playerTechnicalAttributes.Heading = Convert.ToInt32(aPlayer.Attributes.Heading);
            playerTechnicalAttributes.Longshots = Convert.ToInt32(aPlayer.Attributes.LongShots);
            playerTechnicalAttributes.Longthrows = Convert.ToInt32(aPlayer.Attributes.LongThrows);
            playerTechnicalAttributes.Marking = Convert.ToInt32(aPlayer.Attributes.Marking);
            playerTechnicalAttributes.Passing = Convert.ToInt32(aPlayer.Attributes.Passing);
            playerTechnicalAttributes.PenaltyTaking = Convert.ToInt32(aPlayer.Attributes.PenaltyTaking);
            playerTechnicalAttributes.Tackling = Convert.ToInt32(aPlayer.Attributes.Tackling);
            playerTechnicalAttributes.Technique = Convert.ToInt32(aPlayer.Attributes.Technique);
            return playerTechnicalAttributes;
        }

        /// <summary>
        /// Creates a popualted ServicePlayerPhysicalAttributes instance
        /// </summary>
        /// <param name="aPlayer">The Player instance to get the data from</param>
        private ServicePlayerPhysicalAttributes BuildPhysicalAttributes(Player aPlayer)
        {
            ServicePlayerPhysicalAttributes playerPhysicalAttributes = new ServicePlayerPhysicalAttributes();
            // Physical values go through the same Convert.ToInt32 narrowing as the mental and
            // technical groups.
            playerPhysicalAttributes.Acceleration = Convert.ToInt32(aPlayer.Attributes.Acceleration);
            playerPhysicalAttributes.Agility = Convert.ToInt32(aPlayer.Attributes.Agility);
            playerPhysicalAttributes.Balance = Convert.ToInt32(aPlayer.Attributes.Balance);
            playerPhysicalAttributes.Jumping = Convert.ToInt32(aPlayer.Attributes.Jumping);
            // Foot strength (LeftFoot and RightFoot) is mapped as part of the physical group, not
            // as a separate contract.
            playerPhysicalAttributes.LeftFoot = Convert.ToInt32(aPlayer.Attributes.LeftFoot);
            playerPhysicalAttributes.NaturalFitness = Convert.ToInt32(aPlayer.Attributes.NaturalFitness);
            playerPhysicalAttributes.Pace = Convert.ToInt32(aPlayer.Attributes.Pace);
            playerPhysicalAttributes.RightFoot = Convert.ToInt32(aPlayer.Attributes.RightFoot);
            playerPhysicalAttributes.Stamina = Convert.ToInt32(aPlayer.Attributes.Stamina);
            playerPhysicalAttributes.Strength = Convert.ToInt32(aPlayer.Attributes.Strength);
            return playerPhysicalAttributes;
        }
        #endregion

        #region Person
        /// <summary>
        /// Creates a popualted ServicePersonPersonality instance
        /// </summary>
        /// <param name="aPlayer">The Player instance to get the data from</param>
        private ServicePersonPersonality BuildPersonality(Player aPlayer)
        {
            ServicePersonPersonality personality = new ServicePersonPersonality();

            // Personality values also come from aPlayer.Attributes, even though this is grouped as
            // person data rather than player data.
            personality.Adaptability = Convert.ToInt32(aPlayer.Attributes.Adaptability);
            personality.Ambition = Convert.ToInt32(aPlayer.Attributes.Ambition);
            // ControversyType and ProfessionalType are converted like the numeric values. If they
            // are enums, Convert.ToInt32 gives their underlying number.
            personality.ControversyType = Convert.ToInt32(aPlayer.Attributes.ControversyType);
            personality.Loyalty = Convert.ToInt32(aPlayer.Attributes.Loyalty);
            personality.Pressure = Convert.ToInt32(aPlayer.Attributes.Pressure);
            personality.ProfessionalType = Convert.ToInt32(aPlayer.Attributes.ProfessionalType);
            personality.Sportsmanship = Convert.ToInt32(aPlayer.Attributes.Sportsmanship);
            personality.Temperament = Convert.ToInt32(aPlayer.Attributes.Temperament);

            return personality;
        }

        /// <summary>
        /// Creates a popualted ServicePersonReputation instance
        /// </summary>
        /// <param name="aPlayer">The Player instance to get the data from</param>
        private ServicePersonReputation BuildReputation(Player aPlayer)
        {
            ServicePersonReputation personReputation = new ServicePersonReputation();
            // Reputation is read from properties on the player itself, not from Attributes.
            // HomeReputation is filled from the property named Reputation.
            personReputation.CompatriotReputation = Convert.ToInt32(aPlayer.CompatriotReputation);
            personReputation.HomeReputation = Convert.ToInt32(aPlayer.Reputation);
            personReputation.WorldReputation = Convert.ToInt32(aPlayer.WorldReputation);
            return personReputation;
        }
        #endregion

        #region PlayerDetails
        /// <summary>
        /// Creates a popualted ServicePlayerDetails instance
        /// </summary>
        /// <param name="aPlayer">The Player instance to get the data from</param>
        private ServicePlayerDetails BuildPlayerDetails(Player aPlayer)
        {
            ServicePlayerDetails playerDetails = new ServicePlayerDetails();
            // The contract property names differ from the builder names: Characteristics holds the
            // mental group, Attributes the physical group and Skills the technical group.
            playerDetails.Characteristics = this.BuildMentalAttributes(aPlayer);
            playerDetails.Personality = this.BuildPersonality(aPlayer);
            playerDetails.Reputation = this.BuildReputation(aPlayer);
            playerDetails.Attributes = this.BuildPhysicalAttributes(aPlayer); ;
            playerDetails.Skills = this.BuildTechnicalAttributes(aPlayer);
            // The preferred position is copied unchanged, with no int conversion.
            playerDetails.Position = aPlayer.PreferedPosition;
            // The working-with-youngsters value sits at the top level of the details object, not
            // inside Personality.
            playerDetails.WorkingWithYouth = Convert.ToInt32(aPlayer.Attributes.WorkingWithYoungsters);

            return playerDetails;
        }
        #endregion

        #region Staff
        /// <summary>
        /// Creates a popualted ServiceStaff array
        /// </summary>
        /// <param name="aStaffList">The List of Staff instances to get the data from</param>
        private ServiceStaff[] ConvertStaffSorted(List<Staff> aStaffList)
        {
            // This empty array is only a starting value and is always replaced by the sorted
            // result below.
            ServiceStaff[] ServiceStaff = new ServiceStaff[0];
            List<ServiceStaff> serviceStaffList = new List<ServiceStaff>();
            // A null list throws here. An empty list skips the loop and the method returns an
            // empty array.
            foreach (Staff staff in aStaffList)
            {
                // Staff are converted in input order, and sorting happens only once all of them
                // have been built.
                ServiceStaff Storage = this.BuildServiceStaff(staff);
                serviceStaffList.Add(Storage);
            }
            // OrderBy is stable, so equal surnames keep their input order. For example, Ortiz(1),
            // Adams, Ortiz(2) becomes Adams, Ortiz(1), Ortiz(2). With the default string comparer,
            // null surnames sort first and the comparison is culture-sensitive.
            ServiceStaff = serviceStaffList.OrderBy(s => s.SurName).ToArray();

            return ServiceStaff;
        }
        #endregion
        #endregion
    }
}
