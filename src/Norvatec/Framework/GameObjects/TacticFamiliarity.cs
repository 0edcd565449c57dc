namespace Norvatec.Framework.GameObjects
{
    /// <summary>How familiar a team is with each part of its tactics.</summary>
    public partial class TacticFamiliarity
    {
        public byte Height { get; set; }

        public byte Crossing { get; set; }

        public byte OffSideRisk { get; set; }

        public byte Cover { get; set; }

        public byte Marking { get; set; }

        public byte Kickout { get; set; }

        public byte PassReception { get; set; }

        public byte Counterattack { get; set; }
    }
}
