namespace Norvatec.Framework.GameObjects
{
    public partial class Retire
    {
        /// <summary>The person's age when retiring (set with the retirement date by the retirement editor).</summary>
        public int Age { get; set; }
    }
}
