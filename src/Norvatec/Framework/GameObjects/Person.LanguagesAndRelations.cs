using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class Person
    {
        /// <summary>The person's address (the same as <see cref="BaseObject.Pointer"/>).</summary>
        public LoadContext Address
        {
            get { return this.Pointer; }
        }

        /// <summary>The person's address, which the retirement page loads the person from.</summary>
        public LoadContext Details
        {
            get { return this.Pointer; }
        }

        /// <summary>The person's address (as <see cref="Details"/>).</summary>
        public LoadContext Data
        {
            get { return this.Pointer; }
        }

        /// <summary>The person's address (as <see cref="Details"/>).</summary>
        public LoadContext PersonAddress
        {
            get { return this.Pointer; }
        }

        /// <summary>The languages the person speaks.</summary>
        public ObservableList<LanguageSpoken> languagesSpoken { get; set; } = new ObservableList<LanguageSpoken>();

        /// <summary>The person's relations with other people, which the relations page edits.</summary>
        public ItemCollection2<Relation> Relations { get; set; } = new ItemCollection2<Relation>();

        /// <summary>The retirement the loaded game plans for this person; null when none.</summary>
        public Retire Retire
        {
            get
            {
                GameContext2 game = Norvatec.Framework.GameObjects.Context.CurrentGame as GameContext2;
                return game == null ? null : game.Retirements.Find(retire => ReferenceEquals(retire.Player, this));
            }
        }

        /// <summary>The team (or employer) the person belongs to; null when none.</summary>
        public virtual BaseObject getTeam()
        {
            return null;
        }
    }
}
