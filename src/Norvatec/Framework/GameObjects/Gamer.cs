/*
 * Extends Staff with three settable flags and with getters that pass straight through to
 * properties Staff supplies, so each alias always shows the current inherited value.
 */
namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// The human manager's person in the game.
    /// </summary>
    public partial class Gamer : Staff
    {
        public bool GoingToRetire { get; set; }

        public bool MembershipInYouthTeam { get; set; }

        public bool Captain { get; set; }

        /// <summary>
        /// A get-only alias: the object manager's field listing skips it, so edits are read and
        /// written through PersonPersonality itself.
        /// </summary>
        public PersonPersonality PersonalAttributes
        {
            get { return this.PersonPersonality; }
        }

        public NonTacticalAttributes KnowledgeAttributes
        {
            get { return this.NonTacticalAttributes; }
        }

        public string GetName()
        {
            return this.Name;
        }

        public string GetFirstName()
        {
            return this.FirstName;
        }

        public string GetLastName()
        {
            return this.LastName;
        }

        public string GetCommonName()
        {
            return this.CommonName;
        }

        public Nation GetNationality()
        {
            return this.Nationality;
        }
    }
}
