namespace Norvatec.Framework.GameObjects
{
    public partial class Staff
    {
        // Staff stat slots that no code names (the staff range filter numbers them 1-18): plain
        // fields named after their slot; see StaffStatProxies.r2b.cs.
        public int Stat02 { get; set; }

        public int Stat06 { get; set; }

        public int Stat10 { get; set; }

        public int Stat12 { get; set; }

        public int Stat14 { get; set; }
    }
}
