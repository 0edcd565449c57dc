namespace Norvatec.Framework.GameObjects
{
    /// <summary>A staff member's job.</summary>
    public partial class StaffJob
    {
        public JobType Type { get; set; }
    }

    /// <summary>Kinds of staff jobs (values as the game stores them).</summary>
    public enum JobType
    {
    }
}
