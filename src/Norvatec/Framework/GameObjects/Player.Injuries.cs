/*
 * Gives Player a mental-attribute object, an injury history, the address of its current team, and
 * a way to record an injury. AddInjury builds a new PlayerInjury from an Injury's fields and
 * appends it to InjuryHistory.Injuries, returning the new entry so the caller can change it
 * further. The start and end dates are carried over only when the source is itself a PlayerInjury.
 */
using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class Player
    {
        /// <summary>
        /// Created with the player, so callers can read it without a null check; the setter can
        /// still replace it with null.
        /// </summary>
        public MentalAttributes MentalAttributes { get; set; } = new MentalAttributes();

        public PlayerInjuryHistory InjuryHistory { get; set; } = new PlayerInjuryHistory();

        /// <summary>The address of the player's current team; Empty when he has none.</summary>
        public LoadContext TeamPointer
        {
            // Returns LoadContext.Empty instead of null, both when there is no team and when the
            // team has no pointer, so callers can use the result without a null check.
            get { return CurrentTeam == null || CurrentTeam.Pointer == null ? LoadContext.Empty : CurrentTeam.Pointer; }
        }

        /// <summary>Adds to the player's history an injury like the one given, and returns it.</summary>
        public PlayerInjury AddInjury(Injury injury)
        {
            // A null injury still adds an entry to the history: an empty PlayerInjury with every
            // field at its default value.
            var added = new PlayerInjury();
            if (injury != null)
            {
                added.Name = injury.Name;
                added.Season = injury.Season;
                added.Club = injury.Club;
                added.IsSurgery = injury.IsSurgery;
                added.IsRecurring = injury.IsRecurring;
                added.IsHealed = injury.IsHealed;
                added.HasSurgery = injury.HasSurgery;
                added.IsTreated = injury.IsTreated;
                added.IsRehab = injury.IsRehab;
                added.AgeRule = injury.AgeRule;
                added.Category = injury.Category;
                added.Cause = injury.Cause;
                added.InjurySeason = injury.InjurySeason;
                added.Seriousness = injury.Seriousness;
                // Start and end dates exist only on PlayerInjury, so they are copied only when the
                // source is one; a plain Injury leaves them at their defaults.
                PlayerInjury dated = injury as PlayerInjury;
                if (dated != null)
                {
                    added.StartDate = dated.StartDate;
                    added.EndDate = dated.EndDate;
                }
            }
            // The list is created along with the history, so this add works without a null check
            // unless the history or the list has been replaced by null.
            InjuryHistory.Injuries.Add(added);
            return added;
        }

        /// <summary>
        /// Hands the base type the current team, which is null when the player has none.
        /// </summary>
        public override BaseObject getTeam()
        {
            return CurrentTeam;
        }
    }

    /// <summary>The injuries a player has had.</summary>
    public partial class PlayerInjuryHistory
    {
        public ObservableList<PlayerInjury> Injuries { get; set; } = new ObservableList<PlayerInjury>();
    }
}
