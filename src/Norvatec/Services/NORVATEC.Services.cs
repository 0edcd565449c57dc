/*
 * Turns a game Player into a ServicePlayer transfer object. BuildServicePlayer copies scalar
 * fields directly, reads a few flags through the Freezer, NotesManager and resource reader
 * singletons, and then hands each nested group (positions, attribute sets, contract) to its own
 * builder method. Absent optional links such as positions, city or contract become empty strings,
 * default objects or null, so the resulting object can be sent on without further checks.
 */
using System;
using App.Views;
using Norvatec.Framework.GameObjects;
using Norvatec.Framework.Freezer;

namespace Norvatec.Services
{
    public partial class NORVATECService : IFMRTEService
    {
        /// <summary>
        /// Builds one ServicePlayer; passing includeContract as false leaves Contract null even
        /// when the player has a contract, and the default of true maps it.
        /// </summary>
        private ServicePlayer BuildServicePlayer(Player aPlayer, bool includeContract = true)
        {
            ServicePlayer cP = new ServicePlayer();
            cP.ID = aPlayer.ID;
            cP.FirstName = aPlayer.FirstName;
            cP.LastName = aPlayer.LastName;
            cP.CommonName = aPlayer.CommonName;
            cP.FullName = aPlayer.FullName;
            // Position uses an empty string when Positions is null, which matches
            // BuildServicePositions returning a default object in the same case.
            cP.Position = aPlayer.Positions != null ? aPlayer.Positions.Description : "";
            cP.Age = aPlayer.Age;
            // Club is only read behind HasContract; a player without a contract gets an empty club
            // name.
            cP.Club = aPlayer.HasContract ? aPlayer.Contract.Club.Name : "";
            cP.NationalityID = aPlayer.Nationality.ID;
            cP.NationalityName = aPlayer.Nationality.Name;
            cP.City = aPlayer.City != null ? aPlayer.City.Name : "";
            DateTime dateOfBirth = aPlayer.DateOfBirth;
            // ToShortDateString formats with the current culture, so the same birth date can
            // produce different strings on different machines.
            cP.DateOfBirth = dateOfBirth.ToShortDateString();
            cP.CurrentAbility = aPlayer.CurrentAbility;
            cP.PotentialAbility = aPlayer.PotentialAbility;
            cP.Height = aPlayer.Height;
            cP.Weight = aPlayer.Weight;
            cP.LeftFoot = aPlayer.LeftFoot;
            cP.RightFoot = aPlayer.RightFoot;
            cP.Morale = aPlayer.Morale;
            cP.Condition = aPlayer.Condition;
            cP.Value = aPlayer.Value;
            cP.Fitness = aPlayer.Fitness;
            cP.Sharpness = aPlayer.Sharpness;
            cP.IsFrozen = Freezer.Instance.IsFrozen(aPlayer);
            // This flag comes from a resource read and does not depend on aPlayer.
            cP.IsSelected = ResourceBinaryReader.ReadInt32(1692) != 0;
            // The note lookup is keyed by the player's ID together with a string taken from the
            // resources.
            cP.Notes = NotesManager.Instance.GetNote(aPlayer.ID, ResourceStringReader.ReadString(343));
            cP.IsInjured = aPlayer.IsInjured;
            cP.IsBanned = aPlayer.IsBanned;
            cP.IsInspired = aPlayer.IsInspired;
            cP.IsTransferListed = aPlayer.IsTransferListed;
            // With a contract present, the result is true only when YearsLeft is strictly greater
            // than the threshold read from resources, so equality gives false; without one, a
            // separate resource flag decides.
            cP.HasActiveContract = aPlayer.Contract != null && aPlayer.HasContract
                ? aPlayer.Contract.YearsLeft > ResourceBinaryReader.ReadInt32(1700)
                : ResourceBinaryReader.ReadInt32(1696) != 0;
            cP.Details = BuildPlayerDetails(aPlayer);
            cP.Reputation = BuildReputation(aPlayer);
            cP.Personality = BuildPersonality(aPlayer);
            cP.PhysicalAttributes = BuildPhysicalAttributes(aPlayer);
            cP.TechnicalAttributes = BuildTechnicalAttributes(aPlayer);
            cP.MentalAttributes = BuildMentalAttributes(aPlayer);
            cP.HiddenAttributes = BuildHiddenAttributes(aPlayer);
            cP.GoalKeeperAttributes = BuildGoalKeeperAttributes(aPlayer);
            cP.PlayerPositions = BuildServicePositions(aPlayer);
            // The non-short-circuit & evaluates both booleans, so HasContract true and
            // includeContract false still gives null.
            cP.Contract = aPlayer.HasContract & includeContract ? MapContract(aPlayer.Contract) : null;
            return cP;
        }

        /// <summary>
        /// Copies all fifteen position ratings one for one. A missing position set gives
        /// default ratings.
        /// </summary>
        private ServicePositions BuildServicePositions(Player aPlayer)
        {            
            ServicePositions cP = new ServicePositions();
            if (aPlayer.Positions == null)
                return cP;
            cP.GK = aPlayer.Positions.GK;
            cP.SK = aPlayer.Positions.SK;
            cP.DL = aPlayer.Positions.DL;
            cP.DC = aPlayer.Positions.DC;
            cP.DR = aPlayer.Positions.DR;
            cP.DM = aPlayer.Positions.DM;
            cP.ML = aPlayer.Positions.ML;
            cP.MC = aPlayer.Positions.MC;
            cP.MR = aPlayer.Positions.MR;
            cP.OM = aPlayer.Positions.OM;
            cP.WL = aPlayer.Positions.WL;
            cP.WR = aPlayer.Positions.WR;
            cP.ST = aPlayer.Positions.ST;
            cP.SC = aPlayer.Positions.SC;
            cP.AM = aPlayer.Positions.AM;
            return cP;
        }

        /// <summary>
        /// Copies the goalkeeper set field by field; the source's Handling lands in
        /// HandlingAttribute.
        /// </summary>
        private ServicePlayerGoalKeeperAttributes BuildGoalKeeperAttributes(Player aPlayer)
        {
            ServicePlayerGoalKeeperAttributes cP = new ServicePlayerGoalKeeperAttributes();
            cP.Aerial = aPlayer.GoalKeeperAttributes.Aerial;
            cP.OneOnOnes = aPlayer.GoalKeeperAttributes.OneOnOnes;
            cP.OneVsOnes = aPlayer.GoalKeeperAttributes.OneVsOnes;
            cP.Reflexes = aPlayer.GoalKeeperAttributes.Reflexes;
            cP.Rushing = aPlayer.GoalKeeperAttributes.Rushing;
            cP.Kicking = aPlayer.GoalKeeperAttributes.Kicking;
            cP.Communication = aPlayer.GoalKeeperAttributes.Communication;
            cP.DirectFreeKick = aPlayer.GoalKeeperAttributes.DirectFreeKick;
            cP.GoalKick = aPlayer.GoalKeeperAttributes.GoalKick;
            cP.HandlingAttribute = aPlayer.GoalKeeperAttributes.Handling;
            cP.ThrowFrequency = aPlayer.GoalKeeperAttributes.ThrowFrequency;
            return cP;
        }

        /// <summary>
        /// Copies five hidden attributes; any others on the source set are not carried over.
        /// </summary>
        private ServicePlayerHiddenAttributes BuildHiddenAttributes(Player aPlayer)
        {
            ServicePlayerHiddenAttributes cP = new ServicePlayerHiddenAttributes();
            cP.Adaptability = aPlayer.HiddenAttributes.Adaptability;
            cP.Controversy = aPlayer.HiddenAttributes.Controversy;
            cP.Determination = aPlayer.HiddenAttributes.Determination;
            cP.ImportantMatches = aPlayer.HiddenAttributes.ImportantMatches;
            cP.Level = aPlayer.HiddenAttributes.Level;
            return cP;
        }
    }
}
