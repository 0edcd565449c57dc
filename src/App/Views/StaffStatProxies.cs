using Norvatec.Framework.GameObjects;

namespace App.Views
{
    // Staff stat passes of PlayerFilterWindow2 (CurrentClubMainView RecordStat01-12), mapped as the
    // partner proxies map them (StaffSlots.cs, AttributeProxies.4.cs): the unnamed passes take
    // Staff's remaining numeric fields in declaration order, RecordStat05 Attributes, 08/09 Arrivals,
    // 10 Consistency, 12 HitsTheBall. SetTrainingScore (InstanceHolder162) sets the field it names.
    internal sealed class InstanceHolder222
    {
        internal static short Get(Staff a0)
        {
            return (short)a0.Attributes;
        }

        internal static short Invoke(Staff a0)
        {
            return (short)a0.Attributes;
        }
    }

    internal sealed class SharedInstanceHolder027
    {
        internal static byte Apply(Staff a0)
        {
            return (byte)a0.Arrivals;
        }

        internal static byte Get(Staff a0)
        {
            return (byte)a0.Arrivals;
        }

        internal static byte Invoke(Staff a0)
        {
            return (byte)a0.Arrivals;
        }
    }

    internal sealed class InstanceHolder232
    {
        internal static byte Apply(Staff a0)
        {
            return (byte)a0.HitsTheBall;
        }

        internal static byte Get(Staff a0)
        {
            return (byte)a0.HitsTheBall;
        }

        internal static byte Invoke(Staff a0)
        {
            return (byte)a0.HitsTheBall;
        }
    }

    internal sealed class SharedSlot19
    {
        internal static void Invoke(Staff a0, byte a1)
        {
            a0.Consistency = a1;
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
