namespace Norvatec.Framework.GameObjects
{
    public partial class Person
    {
        /// <summary>The person has announced a retirement.</summary>
        public bool IsRetiring { get; set; }
    }
}
