using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // Staff stat slots of the staff range filter (Person.xaml.cs isStaffInRange1-18) and of the staff
    // passes (CurrentClubMainView.g.cs RecordStat01-12). No code names these slots, so each unnamed
    // slot is a plain Staff field named after its isStaffInRange number (Staff.r2b.cs): slot 2 (the
    // RecordStat01 pair) Stat02, slot 6 Stat06, slots 10/11 (one reader) Stat10, slot 12 (the
    // RecordStat10 pair) Stat12, slot 14 Stat14. The player overloads use the field their pass names
    // (SetTransferValue: Player.Value; SetTrainingScore: Person.TrainingScore).
    internal sealed class InstanceHolder222
    {
        internal static short Get(Staff a0)
        {
            return (short)a0.Stat06;
        }

        internal static short Invoke(Staff a0)
        {
            return (short)a0.Stat06;
        }
    }

    internal sealed class SharedInstanceHolder027
    {
        internal static byte Apply(Staff a0)
        {
            return (byte)a0.Stat10;
        }

        internal static byte Get(Staff a0)
        {
            return (byte)a0.Stat10;
        }

        internal static byte Invoke(Staff a0)
        {
            return (byte)a0.Stat10;
        }
    }

    internal sealed class InstanceHolder232
    {
        internal static byte Apply(Staff a0)
        {
            return (byte)a0.Stat14;
        }

        internal static byte Get(Staff a0)
        {
            return (byte)a0.Stat14;
        }

        internal static byte Invoke(Staff a0)
        {
            return (byte)a0.Stat14;
        }
    }

    internal sealed class SharedSlot19
    {
        internal static void Invoke(Staff a0, byte a1)
        {
            a0.Stat12 = a1;
        }
    }

    internal sealed class ScopeCache
    {
        internal static void Invoke(Staff a0, byte a1)
        {
            a0.Stat02 = a1;
        }

        internal static void Invoke(Player a0, byte a1)
        {
            a0.Value = a1;
        }
    }

    internal sealed class InstanceHolder162
    {
        internal static void Invoke(Person a0, sbyte a1)
        {
            a0.TrainingScore = a1;
        }
    }
}
