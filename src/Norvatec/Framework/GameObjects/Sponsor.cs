/*
 * Describes a sponsor and its deal as plain properties, with SponsorType naming the kind of
 * sponsor.
 */
namespace Norvatec.Framework.GameObjects
{
    using System;

    public partial class Sponsor
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string LogoUrl { get; set; }

        public bool Active { get; set; }

        public SponsorType Type { get; set; }

        public int Value { get; set; }

        public DateTime EndDate { get; set; }
    }

    public enum SponsorType
    {
        /// <summary>
        /// No values are given, so members number from 0 in declared order (Personal 0, Regional
        /// 9); inserting or reordering members shifts those numbers.
        /// </summary>
        Personal,
        Corporate,
        Organization,
        Institution,
        TeamGroup,
        Defense,
        Other,
        Media,
        Charity,
        Regional
    }
}
