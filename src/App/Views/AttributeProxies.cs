using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // Attribute readers and writers of the filter and editor passes. Where the calling code names
    // no field, each numbered pass is mapped onto the fields of its group's class in declaration order, as
    // in AttributeProxies.2.cs: PlayerFilterWindow2 and CoachColorfulAttributeView number their passes per group;
    // the player mental passes as PlayerFilterWindow.ConditionContext lists their readers
    // (ApplyMentalAttribute1-3 are 1-3, UpdateMentalAttribute01-11 are 4-14); the staff mental passes as
    // PlayerFilterWindow2 runs them (ApplyStaffMentalAttributesOne-Three are 1-3, ApplyMentalAttribute1-4
    // are 4-7); the physical readers as ConditionContext rules 41-47 list them. Named passes
    // (ApplyCoachingRating, SetFitness, SetMoraleRating, SetFormRating) use the field they name.
    internal sealed class CleatHolder
    {
        internal static void Invoke(StaffMentalAttributes a0, sbyte a1)
        {
            a0.Level_Of_Determination = a1;
        }
    }

    internal sealed class Holder138
    {
        internal static sbyte Invoke(StaffMentalAttributes a0)
        {
            return (sbyte)a0.Level_Of_Discipline;
        }
    }

    internal sealed class HolderType002
    {
        internal static sbyte Invoke(StaffMentalAttributes a0)
        {
            return (sbyte)a0.Man_Management;
        }
    }

    internal sealed class CoachingResultWriter1
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.BestFormation = a1;
        }
    }

    internal sealed class CoachingValueReader2
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.Discipline;
        }
    }

    internal sealed class CoachingResultWriter2
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.Discipline = a1;
        }
    }

    internal sealed class CoachingResultWriter3
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.Judgement = a1;
        }
    }

    internal sealed class FieldHolder
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.Level;
        }
    }

    internal sealed class Holder007
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.Level = a1;
        }
    }

    internal sealed class EddyHolder
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.Motivation;
        }
    }

    internal sealed class CoachingResultWriter5
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.Motivation = a1;
        }
    }

    internal sealed class Holder063
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.PreferedFormation4_1_4_1;
        }
    }

    internal sealed class HeadlineHolder
    {
        internal static void Invoke(CoachingAttributes a0, sbyte a1)
        {
            a0.PreferedFormation4_1_4_1 = a1;
        }
    }

    internal sealed class Holder039
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.PreferedFormation4_4_3;
        }
    }

    internal sealed class Holder094
    {
        internal static void Invoke(PersonalityAttributes a0, sbyte a1)
        {
            a0.Loyalty = a1;
        }

        internal static void Set(PersonalityAttributes a0, sbyte a1)
        {
            a0.Loyalty = a1;
        }
    }

    internal sealed class Holder34
    {
        internal static void Invoke(PersonalityAttributes a0, sbyte a1)
        {
            a0.Pressure = a1;
        }

        internal static void Set(PersonalityAttributes a0, sbyte a1)
        {
            a0.Pressure = a1;
        }
    }

    internal sealed class InstanceHolder0712
    {
        internal static sbyte Get(PersonalityAttributes a0)
        {
            return (sbyte)a0.ProfessionalType;
        }

        internal static sbyte GetValue(PersonalityAttributes a0)
        {
            return (sbyte)a0.ProfessionalType;
        }

        internal static sbyte Invoke(PersonalityAttributes a0)
        {
            return (sbyte)a0.ProfessionalType;
        }
    }

    internal sealed class Holder1432
    {
        internal static void Invoke(PersonalityAttributes a0, sbyte a1)
        {
            a0.ProfessionalType = a1;
        }

        internal static void Set(PersonalityAttributes a0, sbyte a1)
        {
            a0.ProfessionalType = a1;
        }
    }

    internal sealed class DossierHolder
    {
        internal static void Invoke(PersonalityAttributes a0, sbyte a1)
        {
            a0.Sportsmanship = a1;
        }

        internal static void Set(PersonalityAttributes a0, sbyte a1)
        {
            a0.Sportsmanship = a1;
        }
    }

    internal sealed class TemperamentReader
    {
        internal static sbyte Get(PersonalityAttributes a0)
        {
            return (sbyte)a0.Temperament;
        }

        internal static sbyte GetValue(PersonalityAttributes a0)
        {
            return (sbyte)a0.Temperament;
        }

        internal static sbyte Invoke(PersonalityAttributes a0)
        {
            return (sbyte)a0.Temperament;
        }
    }

    internal sealed class Holder091
    {
        internal static void Invoke(PersonalityAttributes a0, sbyte a1)
        {
            a0.Temperament = a1;
        }

        internal static void Set(PersonalityAttributes a0, sbyte a1)
        {
            a0.Temperament = a1;
        }
    }

    internal sealed class HolderType120
    {
        internal static sbyte Get(PhysicalAttributes a0)
        {
            return (sbyte)a0.Agility;
        }

        internal static sbyte GetValue(PhysicalAttributes a0)
        {
            return (sbyte)a0.Agility;
        }
    }

    internal sealed class HolderType070
    {
        internal static sbyte Get(PhysicalAttributes a0)
        {
            return (sbyte)a0.Endurance;
        }

        internal static sbyte GetValue(PhysicalAttributes a0)
        {
            return (sbyte)a0.Endurance;
        }
    }

    internal sealed class HolderType043
    {
        internal static sbyte GetValue(PhysicalAttributes a0)
        {
            return (sbyte)a0.Power;
        }
    }

    internal sealed class HolderType044
    {
        internal static sbyte GetValue(PhysicalAttributes a0)
        {
            return (sbyte)a0.Reflex;
        }
    }

    internal sealed class Holder031
    {
        internal static sbyte GetValue(PhysicalAttributes a0)
        {
            return (sbyte)a0.Speed;
        }
    }

    internal sealed class StaminaReader
    {
        internal static sbyte GetValue(PhysicalAttributes a0)
        {
            return (sbyte)a0.Stamina;
        }
    }

    internal sealed class HolderType047
    {
        internal static sbyte GetValue(PhysicalAttributes a0)
        {
            return (sbyte)a0.Strength;
        }
    }

    internal sealed class InstanceHolder095
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Defending = a1;
        }
    }

    internal sealed class Holder0542
    {
        internal static sbyte GetValue(TechnicalAttributes a0)
        {
            return (sbyte)a0.Stamina;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Stamina;
        }
    }

    internal sealed class Holder61
    {
        internal static sbyte GetValue(TechnicalAttributes a0)
        {
            return (sbyte)a0.Dribbling;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Dribbling;
        }
    }

    internal sealed class Holder1072
    {
        internal static sbyte GetValue(TechnicalAttributes a0)
        {
            return (sbyte)a0.Passing;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Passing;
        }
    }

    internal sealed class Holder15
    {
        internal static sbyte GetValue(TechnicalAttributes a0)
        {
            return (sbyte)a0.Corners;
        }

        internal static sbyte Invoke(TechnicalAttributes a0)
        {
            return (sbyte)a0.Corners;
        }
    }

    internal sealed class GoalKeeperAttributeWriter2
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.Communication = a1;
        }
    }

    internal sealed class DirectFreeKickReader
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.DirectFreeKick;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.DirectFreeKick;
        }
    }

    internal sealed class GoalKeeperAttributeWriter3
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.DirectFreeKick = a1;
        }
    }

    internal sealed class GoalKeeperAttributeWriter4
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.GoalKick = a1;
        }
    }

    internal sealed class Holder088
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Handling;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Handling;
        }
    }

    internal sealed class InstanceHolder082
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.Handling = a1;
        }
    }

    internal sealed class GoalKeeperValueReader6
    {
        internal static sbyte GetValue(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Kicking;
        }

        internal static sbyte Invoke(GoalKeeperAttributes a0)
        {
            return (sbyte)a0.Kicking;
        }
    }

    internal sealed class GoalKeeperAttributeWriter7
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.OneOnOnes = a1;
        }
    }

    internal sealed class HudSlot
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.Reflexes = a1;
        }
    }

    internal sealed class GoalKeeperAttributeWriter10
    {
        internal static void Invoke(GoalKeeperAttributes a0, sbyte a1)
        {
            a0.Rushing = a1;
        }
    }

    internal sealed class Holder003
    {
        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Discipline;
        }

        internal static sbyte Invoke(MentalAttributes a0)
        {
            return (sbyte)a0.Discipline;
        }
    }

    internal sealed class Holder0112
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Level_Of_Determination;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Level_Of_Determination;
        }
    }

    internal sealed class Holder14
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Level_Of_Discipline;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Level_Of_Discipline;
        }
    }

    internal sealed class HolderType020
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Level_Of_Discipline = a1;
        }
    }

    internal sealed class Holder139
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Anticipation;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Anticipation;
        }
    }

    internal sealed class Holder0802
    {
        internal static void Set(MentalAttributes a0, sbyte a1)
        {
            a0.Bravery = a1;
        }
    }

    internal sealed class HandleSlot
    {
        internal static sbyte Get(MentalAttributes a0)
        {
            return (sbyte)a0.Concentration;
        }

        internal static sbyte GetValue(MentalAttributes a0)
        {
            return (sbyte)a0.Concentration;
        }
    }

    internal sealed class CoachRatingReaderOne
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Aerials;
        }
    }

    internal sealed class InstanceHolder113
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Aerials = a1;
        }
    }

    internal sealed class Holder023
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Defending;
        }
    }

    internal sealed class InstanceHolder1352
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Heading = a1;
        }
    }

    internal sealed class Holder077
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Pace;
        }
    }

    internal sealed class HolderType074
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Pace = a1;
        }
    }

    internal sealed class Holder1252
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Passing = a1;
        }
    }

    internal sealed class Holder124
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Short_Passing;
        }
    }

    internal sealed class Holder093
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Stamina = a1;
        }
    }

    internal sealed class DivisionHolder
    {
        internal static void Invoke(CoachTacticalAttributes a0, sbyte a1)
        {
            a0.Strength = a1;
        }
    }

    internal sealed class CoachRatingReaderThirteen
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Tackling;
        }
    }

    internal sealed class Holder0062
    {
        internal static sbyte Invoke(CoachTacticalAttributes a0)
        {
            return (sbyte)a0.Technique;
        }
    }

    internal sealed class ImpactSlot
    {
        internal static sbyte Invoke(NonTacticalAttributes a0)
        {
            return (sbyte)a0.Working_with_Youngsters;
        }
    }

    internal sealed class InjuryReportHolder
    {
        internal static sbyte Invoke(RolesAttributes a0)
        {
            return (sbyte)a0.Command;
        }
    }

    internal sealed class InstanceHolder12
    {
        internal static sbyte Invoke(CoachingAttributes a0)
        {
            return (sbyte)a0.PreferedFormation4_5_1;
        }
    }

    internal sealed class InstanceHolder204
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Heading = a1;
        }
    }

    internal sealed class InstanceHolder1312
    {
        internal static void Invoke(TechnicalAttributes a0, sbyte a1)
        {
            a0.Stamina = a1;
        }
    }

    internal sealed class InstanceHolder120
    {
        internal static void Invoke(Player a0, short a1)
        {
            a0.FormRating = a1;
        }
    }

    internal sealed class Holder131
    {
        internal static void Invoke(Staff a0, byte a1)
        {
            a0.CoachingRating = a1;
        }
    }

    internal sealed class Holder31
    {
        internal static short Invoke(Player a0)
        {
            return (short)a0.Fitness;
        }
    }

    internal sealed class MoraleWriter
    {
        internal static void Invoke(Player a0, short a1)
        {
            a0.Morale = a1;
        }
    }
}
