using System;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A person in the game: names, birth date and nationality.
    /// </summary>
    public partial class Person : BaseObject
    {
        public string FirstName { get; set; }

        public PersonalityAttributes PersonalityAttributes { get; set; } = new PersonalityAttributes();

        public string LastName { get; set; }

        public string CommonName { get; set; }

        public DateTime DateOfBirth { get; set; }

        public Nation Nation { get; set; }

        public Nation SecondNation { get; set; }

        /// <summary>The person's (first) nationality.</summary>
        public Nation Nationality
        {
            get { return this.Nation; }
        }

        /// <summary>First and last name.</summary>
        public string FullName
        {
            get { return string.Join(" ", new[] { this.FirstName, this.LastName }).Trim(); }
        }

        /// <summary>The name shown: the common name where there is one, else the full name.</summary>
        public string Name
        {
            get { return string.IsNullOrEmpty(this.CommonName) ? this.FullName : this.CommonName; }
        }

        /// <summary>All the person's names in one string, for searching.</summary>
        public string SearchableNames
        {
            get { return string.Join(" ", new[] { this.FirstName, this.LastName, this.CommonName }).Trim(); }
        }

        /// <summary>Age in whole years on the loaded game's date (today's date while no game is loaded).</summary>
        public int Age
        {
            get
            {
                DateTime today = this.GameContext != null ? this.GameContext.CurrentDate : DateTime.Today;
                int age = today.Year - this.DateOfBirth.Year;
                if (this.DateOfBirth.Date > today.AddYears(-age))
                {
                    age--;
                }
                return age;
            }
        }

        public int getId()
        {
            return this.Id;
        }

        /// <summary>The name shown, so lists and the status line name the person.</summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
