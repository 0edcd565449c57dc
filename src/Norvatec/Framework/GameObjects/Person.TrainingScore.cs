namespace Norvatec.Framework.GameObjects
{
    public partial class Person
    {
        /// <summary>The training score that the filter's SetTrainingScore pass sets (players and staff).</summary>
        public int TrainingScore { get; set; }
    }
}
