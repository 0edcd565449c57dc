namespace Norvatec.Framework.GameObjects
{
    /// <summary>An agreement a nation is part of.</summary>
    public partial class NationAgreement : BaseObject
    {
        /// <summary>Stands for "no agreement".</summary>
        public static readonly NationAgreement Null = new NationAgreement();

        public Agreement Agreement { get; set; }
    }
}
