using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // Attribute and position readers and writers of the filter and editor passes. Where the calling code
    // names no field, each numbered pass is mapped onto the fields of its group's class in declaration
    // order, the same mapping as AttributeProxies.2.cs: PlayerFilterWindow2 and CoachColorfulAttributeView number their passes per group; player
    // mental ApplyMentalAttribute1-3 are 1-3 and UpdateMentalAttribute01-11 are 4-14; staff mental
    // ApplyStaffMentalAttributesOne-Three are 1-3 and ApplyMentalAttribute1-4 are 4-7. Named passes
    // (ApplyPassing, ApplyStamina, ApplyDribbling) use the field they name; position passes use the
    // position their Commands/Role count names (SwCount: the sweeper rating, Positions.SW).
    internal sealed class SlotHolder07
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Communication;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Communication;
        }
    }

    internal sealed class StaticHolder0862
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.GoalKick;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.GoalKick;
        }
    }

    internal sealed class SlotHolder82
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Rushing;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Rushing;
        }
    }

    internal sealed class StateSlot130
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.ThrowFrequency;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.ThrowFrequency;
        }
    }

    internal sealed class TechnicalValueReader1
    {
        internal static sbyte Get(TechnicalAttributes a0)
        {
            return (sbyte)a0.Defending;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Defending;
        }
    }

    internal sealed class StaticHolder0092
    {
        internal static sbyte GetValue(TechnicalAttributes a0)
        {
            return (sbyte)a0.Heading;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Heading;
        }
    }

    internal sealed class SingletonHolder412
    {
        internal static sbyte GetValue(TechnicalAttributes a0)
        {
            return (sbyte)a0.Shooting;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Shooting;
        }
    }

    internal sealed class TechnicalAttributeWriter3
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Shooting = a1;
        }
    }

    internal sealed class TechnicalAttributeWriter5
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Dribbling = a1;
        }
    }

    internal sealed class TechnicalAttributeWriter7
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Corners = a1;
        }
    }

    internal sealed class TechnicalValueReader8
    {
        internal static sbyte GetValue(TechnicalAttributes a0)
        {
            return (sbyte)a0.Crossing;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Crossing;
        }
    }

    internal sealed class StaticHolder101
    {
        internal static sbyte Get(TechnicalAttributes a0)
        {
            return (sbyte)a0.Dribbling;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Dribbling;
        }
    }

    internal sealed class SingletonHolder134
    {
        internal static sbyte Get(TechnicalAttributes a0)
        {
            return (sbyte)a0.Passing;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Passing;
        }
    }

    internal sealed class SingletonHolder070
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Passing = a1;
        }
    }

    internal sealed class StaminaWriter
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Stamina = a1;
        }
    }

    internal sealed class StateSlot026
    {
        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Adaptability;
        }

        internal static sbyte Invoke(MentalAttributes a0)
        {
            return (sbyte)a0.Adaptability;
        }
    }

    internal sealed class SlotHolder75
    {
        internal static void Invoke(MentalAttributes a0, sbyte a1)
        {
            a0.Determination = a1;
        }
    }

    internal sealed class StaticHolder0572
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Level_Of_Determination = a1;
        }
    }

    internal sealed class WindowSlot
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Motivating = a1;
        }
    }

    internal sealed class StateSlot096
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Tactical_Knowledge;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Tactical_Knowledge;
        }
    }

    internal sealed class Slot57
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Aggression = a1;
        }
    }

    internal sealed class SingletonHolder722
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Decisions;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Decisions;
        }
    }

    internal sealed class SingletonHolder11
    {
        internal static void Invoke(PersonalityAttributes a0, sbyte a1)
        {
            a0.Adaptability = a1;
        }

        internal static void Set(PersonalityAttributes a0, sbyte a1)
        {
            a0.Adaptability = a1;
        }
    }

    internal sealed class SingletonHolder072
    {
        internal static void Invoke(PersonalityAttributes a0, sbyte a1)
        {
            a0.Ambition = a1;
        }

        internal static void Set(PersonalityAttributes a0, sbyte a1)
        {
            a0.Ambition = a1;
        }
    }

    internal sealed class SlotHolder95
    {
        internal static sbyte Get(PersonalityAttributes a0)
        {
            return (sbyte)a0.ControversyType;
        }

        internal static sbyte GetValue(PersonalityAttributes a0)
        {
            return (sbyte)a0.ControversyType;
        }

        internal static sbyte Invoke(PersonalityAttributes a0)
        {
            return (sbyte)a0.ControversyType;
        }
    }

    internal sealed class SingletonHolder1103
    {
        internal static sbyte Get(PersonalityAttributes a0)
        {
            return (sbyte)a0.Pressure;
        }

        internal static sbyte GetValue(PersonalityAttributes a0)
        {
            return (sbyte)a0.Pressure;
        }

        internal static sbyte Invoke(PersonalityAttributes a0)
        {
            return (sbyte)a0.Pressure;
        }
    }

    internal sealed class SingletonHolder015
    {
        internal static sbyte Get(PersonalityAttributes a0)
        {
            return (sbyte)a0.Sportsmanship;
        }

        internal static sbyte GetValue(PersonalityAttributes a0)
        {
            return (sbyte)a0.Sportsmanship;
        }

        internal static sbyte Invoke(PersonalityAttributes a0)
        {
            return (sbyte)a0.Sportsmanship;
        }
    }

    internal sealed class StateSlot108
    {
        internal static void Set(PhysicalAttributes a0, sbyte a1)
        {
            a0.Agility = a1;
        }
    }

    internal sealed class StateSlot124
    {
        internal static sbyte Invoke(NonTacticalAttributes a0)
        {
            return (sbyte)a0.Judging_Ability;
        }
    }

    internal sealed class SingletonHolder59
    {
        internal static sbyte Invoke(NonTacticalAttributes a0)
        {
            return (sbyte)a0.Judging_Potential;
        }
    }

    internal sealed class StaticHolder060
    {
        internal static void Invoke(NonTacticalAttributes a0, sbyte a1)
        {
            a0.Judging_Potential = a1;
        }
    }

    internal sealed class SingletonHolder1173
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Heading;
        }
    }

    internal sealed class SingletonHolder622
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Long_Passes;
        }
    }

    internal sealed class StaticHolder1202
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Long_Passes = a1;
        }
    }

    internal sealed class StaticHolder037
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Positioning;
        }
    }

    internal sealed class SingletonHolder832
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Positioning = a1;
        }
    }

    internal sealed class SingletonHolder602
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Set_Pieces_Ability;
        }
    }

    internal sealed class SingletonHolder1252
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Set_Pieces_Ability = a1;
        }
    }

    internal sealed class SingletonHolder31
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Short_Passing = a1;
        }
    }

    internal sealed class SingletonHolder652
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Strength;
        }
    }

    internal sealed class Slot73
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Technique = a1;
        }
    }

    internal sealed class StaffMentalRatingReaderOne
    {
        internal static sbyte Invoke(StaffMentalAttributes a0)
        {
            return (sbyte)a0.Adaptability;
        }
    }

    internal sealed class StaticHolder089
    {
        internal static sbyte Invoke(StaffMentalAttributes a0)
        {
            return (sbyte)a0.Determination;
        }
    }

    internal sealed class SingletonHolder049
    {
        internal static void Invoke(StaffMentalAttributes a0, sbyte a1)
        {
            a0.Determination = a1;
        }
    }

    internal sealed class Slot22
    {
        internal static sbyte Invoke(StaffMentalAttributes a0)
        {
            return (sbyte)a0.Discipline;
        }
    }

    internal sealed class StaffMentalAttributesWriterThree
    {
        internal static void Invoke(StaffMentalAttributes a0, sbyte a1)
        {
            a0.Discipline = a1;
        }
    }

    internal sealed class SingletonHolder018
    {
        internal static void Invoke(StaffMentalAttributes a0, sbyte a1)
        {
            a0.Man_Management = a1;
        }
    }

    internal sealed class SingletonHolder062
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.BestFormation;
        }
    }

    internal sealed class SingletonHolder34
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.PreferedFormation4_2_3_1 = a1;
        }
    }

    internal sealed class SingletonHolder89
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.PreferedFormation4_4_2;
        }
    }

    internal sealed class SingletonHolder612
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.PreferedFormation4_4_2 = a1;
        }
    }

    internal sealed class SingletonHolder1143
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.PreferedFormation4_4_3 = a1;
        }
    }

    internal sealed class SingletonHolder1142
    {
        internal static void Invoke(Positions a0, sbyte a1)
        {
            a0.AM = a1;
        }
    }

    internal sealed class YewHolder
    {
        internal static void Invoke(Positions a0, sbyte a1)
        {
            a0.AMR = a1;
        }
    }

    internal sealed class SingletonHolder058
    {
        internal static void Invoke(Positions a0, sbyte a1)
        {
            a0.MC = a1;
        }
    }

    internal sealed class SwCountSlot
    {
        internal static void Invoke(Positions a0, sbyte a1)
        {
            a0.SW = a1;
        }
    }

    internal sealed class StateSlot060
    {
        internal static void Invoke(Positions a0, sbyte a1)
        {
            a0.GK = a1;
        }
    }

    internal sealed class SingletonHolder0510
    {
        internal static sbyte Invoke(Positions a0)
        {
            return (sbyte)a0.ML;
        }
    }

    internal sealed class StateSlot084
    {
        internal static sbyte Invoke(Positions a0)
        {
            return (sbyte)a0.WBR;
        }
    }

    internal sealed class DRPositionReader
    {
        internal static sbyte Invoke(Positions a0)
        {
            return (sbyte)a0.DR;
        }
    }

    internal sealed class SingletonHolder111
    {
        internal static sbyte Invoke(Positions a0)
        {
            return (sbyte)a0.SW;
        }
    }

}
