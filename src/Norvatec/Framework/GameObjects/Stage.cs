namespace Norvatec.Framework.GameObjects
{
    /// <summary>
    /// A stage of a competition (group stage, quarter-final, ...).
    /// </summary>
    public partial class Stage : BaseObject
    {
        public string Name { get; set; }

        /// <summary>The text shown for a stage: its name, or an empty string for no stage.</summary>
        public static string GetString(Stage stage)
        {
            return stage == null ? string.Empty : stage.Name ?? string.Empty;
        }
    }
}
