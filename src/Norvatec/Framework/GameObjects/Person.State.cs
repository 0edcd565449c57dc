namespace Norvatec.Framework.GameObjects
{
    public partial class Person
    {
        /// <summary>The person's state value as the game stores it (the main window shows a tab above a limit).</summary>
        public int State { get; set; }

        /// <summary>Same value as <see cref="State"/>.</summary>
        public int cfeeb8aefa94cd85cf6732273230309f4
        {
            get { return State; }
        }
    }
}
