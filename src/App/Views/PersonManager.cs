using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>Finds the people of the loaded game.</summary>
    internal static class PersonManager
    {
        /// <summary>The staff member at the address in the given game (the loaded one when it is not a game); null when none.</summary>
        internal static Staff getPerson(LoadContext ptr, object database)
        {
            return ptr.GetObject<Staff>(database);
        }
    }
}
