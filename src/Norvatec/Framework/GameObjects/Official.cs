/*
 * Adds to a person the birth city, naturalisation flag and non-EU category data that an official's
 * record carries.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>A match official (referee).</summary>
    public partial class Official : Person
    {
        public City CityOfBirth { get; set; }

        public bool IsNaturalized { get; set; }

        public bool HasCategoryNonEU { get; set; }

        public EuropeanCategoryType NonEUPlayerCategory { get; set; }
    }

}
