using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // Attribute readers and writers of the filter and editor passes. Where the calling code names no
    // field, each numbered pass is mapped onto the fields of its group's class in declaration order:
    // PlayerFilterWindow2 and
    // CoachColorfulAttributeView number their passes per group; the player mental passes are numbered
    // as PlayerFilterWindow.ConditionContext lists their readers (ApplyMentalAttribute1-3 are 1-3,
    // UpdateMentalAttribute01-11 are 4-14); the staff mental passes as PlayerFilterWindow2 runs them
    // (ApplyStaffMentalAttributesOne-Three are 1-3, ApplyMentalAttribute1-4 are 4-7). The single
    // roles pass takes the first roles field. Named passes (ApplyShooting, ApplyDribbling,
    // ApplyMedicalRating, SetBonus, ...) use the field they name.
    internal sealed class SharedSlot64
    {
        internal static void Invoke(RolesAttributes a0, sbyte a1)
        {
            a0.Command = a1;
        }
    }

    internal sealed class NookHolder
    {
        internal static void Invoke(NonTacticalAttributes a0, sbyte a1)
        {
            a0.Judging_Ability = a1;
        }
    }

    internal sealed class NonTacticalRatingReaderTwo
    {
        internal static sbyte Invoke(NonTacticalAttributes a0)
        {
            return (sbyte)a0.The_Ability_and_Potential_to_judge_other_players;
        }
    }

    internal sealed class InstanceHolder523
    {
        internal static void Invoke(NonTacticalAttributes a0, sbyte a1)
        {
            a0.The_Ability_and_Potential_to_judge_other_players = a1;
        }
    }

    internal sealed class InstanceHolder22
    {
        internal static void Invoke(NonTacticalAttributes a0, sbyte a1)
        {
            a0.Working_with_Youngsters = a1;
        }
    }

    internal sealed class SharedInstanceHolder55
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Defending = a1;
        }
    }

    internal sealed class SingletonHolder003
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Jumping;
        }
    }

    internal sealed class PhysicsSlot
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Jumping = a1;
        }
    }

    internal sealed class InstanceHolder423
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Passing;
        }
    }

    internal sealed class InstanceHolder72
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Stamina;
        }
    }

    internal sealed class KestrelHolder
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Tackling = a1;
        }
    }

    internal sealed class SharedInstanceHolder009
    {
        internal static void Invoke(StaffMentalAttributes a0, sbyte a1)
        {
            a0.Adaptability = a1;
        }
    }

    internal sealed class MentalValueReader1
    {
        internal static sbyte Invoke(StaffMentalAttributes a0)
        {
            return (sbyte)a0.Level_Of_Determination;
        }
    }

    internal sealed class SharedSlot17
    {
        internal static void Invoke(StaffMentalAttributes a0, sbyte a1)
        {
            a0.Level_Of_Discipline = a1;
        }
    }

    internal sealed class MotivatingReader
    {
        internal static sbyte Invoke(StaffMentalAttributes a0)
        {
            return (sbyte)a0.Motivating;
        }
    }

    internal sealed class MentalResultWriter4
    {
        internal static void Invoke(StaffMentalAttributes a0, sbyte a1)
        {
            a0.Motivating = a1;
        }
    }

    internal sealed class SharedSlot52
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.Judgement;
        }
    }

    internal sealed class InstanceHolder702
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.PreferedFormation4_2_3_1;
        }
    }

    internal sealed class SharedInstanceHolder42
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.PreferedFormation4_5_1 = a1;
        }
    }

    internal sealed class PersonalityValueReader1
    {
        internal static sbyte Get(PersonalityAttributes a0)
        {
            return (sbyte)a0.Adaptability;
        }

        internal static sbyte GetValue(PersonalityAttributes a0)
        {
            return (sbyte)a0.Adaptability;
        }

        internal static sbyte Invoke(PersonalityAttributes a0)
        {
            return (sbyte)a0.Adaptability;
        }
    }

    internal sealed class SharedInstanceHolder006
    {
        internal static sbyte Get(PersonalityAttributes a0)
        {
            return (sbyte)a0.Ambition;
        }

        internal static sbyte GetValue(PersonalityAttributes a0)
        {
            return (sbyte)a0.Ambition;
        }

        internal static sbyte Invoke(PersonalityAttributes a0)
        {
            return (sbyte)a0.Ambition;
        }
    }

    internal sealed class SharedSlot111
    {
        internal static void Invoke(PersonalityAttributes a0, sbyte a1)
        {
            a0.ControversyType = a1;
        }

        internal static void Set(PersonalityAttributes a0, sbyte a1)
        {
            a0.ControversyType = a1;
        }
    }

    internal sealed class SharedInstanceHolder116
    {
        internal static sbyte Get(PersonalityAttributes a0)
        {
            return (sbyte)a0.Loyalty;
        }

        internal static sbyte GetValue(PersonalityAttributes a0)
        {
            return (sbyte)a0.Loyalty;
        }

        internal static sbyte Invoke(PersonalityAttributes a0)
        {
            return (sbyte)a0.Loyalty;
        }
    }

    internal sealed class SharedInstanceHolder112
    {
        internal static void Set(PhysicalAttributes a0, sbyte a1)
        {
            a0.Endurance = a1;
        }
    }

    internal sealed class PhysicalValueReader03
    {
        internal static sbyte Get(PhysicalAttributes a0)
        {
            return (sbyte)a0.Power;
        }
    }

    internal sealed class SharedInstanceHolder025
    {
        internal static void Set(PhysicalAttributes a0, sbyte a1)
        {
            a0.Power = a1;
        }
    }

    internal sealed class SharedInstanceHolder73
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Passing = a1;
        }
    }

    internal sealed class SharedInstanceHolder20
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Crossing = a1;
        }
    }

    internal sealed class SharedInstanceHolder137
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Dribbling = a1;
        }
    }

    internal sealed class OrbitSlot
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Shooting = a1;
        }
    }

    internal sealed class InstanceHolder473
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Aerial;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Aerial;
        }
    }

    internal sealed class InstanceHolder272
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.Aerial = a1;
        }
    }

    internal sealed class SharedSlot02
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.Kicking = a1;
        }
    }

    internal sealed class SharedInstanceHolder109
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.OneOnOnes;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.OneOnOnes;
        }
    }

    internal sealed class InstanceHolder922
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.OneVsOnes;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.OneVsOnes;
        }
    }

    internal sealed class InstanceHolder943
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.OneVsOnes = a1;
        }
    }

    internal sealed class LeagueHolder
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Reflexes;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Reflexes;
        }
    }

    internal sealed class PrismHolder
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.ThrowFrequency = a1;
        }
    }

    internal sealed class AdaptabilityWriter
    {
        internal static void Invoke(MentalAttributes a0, sbyte a1)
        {
            a0.Adaptability = a1;
        }
    }

    internal sealed class InstanceHolder453
    {
        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Determination;
        }

        internal static sbyte Invoke(MentalAttributes a0)
        {
            return (sbyte)a0.Determination;
        }
    }

    internal sealed class MentalAttributeWriter3
    {
        internal static void Invoke(MentalAttributes a0, sbyte a1)
        {
            a0.Discipline = a1;
        }
    }

    internal sealed class InstanceHolder402
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Man_Management;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Man_Management;
        }
    }

    internal sealed class MentalValueWriter03
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Man_Management = a1;
        }
    }

    internal sealed class SharedInstanceHolder028
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Motivating;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Motivating;
        }
    }

    internal sealed class SharedInstanceHolder034
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Tactical_Knowledge = a1;
        }
    }

    internal sealed class InstanceHolder85
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Aggression;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Aggression;
        }
    }

    internal sealed class SharedSlot124
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Anticipation = a1;
        }
    }

    internal sealed class SharedInstanceHolder09
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Bravery;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Bravery;
        }
    }

    internal sealed class MoorHolder
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Composure;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Composure;
        }
    }

    internal sealed class InstanceHolder61
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Composure = a1;
        }
    }

    internal sealed class InstanceHolder343
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Concentration = a1;
        }
    }

    internal sealed class MentalValueWriter11
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Decisions = a1;
        }
    }

    internal sealed class InstanceHolder882
    {
        internal static byte Apply(Staff a0)
        {
            return (byte)a0.CoachingRating;
        }

        internal static byte Get(Staff a0)
        {
            return (byte)a0.CoachingRating;
        }

        internal static byte Invoke(Staff a0)
        {
            return (byte)a0.CoachingRating;
        }
    }

    internal sealed class InstanceHolder963
    {
        internal static byte Apply(Staff a0)
        {
            return (byte)a0.ScoutingRating;
        }

        internal static byte Get(Staff a0)
        {
            return (byte)a0.ScoutingRating;
        }

        internal static byte Invoke(Staff a0)
        {
            return (byte)a0.ScoutingRating;
        }
    }

    internal sealed class SharedSlot18
    {
        internal static byte Apply(Staff a0)
        {
            return (byte)a0.MedicalRating;
        }

        internal static byte Get(Staff a0)
        {
            return (byte)a0.MedicalRating;
        }

        internal static byte Invoke(Staff a0)
        {
            return (byte)a0.MedicalRating;
        }
    }

    internal sealed class SharedSlot27
    {
        internal static void Invoke(Staff a0, byte a1)
        {
            a0.MedicalRating = a1;
        }
    }

    internal sealed class MapleHolder
    {
        internal static short Get(Player a0)
        {
            return (short)a0.Bonus;
        }

        internal static short Invoke(Player a0)
        {
            return (short)a0.Bonus;
        }
    }

    internal sealed class InstanceHolder89
    {
        internal static short Get(Player a0)
        {
            return (short)a0.FormRating;
        }

        internal static short Invoke(Player a0)
        {
            return (short)a0.FormRating;
        }
    }

    internal sealed class SharedInstanceHolder019
    {
        internal static void Invoke(Player a0, short a1)
        {
            a0.Bonus = a1;
        }
    }

}
