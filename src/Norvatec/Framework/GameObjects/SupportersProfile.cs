/*
 * Holds a supporters' profile's texts (three name forms, a description and a pitch) as plain
 * strings set without checks.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A club's supporters' profile.</summary>
    public partial class SupportersProfile : BaseObject
    {
        public string Name { get; set; }

        public string ShortName { get; set; }

        public string DisplayName { get; set; }

        public string Description { get; set; }

        public string SupporterPitch { get; set; }
    }
}
