using App.Views;

namespace Norvatec.Framework.GameObjects
{
    public partial class Staff
    {
        public PersonSex Sex { get; set; }

        public CoachingQualificationsEnum Qualifications { get; set; }

        /// <summary>What the staff member knows of the game's nations and competitions.</summary>
        public ObservableList<Knowledge> Knowledges { get; set; } = new ObservableList<Knowledge>();

        /// <summary>What the staff member knows from the duties of the club job.</summary>
        public ObservableList<Knowledge> ClubDutiesKnowledge { get; set; } = new ObservableList<Knowledge>();

        /// <summary>The staff member's address (the same as <see cref="BaseObject.Pointer"/>).</summary>
        public LoadContext MetaData
        {
            get { return this.Pointer; }
        }

        /// <summary>
        /// Makes the club job the staff member's main job when the national job is, writing the change
        /// to the game.
        /// </summary>
        public void SwapClubJob()
        {
            if (Club == null || ReferenceEquals(Employer, Club))
                return;
            Employer = Club;
            GameObjectManager.WriteObject(this);
        }

        /// <summary>
        /// Makes the national job the staff member's main job when the club job is, writing the change
        /// to the game.
        /// </summary>
        public void SwapNationalJob()
        {
            if (NationalTeam == null || ReferenceEquals(Employer, NationalTeam))
                return;
            Employer = NationalTeam;
            GameObjectManager.WriteObject(this);
        }

        public override BaseObject getTeam()
        {
            return Employer;
        }
    }
}
