namespace Norvatec.Framework.GameObjects
{
    public partial class Person
    {
        /// <summary>The person's state value as the game stores it (the main window shows a tab above a limit).</summary>
        public int State { get; set; }

        /// <summary>Same value as <see cref="State"/>.</summary>
        public int StateValue
        {
            get { return State; }
        }
    }
}
